/*
 * Drives the life of a service invoice (NFS-e) from the desktop screens: sending a note to the
 * city service, querying it again to sync the local record, cancelling it along with its billing,
 * viewing the authorized XML or the unsent RPS, exporting a PDF and emailing the XML. Each public
 * operation first loads the local NotaNfse record by the note handle. It then builds a helper
 * configuration with NFSeBLL.setConfiguracoes and makes the service call inside a using scope of
 * NFSeXHelper. Results are written back through NFSeBLL and shown to the user with ControlMessage
 * dialogs. The record's Situacao text ("AUTORIZADA", "CANCELADA", "ERRO") decides which path each
 * operation takes. Cancellation runs CancelarNotaServico, then ExecutarCancelamentoNotaServico,
 * then CancelarNFSe.
 */
using DevExpress.XtraReports.UI;
using log4net;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Zalneren.EDoc.NFSe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using Zalneren.EDoc.NFSe.Domain;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Holds no fields, so its methods freely create new instances of the class to call one
    /// another.
    /// </summary>
    public class NFSeUtil
    {
        #region private methods
        /// <summary>
        /// Returns true only when Cancelar_Faturamento succeeds. The steps run in a fixed order:
        /// the OS-link block, the billing deletion check, a cancellation simulation, the
        /// cancellation at the city service, and last the billing cancellation. A failed simulation
        /// or a failed service cancellation throws instead of returning false, so the billing is
        /// left untouched in those cases.
        /// </summary>
        private bool ExecutarCancelamentoNotaServico(int handleNota, int handleNFSe, string numeroNFSe, DateTime dataCancelamento, string motivo)
        {
            bool durtn = false;

            Notas nota = new Notas();

            // Replaces the empty instance created just above with the note loaded from the
            // database.
            nota = new NotasBLL().LoadNota(handleNota);

            if (nota.CancData.HasValue)
                ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);

            //Consultando parâmetro de bloqueio de cancelamento de nota fiscal se tiver vinculo com uma Ordem
            ParametrosBLL _parametrosBLL = new ParametrosBLL();
            // The parameter is uppercased before the comparison, so "sim" and "SIM" both turn the
            // block on.
            string _bloquearCancelamentoNotaComVinculoOS = _parametrosBLL.getValorParametro("FATURAMENTO", "BLOQUEAR_CANCELAMENTO_NOTA_VINCULO_OS").ToUpper();

            // Any value other than SIM lets the cancellation go ahead even when the note is linked
            // to an OS.
            if (_bloquearCancelamentoNotaComVinculoOS != null && _bloquearCancelamentoNotaComVinculoOS == "SIM")
            {
                // An OsHandle above zero counts as a link to an OS and stops the cancellation
                // before any service call.
                if (nota.OsHandle > 0)
                {
                    ControlMessage.ShowMessage("Não será permitido o cancelamento desta NFS-e pois a mesma está vinculada a uma OS!");
                    return false;
                }
            }

            string notaReferenciada_Output;
            // An empty result means there is no objection; any other text is the reason, shown to
            // the user in the else branch below.
            string res = FaturamentoBLL.getValidarExclusaoFaturamento(handleNota, out notaReferenciada_Output, false, "Excluir");
            if (res == string.Empty)
            {
                // The city-side cancellation is tried only when an NFS-e handle and number exist;
                // otherwise only the billing is cancelled.
                if (handleNFSe > 0 && numeroNFSe != "")
                {
                    // The simulation uses the current time rather than dataCancelamento. A
                    // non-empty message aborts before the city service is contacted, so a note is
                    // never cancelled there while its billing cannot be undone.
                    string msgSimulacao = FaturamentoBLL.Simular_Cancelamento_Faturamento(handleNota, DateTime.Now);
                    if (msgSimulacao != "")
                        throw new Exception("Não será possível cancelar o Faturamento.\n\n" + msgSimulacao);
                    else if (!new NFSeUtil().CancelarNFSe(nota.FilHandle, handleNota, numeroNFSe))
                        throw new Exception("Não será possível cancelar a NFS-e.");
                }

                // Runs only after the service cancellation succeeded or was not needed;
                // RemoveHoras drops the time part of the chosen cancellation date.
                durtn = FaturamentoBLL.Cancelar_Faturamento(handleNota, DateTimeUtil.RemoveHoras(dataCancelamento), GlobalUsuario.Usuario.Login, motivo, false);

                if (durtn)
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
            }
            else
                ControlMessage.ShowMessage(string.Format("{0}\n\n{1}", ResourceMessage.NaoSeraPermitidoCancelarRegistro, res));

            return durtn;
        }

        /// <summary>
        /// Fills in empty print paths on the passed configuration and renders the stored XML
        /// through the helper. It does nothing when nfse is null. The configuration object is
        /// changed in place, so the caller sees the updated paths afterwards.
        /// </summary>
        private void VisualizarNFSe(NotaNfse nfse, ConfigNfse configNFSe)
        {
            if (nfse != null)
            {
                try
                {
                    //Carregar Arquivo do Municipio                   
                    if (string.IsNullOrEmpty(configNFSe.ImpressaoArquivoMunicipios))
                        configNFSe.ImpressaoArquivoMunicipios = string.Format("{0}\\{1}", Application.ExecutablePath, configNFSe.ImpressaoArquivoMunicipios);

                    if (string.IsNullOrEmpty(configNFSe.ImpressaoArquivortm))
                        configNFSe.ImpressaoArquivortm = string.Format("{0}\\{1}", Application.ExecutablePath, configNFSe.ImpressaoArquivortm);

                    if (string.IsNullOrEmpty(configNFSe.ImpressaoDiretorioImagens))
                        configNFSe.ImpressaoDiretorioImagens = string.Format("{0}\\{1}", Application.ExecutablePath, configNFSe.ImpressaoDiretorioImagens);

                    if (string.IsNullOrEmpty(configNFSe.ImpressaoDiretorioXml))
                        configNFSe.ImpressaoDiretorioXml = string.Format("{0}{1}", GlobalUsuario.PathConfig, configNFSe.ImpressaoDiretorioXml);

                    using (var nfseHelper = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                    {
                        // A cancelled note with a stored cancellation XML shows that XML; every
                        // other case shows the authorization XML in Arquivo.
                        string xmlRetorno = nfse.Situacao == "CANCELADA" && nfse.ArquivoCancelamento != null ? Encoding.UTF8.GetString(nfse.ArquivoCancelamento) : Encoding.UTF8.GetString(nfse.Arquivo);
                        // The file goes to the user's temp folder as xmlVisualizar.xml and is
                        // overwritten on each view.
                        string managerXml = string.Format("{0}{1}.xml", AppConfig.getPathTradeUsuarioTemp(GlobalUsuario.Usuario.Login), "xmlVisualizar");
                        System.IO.File.WriteAllText(managerXml, xmlRetorno);

                        // Invoice data is rebuilt from the database by note handle and passed to
                        // the helper along with the raw XML.
                        NFSe infNfse = NFSeBLL.setDadosNFSe(nfse.NtaHandle.Handle, configNFSe);
                        string retorno = nfseHelper.Visualizar(xmlRetorno, "", infNfse);
                        // The helper reports failure as a non-empty string instead of throwing, so
                        // the string is turned into an exception here.
                        if (!String.IsNullOrEmpty(retorno))
                            throw new Exception(retorno);
                    }
                }
                catch (Exception ex)
                {

                    throw ex;
                }
            }
        }

        /// <summary>
        /// Renders the RPS for a note that has no authorized or cancelled NFS-e. It takes the
        /// invoice data from the database and then overrides the provider fields with the branch
        /// (FilHandle) data of the note.
        /// </summary>
        private void VisualizarRPS(int ntaHandle, ConfigNfse configNFSe)
        {
            NFSe infNfse = NFSeBLL.setDadosNFSe(ntaHandle, configNFSe);
            Notas _nota = new EntityManagerBLL().Load<Notas>(ntaHandle);
            try
            {
                if (_nota != null && _nota.FilHandle != null)
                {
                    // Bairro and DDD are blanked. The city IBGE code and UF fall back to empty
                    // text when the branch has no city.
                    infNfse.BairroPrestador = "";
                    infNfse.CepPrestador = _nota.FilHandle.Cep;
                    infNfse.CodigoMunicipioPrestador = _nota.FilHandle.CidHandle != null ? _nota.FilHandle.CidHandle.Ibge : "";
                    infNfse.ComplementoEnderecoPrestador = _nota.FilHandle.Complemento;
                    infNfse.CpfCnpjPrestador = _nota.FilHandle.CgcCpf;
                    infNfse.DDDPrestador = "";
                    infNfse.EmailPrestador = _nota.FilHandle.Email;
                    infNfse.EnderecoPrestador = _nota.FilHandle.Endereco;
                    infNfse.InscricaoMunicipalPrestador = _nota.FilHandle.InscricaoMunicipal;
                    infNfse.NomeFantasiaPrestador = _nota.FilHandle.Nome;
                    infNfse.NumeroEnderecoPrestador = _nota.FilHandle.Numero.ToString();
                    infNfse.RazaoSocialPrestador = _nota.FilHandle.Razao;
                    infNfse.TelefonePrestador = _nota.FilHandle.Fone;
                    infNfse.UfPrestador = _nota.FilHandle.CidHandle != null ? _nota.FilHandle.CidHandle.Sigla_Uf : "";
                }

                using (var nfseHelper = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                {
                    // An empty XML with the "rps" mode makes the helper render from infNfse alone.
                    string retorno = nfseHelper.Visualizar("", "rps", infNfse);

                    if (!String.IsNullOrEmpty(retorno))
                        throw new Exception(retorno);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Asks the helper to refresh its working files for this configuration; the helper is
        /// disposed right afterwards.
        /// </summary>
        public void AtualizarArquivos(ConfigNfse configNFSe)
        {
            using (var nfse = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
            {
                nfse.AtualizarArquivos();
            }
        }

        /// <summary>
        /// Does nothing for a handle of zero or less. An authorized or cancelled record shows the
        /// NFS-e; a missing record or any other status shows the RPS instead.
        /// </summary>
        public void Visualizar(int ntaHandle, ConfigNfse configNFSe)
        {
            if (ntaHandle > 0)
            {
                NotaNfse _nfse = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
                if (_nfse != null && (_nfse.Situacao == "AUTORIZADA" || _nfse.Situacao == "CANCELADA"))
                    VisualizarNFSe(_nfse, configNFSe);
                else
                    VisualizarRPS(ntaHandle, configNFSe);
            }
        }

        /// <summary>
        /// Acts only for an AUTORIZADA or CANCELADA record; for any other status, or a missing
        /// record, nothing happens and no message is shown. It writes the XML to the temp folder,
        /// may add a PDF, and opens the send dialog.
        /// </summary>
        public void EnviarEmailDestinatario(int ntaHandle, ConfigNfse configNFSe, string emailDestinatario)
        {
            if (ntaHandle > 0)
            {
                NotaNfse _nfse = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
                if (_nfse != null && (_nfse.Situacao == "AUTORIZADA" || _nfse.Situacao == "CANCELADA"))
                {
                    string arquivoXML = string.Empty;

                    // Overwrites the message on the caller's configuration object, which is then
                    // passed to the dialog.
                    configNFSe.EmailMensagem = string.Format("Em anexo encontra-se a NFSe.");

                    try
                    {
                        // A cancelled note falls back to the authorization XML when no
                        // cancellation XML is stored.
                        if (_nfse.Situacao == "AUTORIZADA")
                            arquivoXML = Encoding.UTF8.GetString(_nfse.Arquivo);
                        else if (_nfse.Situacao == "CANCELADA")
                            arquivoXML = Encoding.UTF8.GetString(_nfse.ArquivoCancelamento ?? _nfse.Arquivo);

                        // For example, NFS-e number 123 gives "NFSe000123"; numbers longer than
                        // six digits are kept whole.
                        var nomeArquivo = "NFSe" + _nfse.NumeroNfSe.ToString().PadLeft(6, '0');

                        string managerXml = string.Format("{0}{1}", AppConfig.getPathTradeUsuarioTemp(GlobalUsuario.Usuario.Login), nomeArquivo + ".xml");
                        System.IO.File.WriteAllText(managerXml, arquivoXML);

                        var anexos = new List<string>();
                        anexos.Add(managerXml);

                        // The PDF is attached only when the export returned a path, which it does
                        // only for an existing file; otherwise just the XML is sent.
                        if (configNFSe.EmailAnexarDanfsePdf)
                        {
                            var resultAnexo = new NFSeUtil().ExportarNFSeParaPDF(ntaHandle, configNFSe, managerXml, nomeArquivo + ".pdf");
                            if (!string.IsNullOrEmpty(resultAnexo))
                                anexos.Add(resultAnexo);
                        }

                        // The dialog does the sending with the SMTP settings copied below;
                        // ShowDialog blocks until the user closes it.
                        using (var formRotaEnviarEmail = new FormRotEnviarEmail())
                        {
                            formRotaEnviarEmail.ConfigFilNome = configNFSe.FilHandle.Nome;
                            formRotaEnviarEmail.ConfigFilHost = configNFSe.EmailSmtp;
                            formRotaEnviarEmail.ConfigFilUsuario = configNFSe.EmailUsuario;
                            formRotaEnviarEmail.ConfigFilSenha = configNFSe.EmailSenha;
                            formRotaEnviarEmail.ConfigFilPorta = configNFSe.EmailPorta;
                            formRotaEnviarEmail.ConfigFilTimeout = configNFSe.EmailTimeOut;
                            formRotaEnviarEmail.ConfigFilAtivarSsl = configNFSe.EmailAutenticacaoSsl;
                            formRotaEnviarEmail.EmailDestinatario = emailDestinatario;
                            formRotaEnviarEmail.EmailCC = configNFSe.EmailEnderecoCopia;
                            formRotaEnviarEmail.Mensagem = configNFSe.EmailMensagem;
                            formRotaEnviarEmail.Assunto = configNFSe.EmailAssunto;
                            formRotaEnviarEmail.PathAnexos = anexos;
                            formRotaEnviarEmail.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                }
            }
        }
        #region Enviar uma nota de Servico.

        /// <summary>
        /// Sends a note to the city service. It refuses records whose status does not allow
        /// maintenance, and notes with cancelled billing. It validates the data, then stores either
        /// the authorization or the rejection, and shows the outcome.
        /// </summary>
        public void EnviarNFSe(int ntaHandle, ConfigNfse configNFSe)
        {
            if (ntaHandle > 0)
            {
                NotaNfse _nfse = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);
                // A missing NFS-e record counts as sendable; only an existing record with a
                // blocking status stops the send.
                if (_nfse != null && !NFSeBLL.getNFSeStatusPermiteManutencao(_nfse.Situacao))
                {
                    ControlMessage.ShowMessage("O envio não é permitido para NFS-e com status = " + _nfse.Situacao);
                }
                else
                {
                    Zalneren.Entity.NotasDTO notaDTO = new NotasBLL().getNotaDTO(ntaHandle);

                    if (notaDTO.CancData.HasValue)
                        ControlMessage.ShowMessage("O envio não será permitido porque esta nota foi cancelada.");
                    else
                    {

                        #region Monta as informações da Nota
                        var infNfse = NFSeBLL.setDadosNFSe(ntaHandle, configNFSe);
                        #endregion

                        string result = string.Empty;

                        //Inicia processo de Emissão
                        try
                        {
                            // Item1 says whether the data is valid; Item2 carries the validation
                            // message used when it is not.
                            var valid = NFSeBLL.IsValidEnviar(infNfse);
                            if (valid.Item1)
                            {
                                using (var nfseHelper = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                                {
                                    // Item1 reports success. Item2 carries the return data in both
                                    // branches, with the reason in Motivo on rejection.
                                    var envio = nfseHelper.Enviar(infNfse);
                                    if (envio.Item1)
                                    {
                                        var notaRetorno = envio.Item2;

                                        byte[] xmlBytes = Encoding.UTF8.GetBytes(notaRetorno.XML);
                                        string retDataAut = notaRetorno.DataAutorizacao;
                                        // The authorization date arrives as text and is parsed
                                        // with the current culture; text that cannot be parsed
                                        // throws FormatException, which leaves the method.
                                        var retDataAutDate = Convert.ToDateTime(retDataAut);

                                        // Stores the note as AUTORIZADA with its number,
                                        // verification code, message (Motivo, or Status when
                                        // Motivo is empty), authorization date, XML bytes, lot
                                        // number and cancellation key; CancelarNFSe later reads
                                        // that key.
                                        new NFSeBLL().AtualizarNotaNFSe(ntaHandle, Convert.ToInt32(notaRetorno.NumeroNFSe), "", "",
                                            "AUTORIZADA", notaRetorno.CodigoVerificacao,
                                            string.IsNullOrEmpty(notaRetorno.Motivo) ? notaRetorno.Status : notaRetorno.Motivo, "", "",
                                            "", ""
                                            , DateTimeUtil.DataComHora(retDataAutDate), "", xmlBytes, infNfse.NumeroLote, notaRetorno.ChaveCancelamento);

                                        result = $"A nota {notaRetorno.NumeroNFSe} foi enviada com sucesso";
                                    }
                                    else
                                    {
                                        var notaRetorno = envio.Item2;
                                        #region Rejeição
                                        // A rejection is stored as ERRO with number 0 and the
                                        // service's Motivo, and no XML, date or cancellation key.
                                        new NFSeBLL().AtualizarNotaNFSe(ntaHandle, 0,
                                                                   "", "",
                                                                   "ERRO", "",
                                                                   notaRetorno.Motivo,
                                                                   "", "", "",
                                                                   "",
                                                                   "", "",
                                                                   null, null,
                                                                   "");
                                        #endregion

                                        //Envio.Enviar retornou com sucesso = falso
                                        result = notaRetorno.Motivo;
                                    }
                                }

                            }
                            else
                                result = valid.Item2; //Enviar retorno msg validacoes: tipo cadastro entidade
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }

                        // Success is detected by a substring of the message built above, so
                        // changing that text changes which dialog type is shown.
                        if (result.Contains("foi enviada com sucesso"))
                            ControlMessage.ShowMessageInformation(result);
                        else
                            ControlMessage.ShowMessage(result);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Shows the stored state of a note's NFS-e and does nothing when no record exists.
        /// Authorized or cancelled records get an information dialog with code, print and email
        /// flags; other statuses get a shorter warning with the stored message. The note's
        /// FilHandle must be loaded.
        /// </summary>
        public void ExibirInformacoes(Notas nota)
        {
            NotaNfse _nfse = new NFSeBLL().getNotaNFSePorNtaHandle(nota.Handle);

            if (_nfse != null)
            {
                String res = "";

                if (_nfse.Situacao == "AUTORIZADA" || _nfse.Situacao == "CANCELADA")
                {
                    //Exibe tude ok
                    res = "Filial = " + nota.FilHandle.Handle + "\n" +
                          "Número Nota = " + nota.Numero + "\n" +
                          "Modo = " + _nfse.Modo + "\n" +
                          "Situação = " + _nfse.Situacao + "\n" +
                          "Informação = " + _nfse.Mensagem + "\n" +
                          "Código Autenticação = " + _nfse.CodigoAutenticacao + "\n" +
                          "Impressa = " + _nfse.Impressa + "\n" +
                          "E-mail enviado = " + _nfse.EmailEnviado;

                    ControlMessage.ShowMessageInformation(res);
                }
                else
                {
                    //Exibe informação de erro do GISS                    
                    res = "Filial = " + nota.FilHandle.Handle + "\n" +
                          "Número Nota = " + nota.Numero + "\n" +
                          "Modo = " + _nfse.Modo + "\n" +
                          "Situação = " + _nfse.Situacao + "\n" +
                          "Informação = " + _nfse.Mensagem;

                    ControlMessage.ShowMessage(res);
                }
            }
        }
        /// <summary>
        /// Cancels the NFS-e at the city service with the cancellation key stored on the local
        /// record, using the configuration of the given branch. On a reported success with status
        /// SUCESSO and a date, the cancellation, the returned XML and the number are saved through
        /// setarCancelamento.
        /// </summary>
        public bool CancelarNFSe(Entity.SigFiliais filial, int handleNota, string numeroNFSe)
        {
            string result = "";
            bool cancelou = false;

            var configNFSe = new NFSeBLL().getConfiguracoesPorFilial(filial);

            try
            {
                using (var nfse = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                {
                    // Read through the private lookup, which calls Clear before querying.
                    NotaNfse _retorno = getNotaNFSePorNtaHandle(handleNota);
                    var cancelar = nfse.Cancelar(_retorno.ChaveCancelamento);
                    cancelou = cancelar.Item1;
                    if (cancelou)
                    {
                        var notaRetorno = cancelar.Item2;

                        Byte[] xmlByte = Encoding.UTF8.GetBytes(notaRetorno.XML);

                        // An empty cancellation date becomes DateTime.MinValue; it is only saved
                        // when a date is present.
                        DateTime dtCancelamento = string.IsNullOrEmpty(notaRetorno.DataCancelamento) ? DateTime.MinValue : Convert.ToDateTime(notaRetorno.DataCancelamento);

                        if (notaRetorno.Status == "SUCESSO" && !string.IsNullOrEmpty(notaRetorno.DataCancelamento))
                            new NFSeBLL().setarCancelamento(handleNota, dtCancelamento.ToString(), notaRetorno.ChaveCancelamento, xmlByte, Convert.ToInt32(numeroNFSe), "SUCESSO");
                        else
                        {
                            // When the reply is not SUCESSO with a date, a non-empty Status is
                            // raised as an exception carrying that text.
                            result = notaRetorno.Status;

                            if (result != "")
                                throw new Exception("Não será possível cancelar a NFS-e.\n\n" + result);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }

            // The result is whether the service call itself reported success.
            return cancelou;
        }
        /// <summary>
        /// Lets only an AUTORIZADA record go on to cancellation; a missing record gets the same
        /// status message as any other status and returns false.
        /// </summary>
        public bool CancelarNotaServico(int ntaHandle, DateTime dataCancelamento, string motivo)
        {
            NotaNfse _retorno = new NFSeBLL().getNotaNFSePorNtaHandle(Convert.ToInt32(ntaHandle));
            if (_retorno != null)
            {
                if (_retorno.Situacao != "AUTORIZADA")
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.OperacaoPermitidaParaStatus, "NFS-e", "AUTORIZADA"));
                    return false;
                }
                else
                    return new NFSeUtil().ExecutarCancelamentoNotaServico(ntaHandle, _retorno.Handle, _retorno.NumeroNfSe.ToString(), dataCancelamento, motivo);
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.OperacaoPermitidaParaStatus, "NFS-e", "AUTORIZADA"));
                return false;
            }

        }
        /// <summary>
        /// Exports the NFS-e to PDF and returns the relative path "Plugins\NFSe\PDF\" plus the file
        /// name, but only when that file exists relative to the current directory. An empty pathXml
        /// or a missing file returns empty text. For example, "NFSe000123.pdf" yields
        /// "Plugins\NFSe\PDF\NFSe000123.pdf".
        /// </summary>
        public string ExportarNFSeParaPDF(int ntaHandle, ConfigNfse configNFSe, string pathXml, string nomeArquivoPdf)
        {
            var pdf = "";

            if (!string.IsNullOrEmpty(pathXml))
            {
                try
                {
                    using (var nfseHelper = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                    {
                        NFSe infNfse = NFSeBLL.setDadosNFSe(ntaHandle, configNFSe);
                        string retorno = nfseHelper.ExportarPDF(infNfse, pathXml, nomeArquivoPdf);
                        if (!String.IsNullOrEmpty(retorno))
                            throw new Exception(retorno);
                    }

                    // Assumes the helper wrote the PDF to this folder; the existence check below
                    // confirms it before the path is returned.
                    pdf = "Plugins\\NFSe\\PDF\\" + nomeArquivoPdf;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            if (!string.IsNullOrEmpty(pdf) && System.IO.File.Exists(pdf))
                return pdf;

            return "";
        }
        /// <summary>
        /// Queries the city service again and, unless the local record is cancelled, overwrites it
        /// as AUTORIZADA when the query succeeds. It returns whether the query succeeded.
        /// </summary>
        public bool SincronizarNFSe(int ntaHandle)
        {
            bool versanoatual = false;

            // Nothing is queried when the note cannot be loaded, and the method returns false.
            Notas nota1 = new NotasBLL().LoadNota(ntaHandle);

            if (nota1 != null)
            {
                // The configuration comes from the note's branch, the same way CancelarNFSe gets
                // it.
                var configNFSe = new NFSeBLL().getConfiguracoesPorFilial(nota1.FilHandle);
                NotaNfse _retorno = new NFSeBLL().getNotaNFSePorNtaHandle(ntaHandle);

                using (var nfse = new NFSeXHelper(NFSeBLL.setConfiguracoes(configNFSe)))
                {
                    // Read through the private lookup, which calls Clear before querying.
                    NotaNfse _nfse = getNotaNFSePorNtaHandle(ntaHandle);

                    if (_nfse != null)
                    {
                        // The query goes by NFS-e number and send protocol; the other criteria are
                        // left blank.
                        var consultar = nfse.Consultar(_nfse.NumeroNfSe.ToString(), "", "", "", _nfse.NrProtEnvio);
                        versanoatual = consultar.Item1;

                        // A cancelled record is never overwritten, yet the return value still
                        // reflects whether the query succeeded.
                        if (versanoatual && _nfse.Situacao != "CANCELADA")
                        {
                            var notaRetorno = consultar.Item2;

                            byte[] xmlBytes = Encoding.UTF8.GetBytes(notaRetorno.XML);

                            string retDataAut = notaRetorno.DataAutorizacao;
                            var retDataAutDate = Convert.ToDateTime(retDataAut);

                            // Uses the same field mapping as a successful send, except that the
                            // lot number is kept from the stored record.
                            new NFSeBLL().AtualizarNotaNFSe(ntaHandle, Convert.ToInt32(notaRetorno.NumeroNFSe), "", "",
                                "AUTORIZADA", notaRetorno.CodigoVerificacao,
                                string.IsNullOrEmpty(notaRetorno.Motivo) ? notaRetorno.Status : notaRetorno.Motivo, "", "",
                                "", ""
                                , DateTimeUtil.DataComHora(retDataAutDate), "", xmlBytes, _nfse.NumeroLote, notaRetorno.ChaveCancelamento);
                        }
                    }
                }
            }

            return versanoatual;
        }
        #region private methods
        /// <summary>
        /// Calls Clear on the NHibernate entity manager before querying and returns the first
        /// NotaNfse whose note handle matches, or null when none does; when several match, the
        /// first in query order is returned.
        /// </summary>
        private NotaNfse getNotaNFSePorNtaHandle(int ntaHandle)
        {
            new EntityManagerNHibernate().Clear();

            IList<NotaNfse> objects = new EntityManagerNHibernate().Consultar<NotaNfse>(x => x.NtaHandle.Handle == ntaHandle).ToList();

            if (objects.Count > 0)
                return objects[0];

            return null;
        }
        #endregion

        #endregion

    }
}
