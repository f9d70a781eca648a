/*
 * Holds two billing checks that talk to the user. ValidarDescontoItem decides whether an item
 * discount may stand. For exit models it works out the percentage, either derived by DescontoBLL
 * or taken as given, then asks DescontoBLL for the limit situation and warns, asks or refuses.
 * AtualizarFusoHorario compares the machine's time zone with the NFe, NFCe and CTe configurations.
 * After the user confirms, it writes the machine value into every record that differs. Both are
 * instance methods and keep no state between calls.
 */
using Zalneren.Entity.Functions;
using Zalneren.BLL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Util
{
    public class FaturamentoUtil
    {
        /// <summary>
        /// Returns true whenever the model is not an exit model, the limit lookup returns null, the
        /// percentage is zero or negative, or the situation is neither "G" nor "B".
        /// </summary>
        public bool ValidarDescontoItem(int modelo, int filHandle, int cndHandle, decimal itemTotal, decimal itemQtde, decimal ItemValorUnitCalc, decimal itemPercDesconto, bool diferencaComoDesconto)
        {
            //Valida o Desconto somente se for Modelo de Saida
            if (ModelosBLL.getIsModeloSaida(modelo))
            {
                decimal ItemPercDescontoCalc = 0;

                IList<f_CalculaDescontoItem> listPercDesconto = new List<f_CalculaDescontoItem>();
                IList<f_ValidarLimiteDesconto> listValidarLimiteDesconto = new List<f_ValidarLimiteDesconto>();

                //Busca o Percentual do Desconto que sera verificado
                if (diferencaComoDesconto)
                {
                    // With diferencaComoDesconto the caller's itemPercDesconto is ignored, and the
                    // percentage comes from the first row DescontoBLL computes from total,
                    // quantity and computed unit value.
                    listPercDesconto = DescontoBLL.CalculaDescontoItem(itemTotal, itemQtde, ItemValorUnitCalc);
                    ItemPercDescontoCalc = listPercDesconto[0].PercDesconto;
                }
                else
                    ItemPercDescontoCalc = itemPercDesconto;



                //Valida se o Desconto esta dentro do Permitido
                listValidarLimiteDesconto = DescontoBLL.ValidarLimiteDesconto(filHandle, cndHandle, ItemPercDescontoCalc);
                // The null check and the positive-percentage check nest without braces, so both
                // must hold before the situation is examined; the switch reads only the first row.
                if (listValidarLimiteDesconto != null)
                    if (ItemPercDescontoCalc > 0)
                    {
                        switch (listValidarLimiteDesconto[0].Situacao)
                        {
                            case "G":
                                // "G" leaves the choice to the user: Yes keeps the discount and
                                // returns true, No rejects it and returns false.
                                if (XtraMessageBox.Show("Desconto acima da faixa permitida." + "\n" +
                                                    "Será solicitada a autorização do gerente para confirmar esta operação." + "\n" +
                                                    "Deseja manter o desconto ?", "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    return true;
                                }
                                else
                                    return false;

                            // "B" is a hard refusal with no option to keep the discount.
                            case "B":
                                ControlMessage.ShowMessage("Desconto acima da faixa permitida. Por favor verifique.");
                                return false;
                        }
                    }
            }

            return true;
        }

        /// <summary>
        /// Returns true only when at least one configuration differed and the user agreed to change
        /// it; returns false when all three lists are null or empty, or when the user declines.
        /// </summary>
        public bool AtualizarFusoHorario()
        {
            GlobalConfig globalConfig = new GlobalConfig();
            string FusoHorarioSistema = globalConfig.getRetornarFusoHorarioMaquina();

            // Each BLL call is asked only for records whose FusoHorario differs from the machine
            // string, and any of the three may come back null, hence the null checks below.
            IList<ConfigNfe> listConfigNfe = NFeBLL.ListConfigNFeComFusoHorarioDiferente(FusoHorarioSistema);
            IList<ConfigNfce> listConfigNfce = NFCeBLL.ListConfigNFCeComFusoHorarioDiferente(FusoHorarioSistema);
            IList<ConfigCte> listConfigCTe = CTeBLL.ListConfigCTeComFusoHorarioDiferente(FusoHorarioSistema);

            if ((listConfigNfe != null && listConfigNfe.Count > 0) ||
               (listConfigNfce != null && listConfigNfce.Count > 0) ||
               (listConfigCTe != null && listConfigCTe.Count > 0))
            {
                if (ControlMessage.ShowMessageConfirmation("Ocorreu algum problema no envio da sua nota para o SEFAZ, a causa pode ser a diferença de Fuso Horário." + "\n" + "\n" +
                     "Deseja ajustar o Fuso Horário nas suas Configurações ?"))
                {
                    if (listConfigNfe != null)
                    {
                        foreach (ConfigNfe item in listConfigNfe)
                        {
                            // The difference test is repeated per record, so a record that already
                            // matches is not saved again.
                            if (item.FusoHorario != FusoHorarioSistema)
                            {
                                item.FusoHorario = FusoHorarioSistema;
                                // One new EntityManagerBLL is created for Clear and another for
                                // SaveAutoTransaction, and each record goes through its own save
                                // call.
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().SaveAutoTransaction(item);
                            }

                        }
                    }

                    // Same update applied to the NFCe configurations.
                    if (listConfigNfce != null)
                    {
                        foreach (ConfigNfce item in listConfigNfce)
                        {
                            if (item.FusoHorario != FusoHorarioSistema)
                            {
                                item.FusoHorario = FusoHorarioSistema;
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().SaveAutoTransaction(item);
                            }
                        }
                    }

                    // Same update applied to the CTe configurations.
                    if (listConfigCTe != null)
                    {
                        foreach (ConfigCte item in listConfigCTe)
                        {
                            if (item.FusoHorario != FusoHorarioSistema)
                            {
                                item.FusoHorario = FusoHorarioSistema;
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().SaveAutoTransaction(item);
                            }
                        }
                    }

                    // Signals that the configurations were adjusted after the user accepted.
                    return true;
                }
            }

            return false;
        }
    }
}
