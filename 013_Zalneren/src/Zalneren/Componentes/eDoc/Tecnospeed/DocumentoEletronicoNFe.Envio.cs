/*
 * Implements sending, correction-letter, e-mail, printing, preview, export, number voiding and
 * service-status operations for electronic invoices on top of the componente, config and configDir
 * fields shared by the partial class. Most public operations wrap their work in try/catch and
 * report through a Retorno that starts valid and is set invalid with a message on failure, so
 * exceptions rarely leave them. Replies from the component arrive as XML strings that are loaded
 * into XmlDocument and read by tag name, mainly cStat and xMotivo, and specific cStat values
 * decide success. Files are located through configDir path builders: Enviar writes the signed XML
 * into the filial's send directory, Imprimir, Visualizar and Exportar read stored XML, and
 * EnviarPorEmail may call Exportar to produce the PDF it attaches.
 */
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        #region Metodos

        /// <summary>
        /// Sends a correction letter event and judges the outcome from the component's XML reply.
        /// Only cStat 135 or 136 count as success; in that case the event XML the component left in
        /// its recipient directory is moved to the correction-letter path for this sequence and
        /// filial. Any other cStat, including an empty one when the reply has no cStat at all,
        /// marks the result invalid while keeping the xMotivo message.
        /// </summary>
        public Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            var retorno = new Retorno(true);

            try
            {
                string cStat = string.Empty;
                // The correction text is passed through the RemoverCaracteresEspeciaisXml
                // extension before it reaches the component.
                var xmlRetorno = componente.EnviarCCe(chave, texto.RemoverCaracteresEspeciaisXml(), dtHrEvento, codOrgao, idLote, seqEvento, fusoHorario);

                XmlDocument ret = new XmlDocument();
                ret.LoadXml(xmlRetorno);

                // XmlNodeList returns null for an index past its end, so this prefers the second
                // cStat element and falls back to the first; with two cStat elements the second
                // one's text is used, with one element the first, with none cStat stays empty.
                if (ret.GetElementsByTagName("cStat")[1] != null)
                    cStat = ret.GetElementsByTagName("cStat")[1].InnerText;
                else if (ret.GetElementsByTagName("cStat")[0] != null)
                    cStat = ret.GetElementsByTagName("cStat")[0].InnerText;

                // xMotivo follows the same second-then-first rule, and the message is set on
                // success as well as on rejection.
                if (ret.GetElementsByTagName("xMotivo")[1] != null)
                    retorno.Message = ret.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (ret.GetElementsByTagName("xMotivo")[0] != null)
                    retorno.Message = ret.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat == "135" || cStat == "136")
                {
                    // Built by plain concatenation, so DiretorioXmlDestinatario must already end
                    // with a path separator for this to name a file inside that directory.
                    var origem = $"{componente.DiretorioXmlDestinatario}{chave}-cce.xml";

                    // When the component left no file here the event still counts as accepted and
                    // nothing is moved.
                    if (File.Exists(origem))
                    {
                        var destino = configDir.getPathArquivoXmlCartaCorrecao(chave, $"{seqEvento}", cnpjFilial, null);
                        // File.Move throws when the destination already exists, which lands in the
                        // catch below and turns an accepted event into an invalid result carrying
                        // the IO message.
                        File.Move(origem, destino);
                    }
                }
                else
                    retorno.IsValid = false;

            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable reply in LoadXml, is reported with the
                // exception text alone.
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// The current subject is saved before the try and restored after the catch, so it is put
        /// back on success and failure alike; message, HTML flag and recipient set below are not
        /// restored and stay on the component for later calls. If no file exists at the computed
        /// path nothing is sent and the result remains valid with no message.
        /// </summary>
        public Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            // Enviar e-mail de CC-e para destinatário.
            var retorno = new Retorno(true);
            var assunto = componente.EmailAssunto;

            try
            {
                var caminhoCC = configDir.getPathArquivoXmlCartaCorrecao(chave, seqEvento, cnpjFilial, conteudoXml);

                if (File.Exists(caminhoCC))
                {
                    componente.EmailAssunto = "Carta de Correção Eletrônica (CC-e)";
                    componente.EmailMensagem = "Segue em anexo Carta de Correção Eletrônica (CC-e)";
                    componente.EmailConteudoHtml = false;
                    componente.EmailDestinatario = emailDestinatario;
                    componente.EnviarCCeDestinatario(caminhoCC);
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Enviar E-mail Carta de Correção -> " + e.Message;
            }

            // Restoring here, outside the try, keeps the correction-letter subject from leaking
            // into the next invoice e-mail.
            componente.EmailAssunto = assunto;

            return retorno;
        }

        /// <summary>
        /// Transmits an invoice and always puts a RetornoReceita into Data, whether or not it
        /// succeeded. Notes in mode FS-IA or FS-DA that already have a key are resent from their
        /// stored XML; all others are converted, signed and saved, then either recorded as offline
        /// or sent synchronously. Only RetornoReceita.Sucesso decides validity; the returned
        /// message on failure is generic and the detail lives in MensagemFalha.
        /// </summary>
        public Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null)
        {
            var retorno = new Retorno(true);

            // Inicialização das variáveis para o modo OffLine do NFC-e/NF-e
            var retornoReceita = new RetornoReceita() { MensagemFalha = string.Empty, Sucesso = true };

            // Read once up front so the offline decision below uses the configuration as it was
            // when the call started.
            var receitaModoId = config._ReceitaModoId;

            try
            {
                // Processo de Retenção Tecnospeed.
                if ((nota.NfeModo == "FS-IA" || nota.NfeModo == "FS-DA") && !string.IsNullOrEmpty(nota.NfeChave))
                {
                    // The stored file must come from an earlier emission of this key for the same
                    // emitter CNPJ.
                    var pathXML = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);

                    if (File.Exists(pathXML))
                    {
                        var conteudoXML = string.Empty;
                        using (var sr = new StreamReader(pathXML)) { conteudoXML = sr.ReadToEnd(); }

                        // The stored XML is sent exactly as read, without rebuilding it from the
                        // nota or signing it again.
                        var retornoEmissao = componente.EnviarNFSincrono("00001", conteudoXML, false);
                        retornoReceita = ConverteXmlRetornoReceita(retornoEmissao);
                    }
                    else
                    {
                        // A missing file fails the send with a message naming the path, and no
                        // transmission is attempted.
                        retornoReceita.Sucesso = false;
                        retornoReceita.xMotivo = string.Format("Não foi encontrado o arquivo {0}", pathXML);
                        retornoReceita.MensagemFalha = retornoReceita.xMotivo;
                    }
                }
                else
                {
                    // This inner try only rethrows unchanged, so every failure here is formatted
                    // by the outer catch.
                    try
                    {
                        //Segundo a nota fiscal se for homologação insere a frase(NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL).
                        if (config.ReceitaAmbiente == "HOMOLOGAÇÃO")
                        {
                            // The recipient name is replaced before ConverterToDatasetXEnvio runs,
                            // so the conversion sees the phrase instead of the real name.
                            nota.DestRazaoSocial = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                        }

                        var nfeDataSetX = ConverterToDatasetXEnvio(nota);

                        var loteNFe = nfeDataSetX.LoteNFe;

                        var arquivoAssinado = componente.AssinarNota(loteNFe);

                        string retornoEmissao = string.Empty;

                        // Takes 44 characters after a three-character prefix of the Id_A03 value,
                        // which is the access key under the NF-e Id layout; a value shorter than
                        // 47 characters throws ArgumentOutOfRangeException and ends up in the
                        // outer catch.
                        var chave = nfeDataSetX.GetCampo("Id_A03").Substring(3, 44);
                        // The file name is the key plus .xml appended directly to the filial
                        // directory, so that directory string must end with a separator.
                        var pathArquivo = configDir.getDiretorioFilial(configDir.getPathDiretorioXmlEnvio(), nota.EmiCnpjcpf) + chave + ".xml";

                        // Sobrescreve o XML caso a NF-e/NFC-e seja reemitida.
                        if (File.Exists(pathArquivo))
                            File.Delete(pathArquivo);

                        // The signed XML is written as UTF-8 without a byte order mark and before
                        // any transmission, so the file exists even when the send later fails or
                        // the note is kept offline.
                        File.WriteAllBytes(pathArquivo, System.Text.Encoding.UTF8.GetBytes(arquivoAssinado));

                        // Transmissão do NFC-e/NF-e em OffLine.
                        if ((receitaModoId == "2"
                            || receitaModoId == "5") && nota.NfeStatus != "REJEITADA")
                        {
                            retornoReceita = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NF-e em modo OffLine",
                                xMotivo = "Enviada NF-e em modo OffLine",
                                chave = chave
                            };
                        }
                        else
                        {
                            // The component reply is turned into a RetornoReceita by
                            // ConverteXmlRetornoReceita, whose Sucesso decides the outcome below.
                            retornoEmissao = componente.EnviarNFSincrono("00001", arquivoAssinado, false);
                            retornoReceita = ConverteXmlRetornoReceita(retornoEmissao);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only one level of InnerException is included in the failure text; deeper causes
                // are not reported.
                retornoReceita.Sucesso = false;
                retornoReceita.MensagemFalha = ex.InnerException != null ?
                    string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) :
                    string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            if (retornoReceita.Sucesso)
            {
                retorno.Data = retornoReceita;
            }
            else
            {
                retorno.IsValid = false;
                retorno.Message = "Erro ao enviar documento";
                retorno.Data = retornoReceita;
            }

            return retorno;
        }

        /// <summary>
        /// E-mails the invoice XML, optionally its DANFE PDF and, for cancelled notes, the
        /// cancellation XML. Invalid e-mail settings stop before any path is built and return the
        /// reason from ValidaConfigEmail. The stored invoice XML must exist, otherwise nothing is
        /// sent and the result names the missing path.
        /// </summary>
        public Retorno EnviarPorEmail(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                // If the e-mail settings are invalid the method sends nothing and returns an invalid
                // result carrying the reason held in configEmail.
                Retorno configEmail = ValidaConfigEmail(config);
                if (!configEmail.IsValid)
                {
                    retorno.IsValid = false;
                    retorno.Message = configEmail.Message;
                }
                if (configEmail.IsValid)
                {
                    var caminhoXML = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);
                    var caminhoPDF = configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf);
                    // The cancellation attachment path is computed only for status CANCELADA; its
                    // existence is not checked before it is attached.
                    var caminhoCancelamento = nota.NfeStatus == "CANCELADA" ? configDir.getPathArquivoXmlCancelamento(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo) : "";

                    // When PDF attachment is enabled and the PDF is missing, Exportar is called to
                    // create it; if Exportar reports failure the PDF is dropped and the e-mail
                    // goes out without it. With attachment disabled the PDF path is cleared even
                    // if the file exists.
                    if (config.EmailAnexarDanfePdf)
                    {
                        if (!File.Exists(caminhoPDF))
                        {
                            Retorno retornoPDF = Exportar(nota);
                            if (!retornoPDF.IsValid)
                                caminhoPDF = "";
                        }
                    }
                    else
                        caminhoPDF = "";

                    if (File.Exists(caminhoXML))
                    {
                        componente.EmailMensagem = getMensagemEmail(config, nota);
                        // The HTML flag is a case-insensitive search for the literal tag, so a
                        // message starting "<html><body>" is sent as HTML while one with "<html
                        // lang=...>" and no bare <html> is sent as plain text.
                        componente.EmailConteudoHtml = componente.EmailMensagem.ToUpper().Contains("<HTML>");
                        componente.EmailDestinatario = GetEmailsDestinatarios(config, nota);

                        List<string> lstAttach = new List<string>();
                        if (caminhoPDF != "")
                            lstAttach.Add(caminhoPDF);
                        if (caminhoXML != "")
                            lstAttach.Add(caminhoXML);
                        if (caminhoCancelamento != "")
                            lstAttach.Add(caminhoCancelamento);

                        // The SMTP user doubles as the sender address, and the subject is whatever
                        // EmailAssunto currently holds on the component.
                        Retorno retornoEmail = EnviaEmail.EnviarEmail(componente.EmailServidor, componente.EmailUsuario, componente.EmailSenha,
                            componente.EmailPorta, componente.EmailTimeOut, componente.EmailAutenticacao, componente.EmailUsuario,
                            componente.EmailDestinatario, componente.EmailCC, componente.EmailAssunto, componente.EmailMensagem, lstAttach, true);

                        // The outcome of the mail send is copied as is, so a delivery failure
                        // surfaces with the mailer's own message.
                        retorno.IsValid = retornoEmail.IsValid;
                        retorno.Message = retornoEmail.Message;
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo [[" + caminhoXML + "]].";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Prints the DANFE of a note that passes ValidarSituacao for "Imprimir" on the configured
        /// default printer. Status ENVIADA reads the stored send XML, AUTORIZADA the recipient XML;
        /// any other status leaves the path empty, File.Exists("") is false, and the result becomes
        /// invalid with the not-found message.
        /// </summary>
        public Retorno Imprimir(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                Retorno retornoSituacao = ValidarSituacao(nota, "Imprimir");
                if (retornoSituacao.IsValid)
                {
                    var caminhoXML = "";
                    if (nota.NfeStatus == "ENVIADA")
                        caminhoXML = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.FilialCnpjCpf);
                    else if (nota.NfeStatus == "AUTORIZADA")
                        caminhoXML = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);

                    if (File.Exists(caminhoXML))
                    {
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            // The file is loaded into an XmlDocument and its InnerXml is what the
                            // component receives, so a malformed file throws here and is reported
                            // by the outer catch.
                            xmlDoc.Load(caminhoXML);

                            componente.ImprimirDanfe("00001", xmlDoc.InnerXml, "", config.DanfeImpressoraPadrao);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + caminhoXML + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Resolves the correction-letter path from key, sequence, filial and the given XML bytes
        /// and hands it to componente.VisualizarCCe; any failure is returned with the "Erro
        /// Visualizar Carta de Correção" prefix.
        /// </summary>
        public Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);

            try
            {
                var caminhoCC = configDir.getPathArquivoXmlCartaCorrecao(chave, seqEvento, cnpjFilial, conteudoXml);

                componente.VisualizarCCe(caminhoCC);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Builds a multi-line summary of the note with one field per line separated by \n; only a
        /// failure while reading the nota fields, such as a null nota, makes it invalid.
        /// </summary>
        public Retorno Informacao(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                retorno.Message = "Filial = " + nota.FilHandle.ToString() + "\nNúmero Nota = " + nota.NfeNumero + "\nModo = " + nota.NfeModo + "\nStatus = " +
            nota.NfeStatus + "\nChave = " + nota.NfeChave + "\nInformação = " + nota.NfeInformacao + "\nDanfe Impressa = " + nota.NfeDanfeimpressa + "\nE-mail Enviado = " + nota.NfeEmailenviado;
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Voids a range of invoice numbers and always returns the parsed RetornoReceita in Data.
        /// Success requires cStat 102; any other value marks the result invalid but leaves Message
        /// empty, so callers must read xMotivo from Data. A reply without cStat throws
        /// NullReferenceException and a non-numeric one FormatException, both caught by the inner
        /// catch with the "Erro Inutilização" prefix.
        /// </summary>
        public Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            var retorno = new Retorno(true);
            var retornoReceita = new RetornoReceita();
            try
            {
                var xmlEnviar = string.Empty;
                var xmlRetorno = string.Empty;

                try
                {
                    xmlRetorno = componente.InutilizarNF("", ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);

                    XmlDocument ret = new XmlDocument();
                    ret.LoadXml(xmlRetorno);

                    retornoReceita.cStat = Convert.ToInt32(ret.GetElementsByTagName("cStat")[0].InnerText);
                    if (ret.GetElementsByTagName("xMotivo")[0] != null)
                        retornoReceita.xMotivo = ret.GetElementsByTagName("xMotivo")[0].InnerText;
                    if (ret.GetElementsByTagName("nProt")[0] != null)
                        retornoReceita.nProt = ret.GetElementsByTagName("nProt")[0].InnerText;

                    if (retornoReceita.cStat != 102)
                        retorno.IsValid = false;
                }
                catch (Exception ex)
                {
                    retorno.IsValid = false;
                    retorno.Message = "Erro Inutilização -> " + ex.Message;
                }

                retorno.Data = retornoReceita;

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;

                return retorno;
            }
        }

        /// <summary>
        /// Delegates to Auditar with true.
        /// </summary>
        public Retorno Validar(Nota nota)
        {
            return Auditar(nota, true);
        }

        /// <summary>
        /// Shows the DANFE on screen using the same status rule as Imprimir, also validated under
        /// "Imprimir". When no stored XML is found, including for statuses other than ENVIADA and
        /// AUTORIZADA, a preview is generated from the nota data and the configured DANFE model
        /// instead of returning an error.
        /// </summary>
        public Retorno Visualizar(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                Retorno retornoSituacao = ValidarSituacao(nota, "Imprimir");
                if (retornoSituacao.IsValid)
                {
                    var caminhoXML = "";
                    if (nota.NfeStatus == "ENVIADA")
                        caminhoXML = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.FilialCnpjCpf);
                    else if (nota.NfeStatus == "AUTORIZADA")
                        caminhoXML = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf,nota.Arquivo);

                    if (File.Exists(caminhoXML))
                    {
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(caminhoXML);


                            componente.VisualizarDanfe("00001", xmlDoc.InnerXml, "");
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        // This fallback converts the nota the same way Enviar does, but nothing is
                        // signed or written to disk.
                        var nfeDataSetX = ConverterToDatasetXEnvio(nota);
                        var loteNFe = nfeDataSetX.LoteNFe;
                        var nomePDF = componente.PreverDanfe(loteNFe, config.DanfePathArquivoModelo);
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Previews the DANFE of an arbitrary XML file with the given model; a missing or malformed
        /// file is reported through the returned Retorno.
        /// </summary>
        public Retorno Visualizar(string pathXml, string pathModelo)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathXml);

                componente.PreverDanfe(xmlDoc.InnerXml, pathModelo);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        public Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe,
              DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);

            try
            {
                var caminhoCC = configDir.getPathArquivoXmlCartaCorrecao(chave, seqEvento, cnpjFilial, conteudoXml);

                componente.VisualizarCCe(caminhoCC);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Writes the DANFE of a validated note to the PDF path for its key and filial. It always
        /// reads the recipient XML, whatever the status, so a note without that file yields an
        /// invalid result naming the path.
        /// </summary>
        public Retorno Exportar(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                Retorno retornoSituacao = ValidarSituacao(nota, "Exportar");
                if (retornoSituacao.IsValid)
                {
                    var caminhoXML = "";
                    caminhoXML = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);
                    var caminhoPDF = configDir.getPathArquivoPDF(nota.NfeChave, nota.FilialCnpjCpf);

                    if (File.Exists(caminhoXML))
                    {
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            xmlDoc.Load(caminhoXML);
                            var tipoExportar = 1;
                            // Export type 1 is passed with caminhoPDF as the target, which is the
                            // same path EnviarPorEmail checks for before attaching.
                            componente.ExportarDanfe("00001", xmlDoc.InnerXml, "", tipoExportar, caminhoPDF);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + caminhoXML + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Joins the recipient, the configured copy address and the carrier e-mail with semicolons,
        /// skipping empty ones; for example, recipient "a@x" with no copy address and carrier "b@y"
        /// gives "a@x;b@y", and all three empty give "". Only the recipient address is trimmed.
        /// </summary>
        public string GetEmailsDestinatarios(Config config, Nota nota)
        {
            var strEmailNFe = "";
            if (!string.IsNullOrEmpty(nota.DestEmail))
                strEmailNFe = nota.DestEmail.Trim();
            if (!string.IsNullOrEmpty(config.EmailEnderecoCopia))
            {
                if (strEmailNFe != "")
                    strEmailNFe += ";";
                strEmailNFe += config.EmailEnderecoCopia;
            }
            if (!string.IsNullOrEmpty(nota.TransEmail))
            {
                if (strEmailNFe != "")
                    strEmailNFe += ";";
                strEmailNFe += nota.TransEmail;
            }
            return strEmailNFe;
        }

        /// <summary>
        /// Only drops the reference to the component; nothing on it is closed or released here.
        /// </summary>
        public void Dispose()
        {
            componente = null;
        }

        /// <summary>
        /// Queries the tax authority service status; success requires cStat 107, and xMotivo
        /// becomes the message in both outcomes. A null config or an empty certificate name throws
        /// before the component is called. Component and parsing failures are caught by the inner
        /// catch with an "Erro Status Serviço" prefix, so only the two checks above reach the outer
        /// catch, which replaces the certificate message with the fixed token "errorCert" for
        /// callers to test.
        /// </summary>
        public Retorno StatusReceita()
        {
            var retorno = new Retorno(true);
            try
            {
                if (config != null)
                {
                    if (!string.IsNullOrEmpty(config.CertificadoNome))
                    {
                        try
                        {
                            var xmlRet = componente.StatusDoServico();

                            XmlDocument ret = new XmlDocument();
                            ret.LoadXml(xmlRet);

                            var cStat = ret.GetElementsByTagName("cStat")[0].InnerText;
                            retorno.Message = ret.GetElementsByTagName("xMotivo")[0].InnerText;

                            if (cStat != "107")
                                retorno.IsValid = false;
                        }
                        catch (Exception ex1)
                        {
                            retorno.IsValid = false;
                            retorno.Message = "Erro Status Serviço -> " + ex1.Message;
                        }
                    }
                    else
                        throw new Exception("Certificado não encontrado.");
                }
                else
                    throw new Exception("Configuração não encontrada.");
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                if (ex.Message.Contains("Certificado não encontrado."))
                    retorno.Message = "errorCert";
                else
                    retorno.Message = ex.Message;
            }
            return retorno;
        }
        #endregion
    }
}
