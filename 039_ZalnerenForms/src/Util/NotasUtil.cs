/*
 * Static UI helpers for notes. They open the note and item forms, run guard checks that show a
 * message and return false at the first failed rule, and dispatch electronic-document actions to
 * DocEletronicoBll by model code. They also purge homologation documents for models 55, 65 and 57
 * and run the note report. Finally, they send the previous month's emission data to an API, then
 * upload spreadsheets and XML zips to FTP and email them to the accountant. Most rules are
 * delegated to BLL classes, and all user feedback goes through ControlMessage.
 */
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class NotasUtil
    {
        #region AlterarNota
        /// <summary>
        /// Opens the maintenance form only when the note is non-null and passes
        /// ValidarManutencaoNota for the same Update operation, so the update-only rules apply. The
        /// form is shown modally.
        /// </summary>
        public static void AlterarNota(Notas nota)
        {
            OperationForm operacao = OperationForm.Update;

            if (nota != null && ValidarManutencaoNota(nota, operacao))
            {
                FormManNotas form = new FormManNotas();
                form.KeyValue = nota.Handle;
                form.Text = "Nota";
                // The form receives the model handle as text, or an empty string when the note
                // type has no model. TnoHandle itself must be non-null.
                form._modeloTelaNota = (nota.TnoHandle.Modelo != null) ? nota.TnoHandle.Modelo.Handle.ToString() : "";
                form.Operation = operacao;
                form.ShowDialog();
            }
        }
        #endregion

        #region visualizarNota
        /// <summary>
        /// The handle is parsed with Convert.ToInt32: non-numeric text throws and null gives 0. No
        /// validation is run because the form opens in View mode.
        /// </summary>
        public static void ConsultarNota(string handleNota)
        {
            FormManNotas form = new FormManNotas();
            form.KeyValue = Convert.ToInt32(handleNota);
            form.Text = "Nota";
            form.Operation = OperationForm.View;
            form.ShowDialog();
        }
        #endregion

        #region visualizarItemNota
        /// <summary>
        /// Opens the item form read-only, with quantity editing turned off and no screen model.
        /// </summary>
        public static void ConsultarItemNota(ItensNota itemNota)
        {
            FormManNotasItem form = new FormManNotasItem();
            form.nota = itemNota.NtaHandle;
            form.itemNota = itemNota;
            form.KeyValue = itemNota.Handle;
            form.Operation = OperationForm.View;
            form.modeloTelaNota = String.Empty;
            form.permitirEditarQtd = false;
            form.ShowDialog();
        }
        #endregion

        #region ValidarManutencaoNota
        /// <summary>
        /// Applies the rules in a fixed order and stops at the first failure: null note, a linked
        /// Recpag with a LinhaDigitavel (boleto), cancelled, delete of a service-order note, an
        /// update blocked by getTributacaoTradeClarion, a billing validation message, and an update
        /// of a note with a transfer link. It returns true only when every check passes.
        /// </summary>
        public static Boolean ValidarManutencaoNota(Notas nota, OperationForm op)
        {
            if (nota == null) return false;
            String numeroNF = String.Empty;

            // FirstOrDefault over the selected handles yields 0 when no matching record exists,
            // which is why the test is > 0.
            int recpagHandle = new EntityManagerBLL().Consultar<Recpag>(c => c.NtaHandle == nota.Handle && c.LinhaDigitavel != null).Select(s => s.Handle).FirstOrDefault();
            if (recpagHandle > 0)
            {
                ControlMessage.ShowMessage(string.Format("{0}{1}", ResourceMessage.NaoSeraPermitidaManutencaoRegistro, " Pois a nota de numero " + nota.Numero + " possui boleto vinculado"));
                return false;
            }

            // A cancelled note still passes this check when ImpNfeHandle is nonzero.
            if (nota.CancData != null && nota.ImpNfeHandle == 0)
            {
                ControlMessage.ShowMessage("Esta nota está cancelada.");
                return false;
            }

            // The service-order rule blocks only Delete, and the two rules below block only
            // Update.
            if (op == OperationForm.Delete && nota.OsHandle > 0)
            {
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidoExcluirRegistro, "Este registro foi originado pela Ordem de Serviços."));
                return false;
            }

            if(op == OperationForm.Update && NotasBLL.getTributacaoTradeClarion(nota))
            {
                ControlMessage.ShowMessage(ResourceMessage.ValidaAlteracaoNotaTradeClarion);
                return false;
            }

            // This billing check runs for every operation with the label "Excluir" and the
            // electronic-document check turned on.
            String msg = FaturamentoBLL.getValidarExclusaoFaturamento(nota.Handle, out numeroNF, true, "Excluir");

            if (!string.IsNullOrEmpty(msg))
            {
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidaManutencaoRegistro, msg));
                return false;
            }

            if (op == OperationForm.Update && nota.TransfHandle > 0)
            {
                ControlMessage.ShowMessage($"Não será permitida a manutenção do registro\n\n Este documento está vinculado a nota ({nota.TransfHandle.ToString()}) que é do tipo  Tranferência! ");
                return false;
            }

            return true;
        }
        #endregion

        #region PermitirCancelamentoNota
        /// <summary>
        /// Runs the cancellation validation first and then the exclusion validation without the
        /// electronic-document check. Either non-empty message is shown under the cancel prefix and
        /// returns false.
        /// </summary>
        public static Boolean PermitirCancelamentoNota(int handleNota)
        {
            String msg = getValidarCancelamentoNota(handleNota);
            if (!string.IsNullOrEmpty(msg))
            {
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidoCancelarRegistro, msg));
                return false;
            }

            msg = getValidarExclusaoNota(handleNota, false);
            if (!string.IsNullOrEmpty(msg))
            {
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidoCancelarRegistro, msg));
                return false;
            }


            Notas nota = new NotasBLL().LoadNota(handleNota);
            return true;
        }
        #endregion

        #region PermitirExecutarOperacoesNFe
        /// <summary>
        /// Accepts only a non-null note whose ModeloDocto is 55. The branch configuration is not
        /// checked here.
        /// </summary>
        public static Boolean PermitirExecutarOperacaoNFe(Notas nota)
        {
            if (nota == null)
            {
                ControlMessage.ShowMessage("Operação não será permitida porque o registro não possui Nota.");
                return false;
            }

            if (nota.ModeloDocto != 55)
            {
                ControlMessage.ShowMessage("Operação não será permitida porque a nota não é modelo NF-e.");
                return false;
            }

            return true;
        }
        #endregion

        #region PermitirExecutarOperacoesNFSe
        /// <summary>
        /// Checks only that the note is non-null.
        /// </summary>
        public static Boolean PermitirExecutarOperacaoNFSe(Notas nota)
        {
            if (nota == null)
            {
                ControlMessage.ShowMessage("Operação não será permitida porque o registro não possui Nota de Serviços.");
                return false;
            }

            return true;
        }
        #endregion

        #region NFe_ExecutarOpcao
        /// <summary>
        /// Handles models 55 and 65 the same way, each only when NFeBLL or NFCeBLL respectively
        /// finds a configuration for the branch. The BLL is built with the model, branch handle and
        /// session login. The option string must match exactly, with case and the accents in
        /// "INFORMAÇÃO". Returns false for any other model or a branch without a configuration.
        /// </summary>
        public static Boolean NFe_ExecutarOpcao(string pOpcao, Notas nota, string pLoginUsuario)
        {
            if (nota.ModeloDocto == 55)
            {
                if (NFeBLL.getConfiguracoesPorFilial(nota.FilHandle) != null)
                {
                    DocEletronicoBll docEletronicoBll = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    ReturnApiDTO retorno = null;
                    if (pOpcao == "ENVIAR")
                        retorno = docEletronicoBll.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);
                    else if (pOpcao == "ENVIAR_EMAIL")
                        retorno = docEletronicoBll.EnviarPorEmail(nota.Handle);
                    else if (pOpcao == "IMPRIMIR")
                        retorno = docEletronicoBll.Imprimir(nota.Handle);
                    else if (pOpcao == "SINCRONIZAR")
                        retorno = docEletronicoBll.Sincronizar(nota.Handle);
                    else if (pOpcao == "VISUALIZAR")
                        retorno = docEletronicoBll.Visualizar(nota.Handle);
                    else if (pOpcao == "INFORMAÇÃO")
                        retorno = docEletronicoBll.Informacao(nota.Handle);

                    // A valid result shows its message as information only when there is one. An
                    // invalid result always shows an error.
                    if (retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                        ControlMessage.ShowMessageInformation(retorno.Message);
                    else if (!retorno.IsValid)
                        ControlMessage.ShowMessageError(retorno.Message);
                    return retorno.isValid;
                }
            }
            else if (nota.ModeloDocto == 65)
            {
                // Mirrors the model 55 branch above but checks the NFC-e configuration.
                if (NFCeBLL.getConfiguracoesPorFilial(nota.FilHandle) != null)
                {
                    DocEletronicoBll docEletronicoBll = new DocEletronicoBll(65, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    ReturnApiDTO retorno = null;
                    if (pOpcao == "ENVIAR")
                        retorno = docEletronicoBll.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);
                    else if (pOpcao == "ENVIAR_EMAIL")
                        retorno = docEletronicoBll.EnviarPorEmail(nota.Handle);
                    else if (pOpcao == "IMPRIMIR")
                        retorno = docEletronicoBll.Imprimir(nota.Handle);
                    else if (pOpcao == "SINCRONIZAR")
                        retorno = docEletronicoBll.Sincronizar(nota.Handle);
                    else if (pOpcao == "VISUALIZAR")
                        retorno = docEletronicoBll.Visualizar(nota.Handle);
                    else if (pOpcao == "INFORMAÇÃO")
                        retorno = docEletronicoBll.Informacao(nota.Handle);

                    if (retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                        ControlMessage.ShowMessageInformation(retorno.Message);
                    else if (!retorno.IsValid)
                        ControlMessage.ShowMessageError(retorno.Message);
                    return retorno.isValid;
                }
            }

            return false;
        }
        #endregion
        
        #region NFe_ExcluirNotasEmHomologacao
        /// <summary>
        /// For each homologation document of model 55, the billing data is deleted first and then
        /// the files, located by key and by the branch's CNPJ/CPF. The method returns true even
        /// when the list is null.
        /// </summary>
        public static Boolean NFe_ExcluirNotasEmHomologacao()
        {
            IList<NotaNfe> lstNotas = NFeBLL.ListNFesHomologacaoPorModelo(55);

            if (lstNotas != null)
            {
                foreach (NotaNfe nota in lstNotas)
                {
                    FaturamentoBLL.Excluir_Faturamento_Homologacao(nota.NtaHandle.Handle, 55);
                    // Only the digits of the document number are passed, for example
                    // "12.345.678/0001-90" becomes "12345678000190".
                    NFeController.excluirArquivosHomologacao(nota.Chave, nota.NtaHandle.FilHandle.CgcCpf.RemoverNaoNumericos());
                }
            }

            return true;
        }
        #endregion


        #region NFCe_ExcluirNotasEmHomologacao
        /// <summary>
        /// Same purge as for model 55, but the files are removed through NFCeController.
        /// </summary>
        public static Boolean NFCe_ExcluirNotasEmHomologacao()
        {
            IList<NotaNfe> lstNotas = NFeBLL.ListNFesHomologacaoPorModelo(65);
            
            if (lstNotas != null)
            {
                foreach (NotaNfe nota in lstNotas)
                {
                    FaturamentoBLL.Excluir_Faturamento_Homologacao(nota.NtaHandle.Handle, 65);
                    NFCeController.excluirArquivosHomologacao(nota.Chave, nota.NtaHandle.FilHandle.CgcCpf.RemoverNaoNumericos());
                }
            }

            return true;
        }
        #endregion

        #region CTe_ExcluirNotasEmHomologacao
        /// <summary>
        /// Same purge, with the list from CTeBLL for model 57 and the files removed through
        /// CTeController.
        /// </summary>
        public static Boolean CTe_ExcluirNotasEmHomologacao()
        {
            IList<NotaCte> lstNotas = CTeBLL.ListCTesHomologacaoPorModelo(57);

            if (lstNotas != null)
            {
                foreach (NotaCte nota in lstNotas)
                {
                    FaturamentoBLL.Excluir_Faturamento_Homologacao(nota.NtaHandle.Handle, 57);
                    CTeController.excluirArquivosHomologacao(nota.Chave, nota.NtaHandle.FilHandle.CgcCpf.RemoverNaoNumericos());
                }
            }

            return true;
        }
        #endregion

        #region ExecutarRelatorioNota
        /// <summary>
        /// Runs the "RELGRANOTA" report for a positive handle. It returns true once the report is
        /// sent, either printed directly or shown in a preview according to a parameter. It returns
        /// false for a handle of 0 or less, a missing report path, or a declined confirmation. The
        /// missing-report message appears only when validarSemRelatorioParametro is true.
        /// </summary>
        public static Boolean ExecutarRelatorioNota(int handleNota, Boolean validarSemRelatorioParametro)
        {
            if (handleNota > 0)
            {
                String path = RelatorioBLL.getCaminhoRelatorio("RELGRANOTA");

                if (!String.IsNullOrEmpty(path))
                {
                    // Both parameters count as on only when their upper-cased value equals "SIM":
                    // "sim" is on, "Sim " with a trailing space is off.
                    Boolean confirmar = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "CONFIRMA_IMPRESSAO_RELGERENCIAL").ToUpper() == "SIM";
                    Boolean relatorioSemPreview = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW").ToUpper() == "SIM";
                    if (confirmar)
                    {
                        Boolean result = ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirRelatorioGerencial);
                        if (!result)
                            return false;
                    }

                    SistemasExternos se = new SistemasExternos();

                    if (relatorioSemPreview)
                    {
                        se.ImprimirRelatorioSemPreview(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", path, handleNota.ToString());
                    }
                    else
                    {
                        se.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade", path, handleNota.ToString());
                    }

                    return true;
                }
                else
                {
                    if (validarSemRelatorioParametro)
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoFoiEncontradoRelatorioParametro, "RELGRANOTA"));
                }
            }

            return false;
        }
        #endregion

        #region getValidarCancelamentoNota
        /// <summary>
        /// Passes the check straight to FaturamentoBLL; an empty or null result means cancellation
        /// is allowed.
        /// </summary>
        public static string getValidarCancelamentoNota(int handleNota)
        {
            return FaturamentoBLL.getValidarCancelamentoNota(handleNota);
        }
        #endregion

        #region getValidarExclusaoNota
        public static String getValidarExclusaoNota(int handleNota, Boolean verificarDoctoEletronico)
        {
            // Always uses the "Excluir" label and discards the note number that the out parameter
            // returns.
            return FaturamentoBLL.getValidarExclusaoFaturamento(handleNota, out string numeroNF, verificarDoctoEletronico, "Excluir");
        }
        #endregion

        #region EnviarDadosEmissao
        /// <summary>
        /// Works out the previous month from the database clock. If the database date falls in
        /// March, the competence is February and the range runs from its first to its last day.
        /// Data is sent only if that month was not already recorded. The result is (true, "") when
        /// nothing was sent, or the API's result otherwise.
        /// </summary>
        public static Tuple<Boolean, String> EnviarDadosEmissao(String usuario)
        {
            Tuple<Boolean, String> msgErro = new Tuple<bool, string>(true, "");
            // The wait message is closed in the finally block even when a step throws.
            ControlMessage.ShowMessageWait(ResourceMessage.AguardeAtualizandoInformacoes);
            try
            {
                ConfigLicenca licenca = GlobalConfig.ConfigLicenca;
                DateTime dataAtual = FuncoesBLL.getDataHoraAtualBanco();
                string competenciaEnviar = $"{dataAtual.Date.AddMonths(-1):MM/yyyy}";

                // The date is built from "01/" plus the MM/yyyy competence and parsed with
                // Convert.ToDateTime under the current culture, which therefore has to read day
                // first.
                DateTime dataIniEnvio = Convert.ToDateTime("01/" + competenciaEnviar);
                DateTime dataFimEnvio = DateTimeUtil.GetUltimaDataReferencia(competenciaEnviar);
                // An empty reference, or one older than this competence, allows the send. A month
                // already recorded is never sent again.
                if ((string.IsNullOrEmpty(licenca.ReferenciaEnvio) || Convert.ToDateTime("01/" + licenca.ReferenciaEnvio) < dataIniEnvio))
                {
                    List<TradeClienteEmissaoDTO> emissoesDoctos = new NotasBLL().ListEmissoesDoctosEletronicos(licenca, dataIniEnvio, dataFimEnvio, usuario);
                    string VersaoAPI = new ParametrosBLL().getValorParametro("WEB", "API");
                    msgErro = TradeClienteEmissao.EnviarDadosApi(emissoesDoctos, VersaoAPI);
                    if (msgErro.Item1)
                    {
                        // The competence is stored only when the API reports success, so a failed
                        // send is tried again next time. The FTP and email step below runs either
                        // way.
                        licenca.ReferenciaEnvio = competenciaEnviar;
                        new EntityManagerBLL().UpdateAutoTransaction(licenca, licenca.Handle);
                    }

                    enviarArquivosFtpEmailContador(licenca, dataIniEnvio, dataFimEnvio, emissoesDoctos, usuario);
                }
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }

            return msgErro;
        }

        /// <summary>
        /// Runs only when BackupAutomatico is "Doctos Eletrônicos" or "Ambos". For each emission
        /// record it finds the branch by CNPJ and builds a spreadsheet and XML zips with the
        /// matching controller. All the files are uploaded to the month folder and emailed to the
        /// accountant, and the local copies are deleted afterwards.
        /// </summary>
        public static void enviarArquivosFtpEmailContador(ConfigLicenca licenca, DateTime dataIniEnvio, DateTime dataFimEnvio, List<TradeClienteEmissaoDTO> emissoesDoctos, String usuario)
        {
            if (licenca.BackupAutomatico == "Doctos Eletrônicos" || licenca.BackupAutomatico == "Ambos")
            {
                List<String> arquivosGerados = new List<String>(); arquivosGerados.Clear();
                // The remote folder is named from the year and month of the end date, under
                // "/XmlDestinatario".
                string pasta = "/XmlDestinatario/" + DateTimeUtil.GetAno_Mes(dataFimEnvio);
                DateTime dataBackup = DateTimeUtil.GetDataHoraAtual();
                FtpUtil ftpTrade = new FtpUtil(FtpUtil.getFtpZalnerenBackup(), FuncoesBLL.getDesCripto("FTP_USUARIO_PLACEHOLDER"), FuncoesBLL.getDesCripto("FTP_SENHA_PLACEHOLDER"));

                // The month folder is created only when it is not yet present under
                // "/XmlDestinatario".
                if (!ftpTrade.DirectoryExist("/XmlDestinatario", pasta))
                    ftpTrade.CreateDirectory(pasta);

                // The branch variable keeps the last record's branch after the loop, so the email
                // settings and sender name come from that branch.
                SigFiliais filial = null;
                foreach (TradeClienteEmissaoDTO tradeEmissao in emissoesDoctos)
                {
                    filial = new FiliaisBLL().GetFilialPorCnpjCpf(tradeEmissao.Cnpj);

                    // Each file name starts with the user folder, the CNPJ digits and the end date
                    // as yyyy_MM. A suffix such as "_NFe.xls" or "_NFe.zip" is added after that.
                    String filenamePath = AppConfig.getPathTradeUsuario(usuario) + tradeEmissao.Cnpj.RemoverNaoNumericos() + "_" + dataFimEnvio.ToString("yyyy_MM");
                    String filenamePlanilha = "";
                    String filenameZip = "";
                    // Tipo must be exactly "NFE", "NFCE" or "CTE"; any other value produces no
                    // files.
                    if (tradeEmissao.Tipo == "NFE")
                    {
                        using (NFeController nfeController = new NFeController())
                        {
                            filenamePlanilha = filenamePath + "_NFe.xls";
                            string arquivoXLS = nfeController.gerarPlanilhaNFe(filial.Handle, dataIniEnvio, dataFimEnvio, "AMBAS", filenamePlanilha);
                            // The spreadsheet path is kept only when the controller returns a
                            // non-empty name. Every zip path the controller returns is kept.
                            if (!string.IsNullOrEmpty(arquivoXLS))
                                arquivosGerados.Add(arquivoXLS);

                            filenameZip = filenamePath + "_NFe.zip";
                            List<String> arquivosZip = nfeController.gerarBackupArquivos("XML", filial.Handle, dataIniEnvio, dataFimEnvio, "", 0, "AMBAS", Path.GetDirectoryName(filenameZip), Path.GetFileName(filenameZip));
                            foreach (string file in arquivosZip)
                                arquivosGerados.Add(file);
                        }
                    }
                    else if (tradeEmissao.Tipo == "NFCE")
                    {
                        using (NFCeController nfceController = new NFCeController())
                        {
                            filenamePlanilha = filenamePath + "_NFCe.xls";
                            string arquivoXLS = nfceController.gerarPlanilhaNFCe(filial.Handle, dataIniEnvio, dataFimEnvio, "AMBAS", filenamePlanilha);
                            if (!string.IsNullOrEmpty(arquivoXLS))
                                arquivosGerados.Add(arquivoXLS);

                            filenameZip = filenamePath + "_NFCe.zip";
                            List<String> arquivosZip = nfceController.gerarBackupArquivos("XML", filial.Handle, dataIniEnvio, dataFimEnvio, "", 0, "AMBAS", Path.GetDirectoryName(filenameZip), Path.GetFileName(filenameZip));
                            foreach (string file in arquivosZip)
                                arquivosGerados.Add(file);
                        }
                    }
                    else if (tradeEmissao.Tipo == "CTE")
                    {
                        using (CTeController cteController = new CTeController())
                        {
                            filenamePlanilha = filenamePath + "_CTe.xls";
                            string arquivoXLS = cteController.gerarPlanilhaCTe(filial.Handle, dataIniEnvio, dataFimEnvio, "AMBAS", filenamePlanilha);
                            if (!string.IsNullOrEmpty(arquivoXLS))
                                arquivosGerados.Add(arquivoXLS);

                            filenameZip = filenamePath + "_CTe.zip";
                            List<String> arquivosZip = cteController.gerarBackupArquivos("XML", filial.Handle, dataIniEnvio, dataFimEnvio, "", 0, "AMBAS", Path.GetDirectoryName(filenameZip), Path.GetFileName(filenameZip));
                            foreach (string file in arquivosZip)
                                arquivosGerados.Add(file);
                        }
                    }
                }

                // When no files were produced, nothing is uploaded, emailed or deleted.
                if (arquivosGerados.Count > 0)
                {
                    try
                    {
                        foreach (string file in arquivosGerados)
                        {
                            // Each file that still exists is uploaded under the month folder with
                            // its own file name.
                            if (File.Exists(file))
                                ftpTrade.Upload(pasta + "/" + Path.GetFileName(file), file);
                        }

                        // The email is sent only when host, user, password and accountant address
                        // are all non-empty.
                        if (!string.IsNullOrEmpty(filial.ConfigEmailHost) && !string.IsNullOrEmpty(filial.ConfigEmailUsuario)
                                && !string.IsNullOrEmpty(filial.ConfigEmailSenha) && !string.IsNullOrEmpty(filial.ConfigEmailXmlContador))
                        {
                            EnviaEmail.EnviarEmail(filial.ConfigEmailHost, filial.ConfigEmailUsuario, filial.ConfigEmailSenha,
                                                   filial.ConfigEmailPorta, filial.ConfigEmailTimeout, filial.ConfigEmailAtivarSsl,
                                                   filial.Nome, filial.ConfigEmailXmlContador, "", "Lote de Documentos Fiscais Eletrônicos",
                                                   "Segue em anexo os arquivos", arquivosGerados, false);
                        }
                    }
                    finally
                    {
                        // Local files are removed even if an upload or the email throws. The
                        // exception still propagates after the cleanup.
                        foreach (string file in arquivosGerados)
                        {
                            if (File.Exists(file))
                                File.Delete(file);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
