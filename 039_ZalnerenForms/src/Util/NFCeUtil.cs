/*
 * Checks the notes of one branch that still need settling, always passing model code 65 to
 * NotasBLL for an emission date range. The simplified check shows message boxes with the counts
 * per status and returns their sum. The detailed check writes the matching notes to a fixed-width
 * text file and opens it in Notepad. RegularizarNotasEnviadasOffLine runs only when a parameter is
 * "SIM". It first asks NFCeController to regularize offline-contingency notes, and then runs the
 * simplified check for the last two months. VerificarValidadeCertificado hands the branch's
 * certificate expiry to NFCeController.
 */
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.Common;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Transactions;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Util
{
    public class NFCeUtil
    {
        /// <summary>
        /// Makes four count queries, for the statuses "", ENVIADA, ERRO and REJEITADA, and one list
        /// query for DENEGADA. If the counts sum to 2 with 1 ERRO and 1 REJEITADA, one message
        /// shows all four counts.
        /// </summary>
        public int VerificacaoNotasARegularizar_Simplificada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            // --- Diferente de "Branco ou Nulo"
            int idEmBranco = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "");
            int idEnviada = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "ENVIADA");
            int idErro = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "ERRO");
            int idRejeitada = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "REJEITADA");

            // The returned total covers only the four counted statuses. Denied notes raise their
            // own message and never add to the total.
            int total = idEmBranco + idEnviada + idErro + idRejeitada;
            if (total > 0)
                ControlMessage.ShowMessage("Existem NFCe-s da Filial " + handleFilial.ToString() + " que precisam ser regularizadas com a Receita." +
                    "\n\n" +
                    "Quantidade de notas com status em branco = " + idEmBranco.ToString() + "\n" +
                    "Quantidade de notas com status de Enviada = " + idEnviada.ToString() + "\n" +
                    "Quantidade de notas com status de Erro = " + idErro.ToString() + "\n" +
                    "Quantidade de notas com status de Rejeitada = " + idRejeitada.ToString() + "\n" +
                    "\n" +
                    "Não esqueça de regularizar as notas com os status citados através do Gerenciador de NFC-e");

            ////------------ Regra de DENEGADA --> Toda nota DENEGADA tem que ser cancelada no TRADE  
            var log = new List<string>();
            log.Clear();

            var notasDenegadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "DENEGADA");
            if (notasDenegadas != null && notasDenegadas.Count > 0)
            {
                int qtdNotas = 0;
                foreach (var item in notasDenegadas)
                {
                    // A denied note counts only while CancData is null, so notes that already have
                    // a cancellation date raise no warning.
                    if (item.CancData == null)
                        qtdNotas++;
                }

                if (qtdNotas > 0)
                    ControlMessage.ShowMessage("Existem NFCe-s com status de Denegadas que precisam ser canceladas.");
            }

            return total;
        }

        /// <summary>
        /// Runs the same five status queries as the simplified check, but fetches full lists. Each
        /// status with notes becomes a section in the log: a title, a ruled column header, one line
        /// per note and two blank lines. No file is written or opened when every list is null or
        /// empty.
        /// </summary>
        public void VerificacaoNotasARegularizar_Detalhada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            // --- Diferente de "Branco ou Nulo"
            IList<NotasDTO> idEmBranco = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "");
            IList<NotasDTO> idEnviada = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "ENVIADA");
            IList<NotasDTO> idErro = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "ERRO");
            IList<NotasDTO> idRejeitada = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "REJEITADA");

            ////------------ Regra de DENEGADA --> Toda nota DENEGADA tem que ser cancelada no TRADE  
            IList<NotasDTO> notasDenegadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 65, "DENEGADA");

            var log = new List<string>();
            log.Clear();

            if (idEmBranco != null && idEmBranco.Count > 0)
            {
                log.Add("As NFCe-s abaixo estão com status em branco e devem ser regularizadas com a Receita.   ");
                log.Add("---------------------------------------------------------------------------------------");
                log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                log.Add("---------------------------------------------------------------------------------------");

                foreach (var item in idEmBranco)
                    log.Add(getLinhaLog(item));

                // --Rodapé do Log
                log.Add("");
                log.Add("");
            }

            if (idEnviada != null && idEnviada.Count > 0)
            {
                log.Add("As NFCe-s abaixo estão com status de ENVIADA e devem ser regularizadas com a Receita.  ");
                log.Add("---------------------------------------------------------------------------------------");
                log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                log.Add("---------------------------------------------------------------------------------------");

                foreach (var item in idEnviada)
                    log.Add(getLinhaLog(item));

                // --Rodapé do Log
                log.Add("");
                log.Add("");
            }

            if (idErro != null && idErro.Count > 0)
            {
                log.Add("As NFCe-s abaixo estão com status de ERRO e devem ser regularizadas com a Receita.     ");
                log.Add("---------------------------------------------------------------------------------------");
                log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                log.Add("---------------------------------------------------------------------------------------");

                foreach (var item in idErro)
                    log.Add(getLinhaLog(item));

                // --Rodapé do Log
                log.Add("");
                log.Add("");
            }

            if (idRejeitada != null && idRejeitada.Count > 0)
            {
                log.Add("As NFCe-s abaixo estão com status de REJEITADA e devem ser regularizadas com a Receita.");
                log.Add("---------------------------------------------------------------------------------------");
                log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                log.Add("---------------------------------------------------------------------------------------");

                foreach (var item in idRejeitada)
                    log.Add(getLinhaLog(item));

                // --Rodapé do Log
                log.Add("");
                log.Add("");
            }

            // Only denied notes without CancData are listed, and the section appears only if at
            // least one such note exists.
            if (notasDenegadas != null && notasDenegadas.Count > 0)
            {
                int qtdNotas = 0;
                foreach (var item in notasDenegadas)
                {
                    if (item.CancData == null)
                        qtdNotas++;
                }

                if (qtdNotas > 0)
                {
                    log.Add("As NFCe-s abaixo estão com status de DENEGADA e devem ser Canceladas no Trade.         ");
                    log.Add("---------------------------------------------------------------------------------------");
                    log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                    log.Add("---------------------------------------------------------------------------------------");

                    foreach (var item in notasDenegadas)
                    {
                        if (item.CancData == null)
                            log.Add(getLinhaLog(item));
                    }
                }
            }

            if (log.Count > 0)
            {
                // The file name holds the branch handle, so branch 3 gives
                // "LogNFCe_NotasARegularizar_Fil3.txt" in the folder that AppConfig returns for
                // the logged-in user's login. Each run deletes the earlier file and writes a fresh
                // one.
                string logpath = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogNFCe_NotasARegularizar_Fil" + handleFilial.ToString() + ".txt";
                if (File.Exists(logpath))
                    File.Delete(logpath);
                File.WriteAllLines(logpath, log);

                // Notepad is started as a separate process and is not awaited, so the method
                // returns while the file is still open.
                if (File.Exists(logpath))
                    System.Diagnostics.Process.Start("notepad.exe", logpath);
            }
        }

        /// <summary>
        /// Builds one fixed-width row matching the header. Branch 3 becomes "3    " and is followed
        /// by two spaces. Numero is not padded, so long numbers shift the later columns. PadRight
        /// never truncates, so a customer name longer than 45 characters runs past its column.
        /// DataEmissao must have a value and FilHandle, Serie, EntSai and PesHandle must be set,
        /// because each is read without a null check.
        /// </summary>
        private string getLinhaLog(NotasDTO nota)
        {
            string linha = nota.FilHandle.Handle.ToString().PadRight(5, ' ') + "  " +
                           nota.Numero + "  " +
                           nota.Serie.PadRight(5, ' ') + "  " +
                           nota.DataEmissao.Value.ToString("dd/MM/yyyy").PadRight(10) + "  " +
                           nota.EntSai.PadRight(3) + "  " +
                           nota.PesHandle.Nome.PadRight(45, ' ');

            return linha;
        }

        /// <summary>
        /// Nothing happens when the branch has no NFC-e configuration or no certificate name.
        /// Otherwise CertificadoVencimento goes through Convert.ToDateTime before being passed on.
        /// </summary>
        public void VerificarValidadeCertificado(SigFiliais filial)
        {
            ConfigNfce configFilial = NFCeBLL.getConfiguracoesPorFilial(filial);
            if (configFilial != null)
            {
                if (!string.IsNullOrEmpty(configFilial.CertificadoNome))
                    NFCeController.getVerificarValidadeCertificado(filial, Convert.ToDateTime(configFilial.CertificadoVencimento));
            }
        }

        public void RegularizarNotasEnviadasOffLine(SigFiliais filial)
        {
            // The parameter must equal "SIM" exactly, case included; any other value skips both
            // the contingency step and the pending-notes check.
            if (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VERIFICAR_PENDENCIAS_RECEITA").ToString() == "SIM")
            {
                ConfigNfce configFilial = NFCeBLL.getConfiguracoesPorFilial(filial);
                if (configFilial != null)
                {
                    // --- Regularizar as notas enviadas em 'contingência Offline' caso exista.
                    // --- Foram enviadas a SEFAZ porém não retornaram o número de protocolo
                    if (configFilial.ReceitaModo == "NORMAL")
                    {
                        using (var nfceController = new NFCeController())
                        {
                            // Regularization of offline-contingency notes is attempted only when
                            // ReceitaModo is exactly "NORMAL".
                            var ret = nfceController.GetRegularizarNotaEmContingencia("regularizar", "OFFLINE");
                            if (ret.handles > 0)
                            {
                                // An error appears only when handles is positive and both validity
                                // flags are false. The msg text is used, and Message replaces it
                                // when msg is null or empty.
                                if (ret.isValid == false && ret.IsValid == false)
                                {
                                    string msgErro = string.IsNullOrEmpty(ret.msg) ? ret.Message : ret.msg;
                                    ControlMessage.ShowMessageError(msgErro);
                                }
                            }
                        }
                    }

                    // The pending check runs whenever a configuration exists, whatever the
                    // ReceitaModo is. A final date of 30 April gives a start of 28 or 29 February,
                    // because AddMonths clamps to the last day of the month.
                    DateTime dtfinal = DateTimeUtil.RemoveHoras(DateTime.Now);
                    VerificacaoNotasARegularizar_Simplificada(filial.Handle, dtfinal.AddMonths(-2), dtfinal);
                }
            }
        }
    }
}
