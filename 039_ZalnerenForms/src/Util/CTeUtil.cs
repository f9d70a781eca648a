/*
 * Checks a branch's own documents of model code 57 issued in a date range for statuses that still
 * have to be settled, and checks the branch's certificate. The simplified check counts four
 * statuses through NotasBLL, shows one summary message and returns the total. The detailed check
 * loads the same statuses as lists, writes a fixed-width text report into the user's Trade folder
 * and opens it in Notepad. Both checks also flag DENEGADA documents that have no cancellation
 * date, but these never count toward the returned total. The certificate check reads the branch
 * configuration and passes the expiry date on to CTeController.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Zalneren.Forms.Util
{
    public class CTeUtil
    {

        #region VerificacaoNotasARegularizar_Simplificada
        /// <summary>
        /// Runs one count query per status, with an empty string standing for a blank status, and
        /// adds the four counts. The summary message appears only when the total is above zero.
        /// </summary>
        public int VerificacaoNotasARegularizar_Simplificada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            int qtdNotasEmBranco = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "");
            int qtdNotasEnviadas = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "ENVIADA");
            int qtdNotasErro = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "ERRO");
            int qtdNotasRejeitada = new NotasBLL().getQuantidadeNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "REJEITADA");
            // For example, 2 blank, 1 ENVIADA, 0 ERRO and 3 REJEITADA give 6: the message lists
            // each count and 6 is returned.
            int qtdNotasARegularizar = qtdNotasEmBranco + qtdNotasEnviadas + qtdNotasErro + qtdNotasRejeitada;

            if (qtdNotasARegularizar > 0)
                ControlMessage.ShowMessage("Existem CTe-s da Filial " + handleFilial.ToString() + " que precisam ser regularizados com a Receita.\n\n"
                                          + "Quantidade de notas com status em branco = " + qtdNotasEmBranco.ToString() + "\n"
                                          + "Quantidade de notas com status de Enviada = " + qtdNotasEnviadas.ToString() + "\n"
                                          + "Quantidade de notas com status de Erro = " + qtdNotasErro.ToString() + "\n"
                                          + "Quantidade de notas com status de Rejeitada = " + qtdNotasRejeitada.ToString() + "\n\n"
                                          + "Não esqueça de regularizar as notas com os status citados através do Gerenciador de CT-e");


            List<string> logErrosCTe = new List<string>(); logErrosCTe.Clear();
            // DENEGADA documents are loaded as a list rather than counted, because only those
            // without a cancellation date need attention.
            var notaDTOLst = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "DENEGADA");
            if (notaDTOLst != null && notaDTOLst.Count > 0)
            {
                int qtdNotasDenegadaNaoCanceladas = 0;
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLst)
                {
                    // A null CancData means the document was never cancelled, so only those are
                    // counted. Cancelled denials are ignored.
                    if (nota.CancData == null)
                        qtdNotasDenegadaNaoCanceladas += 1;
                }

                // One generic warning is shown however many denials are open, and it does not
                // change the returned value.
                if (qtdNotasDenegadaNaoCanceladas > 0)
                    ControlMessage.ShowMessage("Existem CTe-s com status de Denegadas que precisam ser canceladas.");
            }

            // The total covers only the four statuses above, so a caller can get 0 even when the
            // DENEGADA warning was shown.
            return qtdNotasARegularizar;
        }
        #endregion

        #region VerificacaoNotasARegularizar_Detalhada
        /// <summary>
        /// Runs five list queries and builds one report section for each non-empty status. Each
        /// section has a title, separators, a column header, one line per document from getLinhaLog
        /// and two blank lines. The DENEGADA section lists only uncancelled documents and appears
        /// only when at least one exists. Nothing is returned and no message is shown.
        /// </summary>
        public void VerificacaoNotasARegularizar_Detalhada(int handleFilial, DateTime dtEmiIni, DateTime dtEmiFim)
        {
            var notaDTOLstEmBranco = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "");
            var notaDTOLstNotasEnviadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "ENVIADA");
            var notaDTOLstNotasErro = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "ERRO");
            var notaDTOLstNotasRejeitada = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "REJEITADA");
            var notaDTOLstNotasDenegadas = new NotasBLL().getListNotasPropriasPorModeloDoctoNFeStatus(handleFilial, dtEmiIni, dtEmiFim, 57, "DENEGADA");

            // Sections are appended in a fixed order (blank, ENVIADA, ERRO, REJEITADA, DENEGADA),
            // and the file keeps that order.
            List<string> logErrosCTe = new List<string>(); logErrosCTe.Clear();
            if (notaDTOLstEmBranco != null && notaDTOLstEmBranco.Count > 0)
            {
                logErrosCTe.Add("Os CTe-s abaixo estão com status em branco e devem ser regularizados com a Receita.    ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                logErrosCTe.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstEmBranco)
                    logErrosCTe.Add(getLinhaLog(nota));

                // The two empty lines separate this section from the next one. The DENEGADA
                // section is last and has none.
                logErrosCTe.Add(""); logErrosCTe.Add("");
            }

            if (notaDTOLstNotasEnviadas != null && notaDTOLstNotasEnviadas.Count > 0)
            {
                logErrosCTe.Add("Os CTe-s abaixo estão com status de ENVIADA e devem ser regularizados com a Receita.   ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                logErrosCTe.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstNotasEnviadas)
                    logErrosCTe.Add(getLinhaLog(nota));

                logErrosCTe.Add(""); logErrosCTe.Add("");
            }

            if (notaDTOLstNotasErro != null && notaDTOLstNotasErro.Count > 0)
            {
                logErrosCTe.Add("Os CTe-s abaixo estão com status de ERRO e devem ser regularizados com a Receita.      ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                logErrosCTe.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstNotasErro)
                    logErrosCTe.Add(getLinhaLog(nota));

                logErrosCTe.Add(""); logErrosCTe.Add("");
            }

            if (notaDTOLstNotasRejeitada != null && notaDTOLstNotasRejeitada.Count > 0)
            {
                logErrosCTe.Add("Os CTe-s abaixo estão com status de REJEITADA e devem ser regularizados com a Receita. ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                logErrosCTe.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                logErrosCTe.Add("---------------------------------------------------------------------------------------");
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstNotasRejeitada)
                    logErrosCTe.Add(getLinhaLog(nota));

                logErrosCTe.Add(""); logErrosCTe.Add("");
            }

            if (notaDTOLstNotasDenegadas != null && notaDTOLstNotasDenegadas.Count > 0)
            {
                int qtdNotasDenegadaNaoCanceladas = 0;
                foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstNotasDenegadas)
                {
                    // The uncancelled denials are counted first so that the title and header are
                    // written only when there is at least one line to put under them.
                    if (nota.CancData == null)
                        qtdNotasDenegadaNaoCanceladas += 1;
                }

                if (qtdNotasDenegadaNaoCanceladas > 0)
                {
                    logErrosCTe.Add("Os CTe-s abaixo estão com status de DENEGADA e devem ser Cancelados no Trade.          ");
                    logErrosCTe.Add("---------------------------------------------------------------------------------------");
                    logErrosCTe.Add("Filial Número     Série  Dt.Emissão  E/S  Cliente                                      ");
                    logErrosCTe.Add("---------------------------------------------------------------------------------------");
                    foreach (Zalneren.Entity.NotasDTO nota in notaDTOLstNotasDenegadas)
                    {
                        // The same CancData filter is applied again, so cancelled denials never
                        // reach the report.
                        if (nota.CancData == null)
                            logErrosCTe.Add(getLinhaLog(nota));
                    }
                }
            }

            // When no section was produced, no file is written and Notepad is not opened.
            if (logErrosCTe.Count > 0)
            {
                // The file name is appended straight to the folder returned for the logged-in
                // user, so that folder string needs its own trailing separator. Branch 3, for
                // example, gives "LogCTe_NotasARegularizar_Fil3.txt" in that folder.
                String arquivoLog = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogCTe_NotasARegularizar_Fil" + handleFilial.ToString() + ".txt";
                // The report from an earlier run for the same branch is removed first, so the file
                // holds only this run's lines.
                if (File.Exists(arquivoLog))
                    File.Delete(arquivoLog);

                File.WriteAllLines(arquivoLog, logErrosCTe);

                // Notepad is started only when the file is actually present after writing.
                if (File.Exists(arquivoLog))
                    Process.Start("notepad.exe", arquivoLog);
            }
        }

        /// <summary>
        /// Builds one report row whose columns are separated by two spaces. The branch handle is
        /// padded to 5, the series to 5, the date (dd/MM/yyyy) to 10, E/S to 3 and the client name
        /// to 45; the number is added as it is. Reading DataEmissao.Value throws when the date has
        /// no value, and a null Serie, EntSai, FilHandle or PesHandle also throws.
        /// </summary>
        private String getLinhaLog(NotasDTO nota)
        {
            return nota.FilHandle.Handle.ToString().PadRight(5, ' ') + "  " + nota.Numero + "  " + nota.Serie.PadRight(5, ' ') + "  " +
                 nota.DataEmissao.Value.ToString("dd/MM/yyyy").PadRight(10, ' ') + "  " + nota.EntSai.PadRight(3, ' ') + "  " + nota.PesHandle.Nome.PadRight(45, ' ');
        }

        #endregion

        #region VerificarValidadeCertificado
        public void VerificarValidadeCertificado(SigFiliais filial)
        {
            // The configuration is looked up per branch. The certificate check runs only when a
            // configuration exists and names a certificate.
            ConfigCte configFil = CTeBLL.getConfiguracoesPorFilial(filial);
            if (configFil != null && !string.IsNullOrEmpty(configFil.CertificadoNome))
                CTeController.getVerificarValidadeCertificado(filial, Convert.ToDateTime(configFil.CertificadoVencimento));
        }
        #endregion

    }
}
