/*
 * Adapts an electronic-invoice component to the IDocumentoEletronico contract. Private helpers
 * turn configuration strings into component settings, check whether a note's status allows an
 * operation, and build e-mail text from a template file. The public methods call the shared
 * componente field or a separate validator component, then wrap the outcome or any exception in a
 * Retorno. Receipts from cancel and query calls are XML, which ConverteXmlRetornoReceita parses
 * into a RetornoReceita. The config, configDir and componente fields are shared state, and
 * GetVencimentoCertificado replaces componente, so later cancel and query calls use the instance
 * it created.
 */
using NFeDataSetX;
using NFeX;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using DateTimeUtil = Zalneren.Componentes.eDoc.Infra.DateTimeUtil;
using Validacao = Zalneren.Componentes.eDoc.Infra.Validacao;
using System;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        #region component NFe
        /// <summary>
        /// Maps the operating-mode string by exact, case-sensitive comparison. Any unrecognised
        /// value, including null or "normal" in lower case, falls back to moNormal.
        /// </summary>
        private NFeX.ModoOperacaoNFe GetModoOperacao(string receitaModo)
        {
            if (receitaModo == "NORMAL") return NFeX.ModoOperacaoNFe.moNormal;
            else if (receitaModo == "EPEC") return NFeX.ModoOperacaoNFe.moEPEC;
            else if (receitaModo == "SVC-AN") return NFeX.ModoOperacaoNFe.moSVCAN;
            else if (receitaModo == "SVC-RS") return NFeX.ModoOperacaoNFe.moSVCRS;
            else return NFeX.ModoOperacaoNFe.moNormal;
        }

        /// <summary>
        /// Maps the certificate storage type by exact, case-sensitive match. Null or an unknown
        /// string falls back to ckFile.
        /// </summary>
        private NFeX.TipoCertificado GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory") return NFeX.TipoCertificado.ckMemory;
            else if (tipoCertificado == "LocalMachine") return NFeX.TipoCertificado.ckLocalMashine;
            else if (tipoCertificado == "File") return NFeX.TipoCertificado.ckFile;
            else if (tipoCertificado == "ActiveDirectory") return NFeX.TipoCertificado.ckActiveDirectory;
            else if (tipoCertificado == "SmartCard") return NFeX.TipoCertificado.ckSmartCard;
            else return NFeX.TipoCertificado.ckFile;
        }

        /// <summary>
        /// Creates a new component, assigns it to the shared componente field and reads the
        /// certificate's expiry date from it. The created instance stays in the field afterwards.
        /// </summary>
        private DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            try
            {
                componente = new NFeX.spdNFeX();

                componente.ConfigurarSoftwareHouse("<SOFTWARE_HOUSE_CNPJ>", "<SOFTWARE_HOUSE_TOKEN>");
                componente.NomeCertificado = nomeCertificado;

                // The component returns the expiry as text, and Convert.ToDateTime parses it with
                // the current culture.
                return Convert.ToDateTime(componente.GetVencimentoCertificado());
            }
            catch (Exception)
            {
                // Any failure, from creating the component or from parsing the date, is reported
                // as the current time rather than thrown, so callers cannot tell a failure apart
                // from a certificate that expires now.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// "3.10" maps to "5.0a". "4.00", and any other value including null, maps to "6.0".
        /// </summary>
        private string GetVersaoManual(string receitaVersaoManual)
        {
            if (receitaVersaoManual == "3.10") return "5.0a";
            else if (receitaVersaoManual == "4.00") return "6.0";
            else return "6.0";
        }

        /// <summary>
        /// Builds a RetornoReceita that always starts with Sucesso true and an empty failure
        /// message. Each field is filled only when its tag exists. LoadXml and the Convert calls
        /// throw on malformed XML or non-numeric text, and this method does not catch them. The
        /// public callers below catch them and turn them into an invalid Retorno.
        /// </summary>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            var retornoReceita = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(retornoXml);

            // The XmlNodeList indexer returns null for an index past the end of the list, so these
            // checks only test whether enough occurrences exist.
            if (doc.GetElementsByTagName("chNFe")[0] != null)
                retornoReceita.chave = doc.GetElementsByTagName("chNFe")[0].InnerText;

            // Takes the last of the first three cStat elements that exists. With three occurrences
            // the third is used. With two, the second is used. A fourth or later one is never
            // read. nProt, dhRegEvento and xMotivo follow the same rule.
            if (doc.GetElementsByTagName("cStat")[2] != null)
                retornoReceita.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[2].InnerText);
            else if (doc.GetElementsByTagName("cStat")[1] != null)
                retornoReceita.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[1].InnerText);
            else if (doc.GetElementsByTagName("cStat")[0] != null)
                retornoReceita.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[0].InnerText);

            // dhRecbto only looks at the first two occurrences and prefers the second.
            if (doc.GetElementsByTagName("dhRecbto")[1] != null)
                retornoReceita.dhRecbto = Convert.ToDateTime(doc.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (doc.GetElementsByTagName("dhRecbto")[0] != null)
                retornoReceita.dhRecbto = Convert.ToDateTime(doc.GetElementsByTagName("dhRecbto")[0].InnerText);

            if (doc.GetElementsByTagName("dhRegEvento")[2] != null)
                retornoReceita.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (doc.GetElementsByTagName("dhRegEvento")[1] != null)
                retornoReceita.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (doc.GetElementsByTagName("dhRegEvento")[0] != null)
                retornoReceita.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[0].InnerText);

            if (doc.GetElementsByTagName("nProt")[2] != null)
                retornoReceita.nProt = doc.GetElementsByTagName("nProt")[2].InnerText;
            else if (doc.GetElementsByTagName("nProt")[1] != null)
                retornoReceita.nProt = doc.GetElementsByTagName("nProt")[1].InnerText;
            else if (doc.GetElementsByTagName("nProt")[0] != null)
                retornoReceita.nProt = doc.GetElementsByTagName("nProt")[0].InnerText;

            // nRec, nSeqEvento, tpAmb, xEvento and chNFe always take the first occurrence only.
            if (doc.GetElementsByTagName("nRec")[0] != null)
                retornoReceita.nRec = doc.GetElementsByTagName("nRec")[0].InnerText;

            if (doc.GetElementsByTagName("nSeqEvento")[0] != null)
                retornoReceita.nSeqEvento = Convert.ToInt32(doc.GetElementsByTagName("nSeqEvento")[0].InnerText);

            if (doc.GetElementsByTagName("tpAmb")[0] != null)
                retornoReceita.tpAmb = Convert.ToInt32(doc.GetElementsByTagName("tpAmb")[0].InnerText);

            if (doc.GetElementsByTagName("xEvento")[0] != null)
                retornoReceita.xEvento = doc.GetElementsByTagName("xEvento")[0].InnerText;

            if (doc.GetElementsByTagName("xMotivo")[2] != null)
                retornoReceita.xMotivo = doc.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (doc.GetElementsByTagName("xMotivo")[1] != null)
                retornoReceita.xMotivo = doc.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (doc.GetElementsByTagName("xMotivo")[0] != null)
                retornoReceita.xMotivo = doc.GetElementsByTagName("xMotivo")[0].InnerText;

            return retornoReceita;
        }

        /// <summary>
        /// Starts valid and sets a message only when the status forbids the operation. Validity is
        /// then derived from whether a message was set. An operation name not listed, or a case
        /// mismatch, leaves the message empty, so the result is valid.
        /// </summary>
        private Retorno ValidarSituacao(Nota nfe, string operacao)
        {
            var retorno = new Retorno(true);

            switch (operacao)
            {
                case "Cancelar":
                    // The order matters here: an already cancelled note gets its own message
                    // before the general "only authorised" rule is applied.
                    if (nfe.NfeStatus == "CANCELADA") retorno.Message = "O documento já está cancelado.";
                    else if (nfe.NfeStatus != "AUTORIZADA") retorno.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA") retorno.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA") retorno.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Enviar":
                    // Sending is allowed only for a note with no status yet (null or empty) or one
                    // that ended as ERRO or REJEITADA. Any other status is treated as already
                    // sent.
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA") retorno.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA") retorno.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA") retorno.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    break;
            }

            retorno.IsValid = string.IsNullOrEmpty(retorno.Message);
            return retorno;
        }

        /// <summary>
        /// Appends one line ending in "\n" for each empty field among SMTP, address and password.
        /// The result is valid only when all three are filled. For example, with only the password
        /// missing, the message is that single line and IsValid is false.
        /// </summary>
        private Retorno ValidaConfigEmail(Config config)
        {
            Retorno retorno = new Retorno(true);
            var mensagem = $"{(string.IsNullOrEmpty(config.EmailSmtp) ? $"Campo SMTP não informado.\n" : "")}{(string.IsNullOrEmpty(config.EmailEndereco) ? $"Campo E-mail não informado.\n" : "")}{(string.IsNullOrEmpty(config.EmailSenha) ? $"Campo Senha do E-mail não informado.\n" : "")}";

            retorno.IsValid = string.IsNullOrEmpty(mensagem);
            retorno.Message = mensagem;

            return retorno;
        }

        private string getMensagemEmail(Zalneren.Componentes.eDoc.Dto.Config config, Zalneren.Componentes.eDoc.Dto.Nota nfe)
        {
            string mensagem = "";
            // A CANCELADA note uses the cancellation template path. Every other status uses the
            // normal template.
            string caminhoArquivoMensagem = nfe.NfeStatus == "CANCELADA" ? config.EmailMensagemCancelamento : config.EmailMensagem;

            // When the configured template is absent a default file is written and its path is
            // returned, so the existence check below finds it.
            if (!File.Exists(caminhoArquivoMensagem)) caminhoArquivoMensagem = CriarArquivoMensagemEmail(nfe);

            // Checked again because CriarArquivoMensagemEmail may return a path that still does
            // not exist. In that case the method returns an empty string.
            if (File.Exists(caminhoArquivoMensagem))
            {
                string[] sLines = System.IO.File.ReadAllLines(caminhoArquivoMensagem);
                // Each line gets "\n" appended, so the text always ends with a newline, even if
                // the file did not.
                foreach (string line in sLines) mensagem += $"{line}\n";

                // The tokens are plain-text markers replaced one after another. String.Replace
                // with a null value removes the token, so a note field that is null leaves nothing
                // in its place.
                mensagem = mensagem.Replace("*NOME_EMPRESA", nfe.EmiRazaoSocial);
                mensagem = mensagem.Replace("*NOME_CLIENTE", nfe.DestRazaoSocial);
                // The date is formatted as dd/MM/yyyy after the time part is removed. The total
                // uses "N2" in the current culture, so the thousands and decimal separators follow
                // the machine's settings.
                mensagem = mensagem.Replace("*DATA_EMISSAO", DateTimeUtil.RemoveHoras(nfe.NfeDataEmissao).ToString("dd/MM/yyyy"));
                mensagem = mensagem.Replace("*NUMERO_NOTA", nfe.NfeNumero);
                mensagem = mensagem.Replace("*SERIE_NOTA", nfe.NfeSerie);
                mensagem = mensagem.Replace("*TOTAL_NOTA", nfe.ValorTotalNf.ToString("N2"));
                mensagem = mensagem.Replace("*CHAVE_NFE", nfe.NfeChave);
                mensagem = mensagem.Replace("*PROTOCOLO_AUTORIZACAO", nfe.NfeNrprotenvio);
            }

            return mensagem;
        }

        /// <summary>
        /// Reads the template path from the config field, not from the config passed to
        /// getMensagemEmail, and picks the cancellation or normal path by status in the same way.
        /// </summary>
        private string CriarArquivoMensagemEmail(Zalneren.Componentes.eDoc.Dto.Nota nfce)
        {
            var caminhoMensagemEmail = nfce.NfeStatus == "CANCELADA" ? config.EmailMensagemCancelamento : config.EmailMensagem;

            // An empty configured path is replaced by the default message text itself, and that
            // text is then checked as if it were a path.
            if (string.IsNullOrEmpty(caminhoMensagemEmail)) caminhoMensagemEmail = "Segue em anexo a sua DANFCE";
            if (!File.Exists(caminhoMensagemEmail))
            {
                // The fallback file is written to the executable's directory, under the
                // cancellation or normal file name chosen by status. It is overwritten on every
                // call that reaches this point, and its path is returned.
                string caminhoArquivo = configDir.getPathDiretorioExe(true) + (nfce.NfeStatus == "CANCELADA" ? configDir.GetArquivoMensagemEmailCancelamento : configDir.GetArquivoMensagemEmail);
                File.WriteAllText(caminhoArquivo, "Segue em anexo a sua DANFCE");
                return caminhoArquivo;
            }

            // Reached only when the path being checked exists. The configured path is returned
            // again as read from config.
            return nfce.NfeStatus == "CANCELADA" ? config.EmailMensagemCancelamento : config.EmailMensagem;
        }
        #endregion

        #region IDocumentoEletronico
        /// <summary>
        /// The XML sent to the validator comes from two places. For an authorised or cancelled note
        /// it is the stored recipient XML file. For any other status it is the lot XML built from
        /// the note. The validation result is only shown when exibirHtml is true. The returned
        /// Retorno reports only a missing file or an exception.
        /// </summary>
        public Retorno Auditar(Nota nota, bool exibirHtml)
        {
            var retorno = new Retorno(true);

            try
            {
                // Despite its name, this variable holds the XML text, not a file path.
                var caminhoXmlParaAuditoria = "";

                if (nota.NfeStatus == "AUTORIZADA" || nota.NfeStatus == "CANCELADA")
                {
                    string caminhoArquivo = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);

                    if (File.Exists(caminhoArquivo))
                    {
                        var eDocXml = new XmlDocument();
                        eDocXml.Load(caminhoArquivo);

                        caminhoXmlParaAuditoria = eDocXml.OuterXml;
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = $"Não foi encontrado o arquivo {caminhoArquivo}.";
                    }
                }
                else
                {
                    var dsXml = ConverterToDatasetXEnvio(nota);
                    caminhoXmlParaAuditoria = dsXml.LoteNFe;
                }

                // Returns early when there is no XML. Depending on the branch taken, the Retorno
                // is either invalid with the missing-file message, or still valid when the built
                // lot XML was empty.
                if (string.IsNullOrEmpty(caminhoXmlParaAuditoria)) return retorno;

                // Templates and error logs of the validator share one "Auditor\" folder under the
                // default directory next to the executable.
                var caminhoAuditor = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioDefault + "Auditor\\";

                ValidadorClientX.spdValidadorClientX validador = new ValidadorClientX.spdValidadorClientX();

                validador.ExibirRegrasValidacao = true;
                validador.DiretorioTemplates = caminhoAuditor;
                validador.DiretorioLogErro = caminhoAuditor;
                validador.Servidor = "http://validadornfe.tecnospeed.com.br:8181/validadorgui/validar";
                validador.CodigoProduto = 1;
                validador.Estagio = ValidadorClientX.TEstagio.esProducao;
                validador.TipoResposta = ValidadorClientX.TResposta.trJSON;
                validador.HeigthHtml = 600;
                validador.WidthHtml = 800;
                // Automatic rule updates are off, so validation uses whatever templates already
                // sit in the Auditor folder.
                validador.AtualizarRegrasAutomaticamente = false;

                // The "|" argument is passed to ValidarXml unchanged. The response is requested as
                // JSON.
                var rValidador = validador.ValidarXml(caminhoXmlParaAuditoria, "|");
                if (exibirHtml) validador.ShowHtml(rValidador);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Same flow as the note-based overload, but the XML always comes from the given file. A
        /// missing file returns an invalid Retorno with the path in the message and the validator
        /// is never run.
        /// </summary>
        public Retorno Auditar(string pathXml, bool exibirHtml)
        {
            var retorno = new Retorno(true);

            try
            {
                var caminhoXmlParaAuditoria = "";


                if (System.IO.File.Exists(pathXml))
                {
                    var eDocXml = new XmlDocument();
                    eDocXml.Load(pathXml);

                    caminhoXmlParaAuditoria = eDocXml.OuterXml;
                }
                else
                {
                    retorno.IsValid = false;
                    retorno.Message = $"Não foi encontrado o arquivo {pathXml}.";
                }


                if (string.IsNullOrEmpty(caminhoXmlParaAuditoria)) return retorno;

                var caminhoAuditor = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioDefault + "Auditor\\";

                ValidadorClientX.spdValidadorClientX validador = new ValidadorClientX.spdValidadorClientX();

                validador.ExibirRegrasValidacao = true;
                validador.DiretorioTemplates = caminhoAuditor;
                validador.DiretorioLogErro = caminhoAuditor;
                validador.Servidor = "http://validadornfe.tecnospeed.com.br:8181/validadorgui/validar";
                validador.CodigoProduto = 1;
                validador.Estagio = ValidadorClientX.TEstagio.esProducao;
                validador.TipoResposta = ValidadorClientX.TResposta.trJSON;
                validador.HeigthHtml = 600;
                validador.WidthHtml = 800;
                validador.AtualizarRegrasAutomaticamente = false;

                var rValidador = validador.ValidarXml(caminhoXmlParaAuditoria, "|");
                if (exibirHtml) validador.ShowHtml(rValidador);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Sends the cancellation event through the shared componente and parses its XML receipt
        /// into Data. Only chave, numProtocoloEnvio, justificativa and dataHoraCancelamento are
        /// passed to the component here, together with the configured time zone.
        /// </summary>
        public Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio,
            string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            var retorno = new Retorno(true);

            try
            {
                // The timestamp is formatted without an offset, for example 2023-04-05T14:30:00,
                // and the offset is supplied separately through config.FusoHorario.
                string retornoXml = componente.CancelarNFeEvento(chave, numProtocoloEnvio, justificativa, dataHoraCancelamento.ToString("yyyy-MM-ddTHH:mm:ss"), 1, config.FusoHorario);
                retorno.Data = ConverteXmlRetornoReceita(retornoXml);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                // The message includes the inner exception's text when there is one, so errors
                // wrapped by the component stay visible.
                retorno.Message = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Queries the note by its access key through the shared componente. Only chave reaches the
        /// component. The model and CNPJ arguments are not used in this method.
        /// </summary>
        public Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            var retorno = new Retorno(true);

            try
            {
                string retornoXml = componente.ConsultarNF(chave);
                retorno.Data = ConverteXmlRetornoReceita(retornoXml);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Waits 50 ms on the calling thread before querying the receipt number. The parsed
        /// receipt, or the exception text, is returned just as in the other queries.
        /// </summary>
        public Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            var retorno = new Retorno(true);

            try
            {
                System.Threading.Thread.Sleep(50);
                string retornoXml = componente.ConsultarRecibo(numeroRecibo);
                retorno.Data = ConverteXmlRetornoReceita(retornoXml);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Loads an NF-e XML file into a dataset converter and copies its header fields into an
        /// InformacaoArquivoNFe, which is returned in Data with Processar set to true. Any parsing
        /// or lookup failure ends in the catch block with an invalid Retorno and no Data.
        /// </summary>
        public Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            var retorno = new Retorno(true);
            var informacaoArquivoNFe = new InformacaoArquivoNFe();

            try
            {
                NFeDataSetX.spdNFeDataSetX converterXml = new NFeDataSetX.spdNFeDataSetX();

                // The instance returned by getConverterXmlParaDataset replaces the new one and is
                // the one read with GetCampo below.
                converterXml = getConverterXmlParaDataset(converterXml, pathArquivoXml, "");

                informacaoArquivoNFe.Processar = true;
                informacaoArquivoNFe.PathXml = pathArquivoXml;

                // Drops the first three characters of the Id field and keeps the next 44. An Id
                // shorter than 47 characters throws ArgumentOutOfRangeException, which is caught
                // below.
                informacaoArquivoNFe.Chave = converterXml.GetCampo("Id_A03").Substring(3, 44);
                informacaoArquivoNFe.Modelo = Convert.ToInt32(converterXml.GetCampo("mod_B06"));
                informacaoArquivoNFe.Numero = converterXml.GetCampo("nNF_B08");
                informacaoArquivoNFe.Serie = converterXml.GetCampo("serie_B07");
                // The emission date is parsed with the current culture, while the total below uses
                // the invariant culture.
                informacaoArquivoNFe.Data = Convert.ToDateTime(converterXml.GetCampo("dhEmi_B09"));
                // The value is parsed with the invariant culture, so "1234.50" becomes 1234.50
                // whatever the current culture. A missing vNF_W16 yields zero.
                informacaoArquivoNFe.Total = converterXml.GetCampo("vNF_W16") != null ? Convert.ToDecimal(converterXml.GetCampo("vNF_W16"), System.Globalization.CultureInfo.InvariantCulture) : decimal.Zero;
                informacaoArquivoNFe.EmitenteNome = converterXml.GetCampo("xNome_C03").RetornarEscapeXml();

                // The CNPJ field is preferred. The CPF field is used only when the CNPJ field is
                // null or empty.
                var docFederalEmitente = !string.IsNullOrEmpty(converterXml.GetCampo("CNPJ_C02")) ? converterXml.GetCampo("CNPJ_C02") : converterXml.GetCampo("CPF_C02a");
                // Chooses the format from the length: a 14-character value such as
                // "12345678000195" gets CNPJ formatting, and any other length, such as an 11-digit
                // CPF, gets CPF formatting.
                informacaoArquivoNFe.EmitenteCpfCnpj = docFederalEmitente.Length == 14 ? Validacao.FormatarCNPJ(docFederalEmitente) : Validacao.FormatarCPF(docFederalEmitente);

                informacaoArquivoNFe.DestinatarioNome = converterXml.GetCampo("xNome_E04").RetornarEscapeXml();

                // The recipient's document follows the same rule, preferring CNPJ_E02 and falling
                // back to CPF_E03, and is formatted by length as above.
                var docFederalDestinatario = !string.IsNullOrEmpty(converterXml.GetCampo("CNPJ_E02")) ? converterXml.GetCampo("CNPJ_E02") : converterXml.GetCampo("CPF_E03");
                informacaoArquivoNFe.DestinatarioCpfCnpj = docFederalDestinatario.Length == 14 ? Validacao.FormatarCNPJ(docFederalDestinatario) : Validacao.FormatarCPF(docFederalDestinatario);

                informacaoArquivoNFe.DestinatarioCidade = converterXml.GetCampo("xMun_E11").RetornarEscapeXml();
                informacaoArquivoNFe.DestinatarioUF = converterXml.GetCampo("UF_E12");

                // The note-type handle is not read from the XML. It always comes from the current
                // configuration.
                informacaoArquivoNFe.HandleTipoNota = config.ImpNFeHandleTipoNota;

                retorno.Data = informacaoArquivoNFe;
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }
        #endregion
    }
}
