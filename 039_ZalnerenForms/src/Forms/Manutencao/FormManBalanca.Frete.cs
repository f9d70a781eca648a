/*
 * Event handlers and helpers for the weighing maintenance form, working on the Balanca bound to
 * bsBalanca. The freight combo's position is turned into a freight code by getModalidadeFrete, and
 * that code decides whether the carrier lookup is filled or cleared. Changes to freight or date
 * end in setAtualizaPrecoBalanca so the price follows the edited record. SalvarParcelas replaces
 * the record's installments with those in _listaParcelas, and ExecutarRelatorio picks a report
 * from the entered weights.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBalanca : FormMan
    {
        /// <summary>
        /// Stores the freight code, then adjusts the carrier. For code "1", a non-empty
        /// _paramTransportadora is loaded as a carrier. For code "2", the carrier is cleared. Other
        /// codes, including the empty one, leave the carrier as it is, and the price is recomputed
        /// in every case.
        /// </summary>
        private void cbbFrete_Validated(object sender, EventArgs e)
        {

            Balanca balanca = (Balanca)bsBalanca.DataSource;

            balanca.ModalidadeFrete = getModalidadeFrete();

            if (balanca.ModalidadeFrete == "1")
            {
                if (!string.IsNullOrEmpty(_paramTransportadora))
                {
                    Transportadoras transportadora = new Zalneren.BLL.EntityManagerBLL().Load<Transportadoras>(Convert.ToInt32(_paramTransportadora)) as Transportadoras;

                    if (transportadora != null)
                    {
                        lkpTransportadora.Text = transportadora.Handle_Nome;
                        // Runs the same handling as when the user leaves the carrier lookup, now
                        // with the loaded carrier's name as its text.
                        this.lkpTransportadora_Leave(sender, e);
                    }
                }
            }
            else if(balanca.ModalidadeFrete == "2")
            {
                lkpTransportadora.Text = string.Empty;
                (bsBalanca.DataSource as Balanca).TransHandle = null;
            }
            setAtualizaPrecoBalanca(balanca);
            
        }

        private void edtData_Leave(object sender, EventArgs e)
        {

            Balanca balanca = (Balanca)bsBalanca.DataSource;

            // The date passes through DateTimeUtil.RemoveHoras before the price update, so
            // setAtualizaPrecoBalanca sees the new value.
            balanca.Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            setAtualizaPrecoBalanca(balanca);
        }


        /// <summary>
        /// Returns false only when deleting the existing installments fails, and then nothing is
        /// saved. A null or empty list leaves the record with no installments and still returns
        /// true. Each installment is built as a new BalancaParcelas set as bsBalancaParcelas' data
        /// source, so that source ends holding the last one.
        /// </summary>
        private bool SalvarParcelas(Balanca balanca)
        {
            if (!p_Gera_ParcelasBLL.DeletaParcelasBalanca(balanca)) return false;

            if (_listaParcelas != null)
            {
                if (_listaParcelas.Count > 0)
                {
                    foreach (var parcela in _listaParcelas)
                    {
                        bsBalancaParcelas.DataSource = new BalancaParcelas();

                        (bsBalancaParcelas.DataSource as BalancaParcelas).DataVencimento = DateTimeUtil.RemoveHoras(parcela.Vencimento_da_Parcela);
                        (bsBalancaParcelas.DataSource as BalancaParcelas).HandleBalanca = balanca;
                        (bsBalancaParcelas.DataSource as BalancaParcelas).HandleTipoDocumento = BLL.TipoDocumentoBLL.GetTipoDocumento(parcela.Tipo_de_Documento_Parcela);
                        (bsBalancaParcelas.DataSource as BalancaParcelas).Valor = parcela.Valor_da_Parcela;

                        // The entity manager is cleared before each save, so each installment is
                        // saved after a Clear.
                        new Zalneren.BLL.EntityManagerBLL().Clear();

                        new Zalneren.BLL.EntityManagerBLL().SaveAutoTransaction(bsBalancaParcelas.DataSource);
                    }
                }
            }

            return true;
        }


        private void ExecutarRelatorio()
        {
            // With an initial weight and no final weight (final is 0), the loading list is
            // offered. When both are above zero, the load receipt is offered instead. A negative
            // final weight offers neither.
            if ((decimal)edtPesoInicial.EditValue > 0 && ((decimal)edtPesoFinal.EditValue) == 0)
            {
                if (ControlMessage.ShowMessageConfirmation(string.Format(ResourceMessage.DesejaVisualizarRelatorioDe, "Romaneio")))
                {
                    AbrirRelatorio(".\\Relatorios\\Balanca\\BalRomaneioCarga.rpt", (bsBalanca.DataSource as Balanca).Handle);
                }
            }
            if ((decimal)edtPesoInicial.EditValue > 0 && ((decimal)edtPesoFinal.EditValue) > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(string.Format(ResourceMessage.DesejaVisualizarRelatorioDe, "Comprovante de Carga")))
                {
                    AbrirRelatorio(".\\Relatorios\\Balanca\\ComprovanteCargaBalanca.rpt", (bsBalanca.DataSource as Balanca).Handle);
                }
            }
        }
        /// <summary>
        /// Maps combo position to code, for example index 2 gives "3" and index 3 gives "9". No
        /// selection (-1) gives an empty string.
        /// </summary>
        private string getModalidadeFrete()
        {

            switch (cbbFrete.SelectedIndex)
            {
                case 0:
                    return "1";

                case 1:
                    return "2";

                case 2:
                    return "3";

                case 3:
                    return "9";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Only warns and moves focus back; leaving the field is not cancelled.
        /// </summary>
        private void cbbFrete_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbbFrete.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modalidade Frete"));
                if (cbbFrete.CanFocus) cbbFrete.Focus();
            }
        }
        /// <summary>
        /// Resets the cached handle as soon as the lookup value starts to change.
        /// </summary>
        private void lkpTipoNota_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _HandleTipoNota = 0;
        }

        private void lkpItem_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _HandleItem = 0;
        }

        private void lkpTransportadora_Validated(object sender, EventArgs e)
        {
            // Index 0 is the position that getModalidadeFrete maps to code "1", the freight type
            // named in the message.
            if (string.IsNullOrEmpty(lkpTransportadora.Text) && cbbFrete.SelectedIndex == 0)
            {
                ControlMessage.ShowMessage("Quando o frete for do tipo '1.Emitente' é obrigatório informar a Transportadora.");
                if (lkpTransportadora.CanFocus) lkpTransportadora.Focus();
            }
        }

        private bool ValidarLimiteToneladasContratadas()
        {
            return true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
