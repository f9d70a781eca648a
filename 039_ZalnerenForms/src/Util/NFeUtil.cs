/*
 * Checks the notes of one branch that still need settling, always passing model code 55 to
 * NotasBLL for an emission date range. The simplified check shows message boxes with the counts of
 * blank, ENVIADA, ERRO and REJEITADA notes and returns their sum. It also warns about denied notes
 * that have no cancellation date. The detailed check writes those notes, status by status, to a
 * text file and opens it in Notepad. RegularizarNotasEnviadasOffLine is controlled by a parameter.
 * It asks NFeController to regularize two contingency types and then runs the simplified check for
 * the last two months.
 */
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.Common;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controllers.NFe;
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
    public class NFeUtil
    {
        /// <summary>
        /// Each status needs its own NotasBLL query: four counts, then one list for DENEGADA. For
        /// example, 3 blank notes and 2 ENVIADA notes give a return value of 5 and one message
        /// listing all four counts, zeros included.
        /// </summary>
        public int VerificacaoNotasARegularizar_Simplificada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            // --- Diferente de "Branco ou Nulo"
            int idEmBranco = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "");
            int idEnviada = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "ENVIADA");
            int idErro = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "ERRO");
            int idRejeitada = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "REJEITADA");

            // The returned total leaves out denied notes, so a caller that sees zero may still
            // have had the denied-notes warning shown.
            int total = idEmBranco + idEnviada + idErro + idRejeitada;
            if (total > 0)
                ControlMessage.ShowMessage("Existem NFe-s da Filial " + handleFilial.ToString() + " que precisam ser regularizadas com a Receita." +
                    "\n\n" +
                    "Quantidade de notas com status em branco = " + idEmBranco.ToString() + "\n" +
                    "Quantidade de notas com status de Enviada = " + idEnviada.ToString() + "\n" +
                    "Quantidade de notas com status de Erro = " + idErro.ToString() + "\n" +
                    "Quantidade de notas com status de Rejeitada = " + idRejeitada.ToString() + "\n" +
                    "\n" +
                    "Não esqueça de regularizar as notas com os status citados através do Gerenciador de NF-e");

            ////------------ Regra de DENEGADA --> Toda nota DENEGADA tem que ser cancelada no TRADE  
            var log = new List<string>();
            log.Clear();

            var notasDenegadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "DENEGADA");
            if (notasDenegadas != null && notasDenegadas.Count > 0)
            {
                int qtdNotas = 0;
                foreach (var item in notasDenegadas)
                {
                    // Only denied notes whose CancData is null are counted, so one already given a
                    // cancellation date no longer triggers the warning.
                    if (item.CancData == null)
                        qtdNotas++;
                }

                if (qtdNotas > 0)
                    ControlMessage.ShowMessage("Existem NFe-s com status de Denegadas que precisam ser canceladas.");
            }

            return total;
        }

        /// <summary>
        /// Fetches full lists for the same five statuses and adds a section only for each non-empty
        /// list. A section is a title, a ruled column header, one line per note from getLinhaLog
        /// and two blank lines. Without any section no file is produced.
        /// </summary>
        public void VerificacaoNotasARegularizar_Detalhada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            // --- Diferente de "Branco ou Nulo"
            IList<NotasDTO> idEmBranco = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "");
            IList<NotasDTO> idEnviada = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "ENVIADA");
            IList<NotasDTO> idErro = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "ERRO");
            IList<NotasDTO> idRejeitada = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "REJEITADA");

            ////------------ Regra de DENEGADA --> Toda nota DENEGADA tem que ser cancelada no TRADE  
            IList<NotasDTO> notasDenegadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 55, "DENEGADA");

            var log = new List<string>();
            log.Clear();

            if (idEmBranco != null && idEmBranco.Count > 0)
            {
                log.Add("As NFe-s abaixo estão com status em branco e devem ser regularizadas com a Receita.    ");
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
                log.Add("As NFe-s abaixo estão com status de ENVIADA e devem ser regularizadas com a Receita.   ");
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
                log.Add("As NFe-s abaixo estão com status de ERRO e devem ser regularizadas com a Receita.      ");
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
                log.Add("As NFe-s abaixo estão com status de REJEITADA e devem ser regularizadas com a Receita. ");
                log.Add("---------------------------------------------------------------------------------------");
                log.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                log.Add("---------------------------------------------------------------------------------------");

                foreach (var item in idRejeitada)
                    log.Add(getLinhaLog(item));

                // --Rodapé do Log
                log.Add("");
                log.Add("");
            }

            // Denied notes are filtered twice by CancData being null: once to decide whether the
            // section is needed, and again to write only the uncancelled notes.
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
                    log.Add("As NFe-s abaixo estão com status de DENEGADA e devem ser Canceladas no Trade.          ");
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
                // Branch 3 gives "LogNFe_NotasARegularizar_Fil3.txt" in the folder AppConfig
                // returns for the current user's login. The old file is deleted first, so each run
                // leaves only the latest report.
                string logpath = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogNFe_NotasARegularizar_Fil" + handleFilial.ToString() + ".txt";
                if (File.Exists(logpath))
                    File.Delete(logpath);
                File.WriteAllLines(logpath, log);

                // Notepad is started without waiting, so the method returns while the report is
                // still open.
                if (File.Exists(logpath))
                    System.Diagnostics.Process.Start("notepad.exe", logpath);
            }
        }

        /// <summary>
        /// Builds a row aligned to the header. The branch handle is padded to 5, the series to 5,
        /// the date as dd/MM/yyyy to 10, E/S to 3 and the customer name to 45, with two spaces
        /// between columns. Numero is not padded, and PadRight does not cut longer values.
        /// DataEmissao needs a value and the referenced objects must be set, since all are read
        /// directly.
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
        /// The check runs only when the branch has an NF-e configuration with a certificate name.
        /// The expiry value goes through Convert.ToDateTime and is then passed to the static
        /// NFeController method.
        /// </summary>
        public void VerificarValidadeCertificado(SigFiliais filial)
        {
            ConfigNfe configFilial = NFeBLL.getConfiguracoesPorFilial(filial);
            if (configFilial != null)
            {
                if (!string.IsNullOrEmpty(configFilial.CertificadoNome))
                    NFeController.getVerificarValidadeCertificado(filial, Convert.ToDateTime(configFilial.CertificadoVencimento));
            }
        }

        public void RegularizarNotasEnviadasOffLine(SigFiliais filial)
        {
            // The parameter must be exactly "SIM"; anything else skips both the regularization and
            // the two-month check.
            if (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VERIFICAR_PENDENCIAS_RECEITA").ToString() == "SIM")
            {
                ConfigNfe configFilial = NFeBLL.getConfiguracoesPorFilial(filial);
                if (configFilial != null)
                {                    
                    // --- Regularizar as notas enviadas em 'contingência Offline' caso exista.
                    // --- Foram enviadas a SEFAZ porém não retornaram o número de protocolo
                    if (configFilial.ReceitaModo == "NORMAL")
                    {
                        using (var nfceController = new NFeController())
                        {
                            // FS-IA and FS-DA are requested in turn on the same controller, and
                            // the FS-DA call runs even when the FS-IA call reports an error.
                            var ret = nfceController.GetRegularizarNotaEmContingencia("regularizar", "FS-IA");
                            if (ret.handles > 0)
                            {
                                // An error is shown only if some handles were processed and both
                                // validity flags are false. msg is preferred, and Message is used
                                // when msg is null or empty.
                                if (ret.isValid == false && ret.IsValid == false)
                                {
                                    string msgErro = string.IsNullOrEmpty(ret.msg) ? ret.Message : ret.msg;
                                    ControlMessage.ShowMessageError(msgErro);
                                }
                            }

                            var retDA = nfceController.GetRegularizarNotaEmContingencia("regularizar", "FS-DA");
                            if (retDA.handles > 0)
                            {
                                if (retDA.isValid == false && retDA.IsValid == false)
                                {
                                    string msgErro = string.IsNullOrEmpty(retDA.msg) ? retDA.Message : retDA.msg;
                                    ControlMessage.ShowMessageError(msgErro);
                                }
                            }
                        }
                    }

                    // This line runs whenever a configuration exists. From 31 March the start date
                    // is 31 January. From 30 April it is the last day of February, because
                    // AddMonths clamps the day.
                    DateTime dtfinal = DateTimeUtil.RemoveHoras(DateTime.Now);
                    VerificacaoNotasARegularizar_Simplificada(filial.Handle, dtfinal.AddMonths(-2), dtfinal);
                }
            }
        }
    }
}
