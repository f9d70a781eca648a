/*
 * Wraps the spdNFeX component in one helper that sets it up from a ConfigNfe and then uses it to
 * transmit, cancel and query invoices, register correction and recipient events, print and e-mail
 * DANFE and CC-e documents, and turn invoice XML into import entities. ConfigurarComponente must
 * run first because it builds the componente field. Most operations then reach that field through
 * the Componente property, which throws when the field is null or its Versao differs from
 * cVersaoComponente. Service replies arrive as XML strings: most methods read cStat and xMotivo
 * from them and compare cStat with the class constants, while ConverteXmlRetornoReceita maps
 * fuller replies into a RetornoReceita. The dataset field is shared scratch state that the
 * sending, XML-building and import methods create, fill through Converter, read with GetCampo and
 * set back to null in a finally block.
 */
using NFeDataSetX;
using NFeX;
using Zalneren.Component.Infra.Extensions;
using Zalneren.EDoc.Entity;
using Zalneren.EDoc.NFe.Componente;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Component.Infra.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ValidadorClientX;

namespace Zalneren.EDoc.NFe
{
    /// <summary>
    /// Holds a single configured component per instance, so a method that changes component
    /// properties (e-mail text, recipient, manual version) leaves those values in place for every
    /// later call on the same helper.
    /// </summary>
    public class NFeHelper
    {
        /// <summary>
        /// Set only by ConfigurarComponente and GetVencimentoCertificado, and cleared by
        /// FinalizarComponente. Other code should read it through Componente so the null and
        /// version checks run.
        /// </summary>
        private spdNFeX componente;
        /// <summary>
        /// Scratch dataset that exists only while Enviar, getMontarXmlEnvioNFe or one of the two
        /// import converters runs. Each of them sets it to null in a finally block, so it is null
        /// between calls.
        /// </summary>
        private spdNFeDataSetX dataset;
        /// <summary>
        /// Created fresh on each getAuditarXmlNFe call and set back to null in that method's
        /// finally block.
        /// </summary>
        private spdValidadorClientX validador;

        /// <summary>
        /// Compared with componente.Versao on every Componente access. If the installed library
        /// reports any other string, every operation that goes through Componente throws before
        /// doing anything.
        /// </summary>
        private static string cVersaoComponente = "13.1.84.6536";
        /// <summary>
        /// The cStat that Inutilizar treats as a successful number-range invalidation. Any other
        /// value makes Inutilizar report false.
        /// </summary>
        private static string cStatInutilizacao = "102";
        /// <summary>
        /// The cStat that StatusServico treats as "service running". Any other value is reported as
        /// not ok.
        /// </summary>
        private static string cStatStatusServicoOk = "107";
        /// <summary>
        /// getConsultarCadastro fills an InformacoesPessoa only when the reply carries this cStat.
        /// Otherwise it returns ok false and no person.
        /// </summary>
        private static string cStatConsultaCadastroComUmaOcorrencia = "111";
        /// <summary>
        /// Together with the next constant, the only cStat values that EnviarCCe and
        /// EnviarManifestacaoDestinatario accept as a registered event.
        /// </summary>
        private static string cStatEventoRegistradoVinculado = "135";
        private static string cStatEventoRegistradoNaoVinculado = "136";
        /// <summary>
        /// ConsultarDistribuicaoDFe and its by-key variant unpack docZip entries only when the
        /// first cStat equals this value.
        /// </summary>
        private static string cStatDocumentoLocalizado = "138";
        /// <summary>
        /// DownloadNFe and DownloadNFeDFe report success only when the selected cStat equals this
        /// value.
        /// </summary>
        private static string cStatDownloadDisponibilizado = "140";
        /// <summary>
        /// Closing tag of the protocol block. getConverterXmlParaImportacaoNFe searches the raw XML
        /// text for it to decide whether protocol data exists to read.
        /// </summary>
        private const string cTxtInfPro = "</infProt>";

        /// <summary>
        /// Retorna o componente inicializado e validado
        /// </summary>
        public spdNFeX Componente
        {
            // Each read re-runs both checks, so a method that touches Componente several times in
            // a row checks the version on each touch.
            get
            {
                // Null until ConfigurarComponente has run, and null again after
                // FinalizarComponente.
                if (componente == null)
                    throw new Exception("Falta configurar o componente NF-e.");

                // Plain string equality: a component that reports a different build string is
                // rejected even if it would otherwise work.
                if (componente.Versao != cVersaoComponente)
                    throw new Exception(@"A versão do componente NF-e não está correta. Favor instalar as dependências da versão ->" + cVersaoComponente);

                return componente;
            }
        }

        #region Public Methods

        /// <summary>
        /// Configura o Componente de Nota Fiscal Eletronica
        /// </summary>
        public void ConfigurarComponente(ConfigNfe config, ResponsavelTecnico infResponsavelTecnico)
        {
            // Builds a brand-new component on every call, so settings from an earlier
            // configuration do not carry over except through the saved nfeConfig.ini. Any
            // exception is rethrown to the caller.
            try
            {
                // Replaces the field before anything else runs. If a later step throws, the field
                // already holds this partly configured instance, and Componente will return it as
                // long as the version matches.
                componente = new spdNFeX();
                componente.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");

                //Configurando as Pastas do sistema
                Zalneren.EDoc.NFe.Componente.Config.CriaEstruturaDiretorios(config._VersaoArquivos);

                // The ini is loaded before the explicit property assignments below, so any value
                // set from config overrides the same value read from the file.
                string pathNFeConfigIni = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\nfeConfig.ini";
                if (File.Exists(pathNFeConfigIni))
                {
                    try
                    {
                        // If loading fails, the file is deleted and the exception is rethrown, so
                        // the next call finds no ini and configures purely from config.
                        componente.LoadConfig(pathNFeConfigIni);
                    }
                    catch (System.Exception)
                    {
                        File.Delete(pathNFeConfigIni);
                        throw;
                    }
                }

                //Configurando o Ambiente de Emissão
                componente.Ambiente = config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" ? Ambiente.akProducao : Ambiente.akHomologacao;
                // The environment test upper-cases ReceitaAmbiente and compares it with
                // "PRODUÇÃO". Any other text, including a spelling without the accent, selects
                // homologação. Unknown ReceitaModo values fall back to moNormal in
                // GetModoOperacao.
                componente.ModoOperacao = GetModoOperacao(config.ReceitaModo);

                //Filial
                componente.CNPJ = config.FilHandle.CgcCpf.RemoverNaoNumericos();

                //Configurações do certificado digital
                componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
                // An empty PIN is passed as null rather than as an empty string.
                componente.NomeCertificado = config.CertificadoNome;
                componente.PINCODE = !string.IsNullOrEmpty(config.CertificadoPinCode) ? config.CertificadoPinCode : null;

                //Configurações gerais para emissão dos documentos
                componente.UF = config.FilHandle.CidHandle.UfHandle.Sigla;
                // GetVersaoManual maps the config's manual version ("3.10" gives "5.0a", anything
                // else gives "6.0") to the value the component expects.
                componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
                componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);

                //Configurar Caminhos de Arquivos
                componente.ArquivoServidoresHom = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\nfeServidoresHom.ini";
                componente.ArquivoServidoresProd = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\nfeServidoresProd.ini";
                componente.DiretorioEsquemas = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFe\Esquemas\{0}\", config._VersaoArquivos);
                componente.DiretorioLog = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\Log\";
                componente.DiretorioTemplates = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFe\Templates\{0}\", config._VersaoArquivos);
                componente.DiretorioXmlDestinatario = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlDestinatario();
                // Uses DownloadDiretorio when it is set. Otherwise it uses the notes-received
                // folder for the CNPJ assigned two steps earlier, which is why the CNPJ must be
                // set before this line.
                componente.DiretorioDownloads = !string.IsNullOrEmpty(config.DownloadDiretorio) ? config.DownloadDiretorio : Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlNotasDestinadas(componente.CNPJ);

                //Configurações para o envio do email
                componente.EmailServidor = config.EmailSmtp;
                componente.EmailAutenticacao = config.EmailAutenticacaoSsl;
                componente.EmailPorta = config.EmailPorta;
                componente.EmailUsuario = config.EmailUsuario;
                componente.EmailSenha = config.EmailSenha;
                componente.EmailTimeOut = config.EmailTimeOut;
                componente.EmailRemetente = config.EmailEndereco;
                componente.EmailCC = config.EmailEnderecoCopia;
                componente.AnexarDanfePDF = config.EmailAnexarDanfePdf;
                componente.EmailAssunto = config.EmailAssunto;
                componente.EmailMensagem = config.EmailMensagem;

                //Configurações do Diagnóstico
                componente.DiagnosticMode = config.DiagnosticMode;

                //Configurações da DANFE
                if (config.DanfeFormatoImpressao == 0)
                {
                    // DanfeFormatoImpressao 0 sets the portrait model, 1 the landscape model and 2
                    // the simplified model. Any other value sets none of them and leaves
                    // DanfeSimplificado unchanged. When no custom path is given, all three fall
                    // back to the same retrato.rtm in the versioned Danfe templates folder.
                    componente.ModeloRetrato = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFe\Templates\{0}\Danfe\retrato.rtm", config._VersaoArquivos);
                    componente.DanfeSimplificado = false;
                }
                else if (config.DanfeFormatoImpressao == 1)
                {
                    componente.ModeloPaisagem = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFe\Templates\{0}\Danfe\retrato.rtm", config._VersaoArquivos);
                    componente.DanfeSimplificado = false;
                }
                else if (config.DanfeFormatoImpressao == 2)
                {
                    componente.ModeloDanfeSimplificado = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFe\Templates\{0}\Danfe\retrato.rtm", config._VersaoArquivos);
                    componente.DanfeSimplificado = true;
                }

                componente.LogotipoEmitente = config.DanfePathArquivoLogotipo;
                componente.QtdeCopias = config.DanfeQuantidadeCopias;
                componente.FraseContingencia = config.DanfeFraseContingencia;
                componente.FraseHomologacao = config.DanfeFraseHomologacao;
                componente.LineDelimiter = config.DanfeDelimitador;
                componente.ImprimirDuplicata = config.DanfeImprimirDuplicatas;
                componente.MensagemFCP = config.DanfeImprimirMensagemFCP;
                componente.MensagemPartilhaAutomatica = config.DanfeImprimirMensagemPartilha;
                // Always forced on, whatever the config holds.
                componente.ImprimirUnidadeTributada = true;

				//Informando os dados do Responsável Técnico
				if (infResponsavelTecnico != null && !string.IsNullOrEmpty(infResponsavelTecnico.IdCSRT))
					componente.IdCSRT = infResponsavelTecnico.IdCSRT;
				// Both technical-responsible values are applied only when the object is non-null
				// and the value is non-empty. Otherwise the component keeps whatever nfeConfig.ini
				// loaded, or nothing.
				if (infResponsavelTecnico != null && !string.IsNullOrEmpty(infResponsavelTecnico.CSRT))
					componente.CSRT = infResponsavelTecnico.CSRT;

				//Salvando o arquivo de configuração
				if (config._SalvarConfigIni)
                {
                    // The file is written after every property has been assigned, so the saved ini
                    // matches this configuration.
                    componente.SaveConfig(Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\nfeConfig.ini");
                    // Clearing the flag on the caller's config object means later calls with the
                    // same object, such as the reconfiguration in
                    // ConverterArquivoLayoutRecParaXml, do not rewrite the ini.
                    config._SalvarConfigIni = false; //alterando a variável que esta em memoria
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cancela a NF-e
        /// </summary>
        public RetornoReceita Cancelar(string chave, DateTime dataHoraCancelamento, string protocolo, string justificativa, string fusoHorario)
        {
            // The result starts as a success. If no exception occurs, the whole object is replaced
            // by the parsed reply, whose Sucesso is also always true, so callers must inspect
            // cStat to know whether the cancellation was accepted.
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                // The cancellation time is sent as local time without an offset, in
                // yyyy-MM-ddTHH:mm:ss form. The offset travels separately in fusoHorario.
                string result = Componente.CancelarNFeEvento(chave, protocolo, justificativa, dataHoraCancelamento.ToString("yyyy-MM-ddTHH:mm:ss"), 1, fusoHorario);
                retorno = ConverteXmlRetornoReceita(result);
            }
            catch (System.Exception ex)
            {
                // Reached both for component failures and for reply parsing failures in
                // ConverteXmlRetornoReceita. The message includes the inner exception text when
                // one exists.
                retorno.Sucesso = false;
                retorno.MensagemFalha = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                                                                                : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Consulta uma NF-e a partir da sua chave
        /// </summary>
        public RetornoReceita ConsultarPorChave(string chave)
        {
            // Like Cancelar, Sucesso only signals that the call and the parsing did not throw. The
            // service outcome is in cStat and xMotivo.
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                string result = Componente.ConsultarNF(chave);
                retorno = ConverteXmlRetornoReceita(result);
            }
            catch (System.Exception ex)
            {
                retorno.Sucesso = false;
                retorno.MensagemFalha = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                                                                                : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Consulta uma NF-e a partir do seu recibo
        /// </summary>
        public RetornoReceita ConsultarPorRecibo(string numRecibo)
        {
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                // Waits 50 ms before every receipt query.
                System.Threading.Thread.Sleep(50);
                string result = Componente.ConsultarRecibo(numRecibo);
                retorno = ConverteXmlRetornoReceita(result);
            }
            catch (System.Exception ex)
            {
                retorno.Sucesso = false;
                retorno.MensagemFalha = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                                                                                : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Enviar a NF-e para receita
        /// </summary>
        public RetornoReceita Enviar(ConfigNfe config, v_NFe_Nota nfe,
                                                        List<v_NFe_ItemNota> nfeItens,
                                                        List<v_NFe_Parcela> nfeParcelas,
                                                        List<v_NFe_InfAdicionais> nfeInfAdicionais,
                                                        List<v_NFe_InfComplementares> nfeInfComplementares,
                                                        List<v_NFe_Transporte> nfeTransporte,
                                                        List<v_NFe_NotaReferenciada> nfeReferenciada,
                                                        List<v_NFe_NotaEndereco> nfeNotaEndereco,
                                                        ResponsavelTecnico infResponsavelTecnico)
        {
            // Returns a RetornoReceita in every path. Exceptions are caught at the outer level and
            // turned into Sucesso false, and chave is kept when it had already been derived.
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };
            // Read once up front because the offline decision below depends on it.
            string receitaModoId = config._ReceitaModoId;
            string chave = string.Empty;

            try
            {
                // For NfeModo FS-IA or FS-DA with a chave already recorded, the note is not
                // rebuilt. The signed XML stored under that chave for the emitter is read back and
                // resent unchanged.
                if ((nfe.NfeModo == "FS-IA" || nfe.NfeModo == "FS-DA") && !string.IsNullOrEmpty(nfe.NfeChave))
                {
                    string pathXmlEnvio = Zalneren.EDoc.NFe.Componente.Config.getPathArquivoXmlEnvio(nfe.NfeChave, nfe.EmiCnpjcpf);
                    if (File.Exists(pathXmlEnvio))
                    {
                        string conteudoXmlNFEEnvio = string.Empty;

                        using (StreamReader sr = new StreamReader(pathXmlEnvio))
                        {
                            conteudoXmlNFEEnvio = sr.ReadToEnd();
                        }

                        // The stored file is sent as is, so it must already be the signed XML that
                        // the normal branch writes.
                        string resultado = Componente.EnviarNFSincrono("00001", conteudoXmlNFEEnvio, false);
                        retorno = ConverteXmlRetornoReceita(resultado);
                    }
                    else
                    {
                        // A missing stored file is reported as a failure with no service call.
                        // xMotivo and MensagemFalha carry the same text.
                        retorno.Sucesso = false;
                        retorno.xMotivo = string.Format("Não foi encontrado o arquivo {0}", pathXmlEnvio);
                        retorno.MensagemFalha = retorno.xMotivo;
                    }
                }
                else
                {
                    try
                    {
                        // Converter fills the dataset from the entity lists, and LoteNFe then
                        // yields the unsigned lot XML that is passed to AssinarNota.
                        dataset = new spdNFeDataSetX();
                        dataset = Zalneren.EDoc.NFe.Componente.Converter.ToDatasetXEnvio(dataset, config, nfe, nfeItens, nfeParcelas, nfeInfAdicionais, nfeInfComplementares, nfeTransporte, nfeReferenciada, nfeNotaEndereco, infResponsavelTecnico);
                        string conteudoXmlNFe = dataset.LoteNFe;

						// Assinar nota
						string conteudoXmlNFeAssinado = Componente.AssinarNota(conteudoXmlNFe);
                        string conteudoXmlResposta = string.Empty;

                        //Copiando o XML Enviado com a chave
                        chave = dataset.GetCampo("Id_A03").Substring(3, 44);
                        // Id_A03 holds "NFe" followed by the 44-digit access key, so Substring(3,
                        // 44) drops the three-letter prefix. The signed XML is then written,
                        // replacing any earlier file, to the filial's send folder as chave.xml.
                        // The FS-IA/FS-DA resend branch later reads that file back.
                        string pathXml = Zalneren.EDoc.NFe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlEnvio(), nfe.EmiCnpjcpf) + chave + ".xml";
                        if (File.Exists(pathXml)) File.Delete(pathXml);
                        File.WriteAllBytes(pathXml, System.Text.Encoding.UTF8.GetBytes(conteudoXmlNFeAssinado));

                        //Se nota for offline, termina aqui a execução do método
                        if ((receitaModoId == "2" || receitaModoId == "5") && nfe.NfeStatus != "REJEITADA")
                        {
                            // With _ReceitaModoId "2" or "5", a note that is not REJEITADA is only
                            // signed and saved, never transmitted. The result is a success with
                            // cStat 0, the current time and the chave. A REJEITADA note in those
                            // modes is transmitted like any other.
                            retorno = new RetornoReceita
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
                            // Synchronous send of the signed XML. The reply is parsed like every
                            // other service reply.
                            conteudoXmlResposta = Componente.EnviarNFSincrono("00001", conteudoXmlNFeAssinado, false);
                            retorno = ConverteXmlRetornoReceita(conteudoXmlResposta);
                        }

                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        // Runs whether or not an exception occurred, so the shared dataset field
                        // never outlives this call.
                        dataset = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any earlier result, including a parsed reply, is kept and only flagged as failed
                // with the message attached.
                retorno.Sucesso = false;
                retorno.MensagemFalha = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                                                                                : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);

                // Attaches chave only when it was derived before the failure, for example when
                // signing succeeded but saving or sending threw.
                if (!string.IsNullOrEmpty(chave))
                    retorno.chave = chave;
            }

            return retorno;
        }

        /// <summary>
        /// Envia a NF-e por e-mail para destinatário informado
        /// </summary>
        public Tuple<bool, string> EnviarPorEmail(string emailDestinatario, string mensagem, string pathXml, string pathPdf, string pathOutros)
        {
            // Success means no exception was thrown. The returned string is empty on success and
            // holds the exception message otherwise.
            string MsgErro = string.Empty;
            try
            {
                Componente.EmailMensagem = mensagem;
                // Message and recipient are written into the shared component and stay there after
                // the call. A message that contains <html> in any letter case is marked as HTML
                // content.
                Componente.EmailConteudoHtml = mensagem.ToUpper().Contains("<HTML>");
                Componente.EmailDestinatario = emailDestinatario;

                // Any of the three attachment paths may be whatever the caller passes. The
                // component decides how to treat each one.
                Componente.EnviarNotaDestinatarioAnexos(pathPdf, pathXml, pathOutros);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool emailEnviado = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(emailEnviado, MsgErro);
        }

        /// <summary>
        /// Inutilza uma faixa de NF-e válidas
        /// </summary>
        public Tuple<bool, string, string> Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            // Returns success, xMotivo and nProt. xMotivo and nProt stay empty when their tags are
            // missing, and success is true only when the first cStat equals cStatInutilizacao.
            bool inutilizado = true;
            string xMotivo = string.Empty;
            string nProt = string.Empty;

            try
            {
                // The first argument is always passed as an empty string.
                string result = Componente.InutilizarNF(string.Empty, ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(result);

                // The first cStat is required: if the tag is missing, indexing returns null and
                // reading InnerText throws, which the catch reports as a failure.
                string cStat = xmlDoc.GetElementsByTagName("cStat")[0].InnerText;

                // An out-of-range index on the node list returns null rather than throwing, so
                // these checks safely skip absent tags.
                if (xmlDoc.GetElementsByTagName("xMotivo")[0] != null)
                    xMotivo = xmlDoc.GetElementsByTagName("xMotivo")[0].InnerText;

                if (xmlDoc.GetElementsByTagName("nProt")[0] != null)
                    nProt = xmlDoc.GetElementsByTagName("nProt")[0].InnerText;

                if (cStat != cStatInutilizacao)
                    inutilizado = false;
            }
            catch (System.Exception ex)
            {
                inutilizado = false;
                xMotivo = "Erro Inutilização -> " + ex.Message;
            }

            return new Tuple<bool, string, string>(inutilizado, xMotivo, nProt);
        }

        /// <summary>
        /// Utilizado para verificar se o serviço está ok
        /// </summary>
        public Tuple<bool, string> StatusServico()
        {
            // Unlike Inutilizar, both cStat and xMotivo are read without null checks, so a reply
            // without either tag ends in the catch with ok false.
            bool ok = true;
            string xMotivo = string.Empty;
            try
            {
                string result = Componente.StatusDoServico();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(result);

                string cStat = xmlDoc.GetElementsByTagName("cStat")[0].InnerText;
                xMotivo = xmlDoc.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat != cStatStatusServicoOk)
                    ok = false;
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Status Serviço -> " + ex.Message;
            }

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Visualiza o Danfe com o modelo informado
        /// </summary>
        public Tuple<bool, string> PreverDanfe(string conteudoXmlNFe, string pathModeloDanfe)
        {
            // Passes the XML content and the model path straight to the component. Success simply
            // means no exception.
            string MsgErro = string.Empty;
            try
            {
                Componente.PreverDanfe(conteudoXmlNFe, pathModeloDanfe);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeVisualizada = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeVisualizada, MsgErro);
        }

        /// <summary>
        /// Imprime o Danfe
        /// </summary>
        public Tuple<bool, string> ImprimirDanfe(string pathXml, string nomeImpressora)
        {
            string MsgErro = string.Empty;
            try
            {
                // Loads the file only to hand its InnerXml string to the component. A missing or
                // malformed file is reported through the catch.
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);
                Componente.ImprimirDanfe("00001", xDoc.InnerXml, string.Empty, nomeImpressora);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeImpressa = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeImpressa, MsgErro);
        }

        /// <summary>
        /// Visualiza o Danfe
        /// </summary>
        public Tuple<bool, string> VisualizarDanfe(string pathXml)
        {
            string MsgErro = string.Empty;
            try
            {
                // Same file-to-string step as ImprimirDanfe, then the component shows the DANFE
                // instead of printing it.
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);

                Componente.VisualizarDanfe("00001", xDoc.InnerXml, string.Empty);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeVisualizada = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeVisualizada, MsgErro);
        }

        /// <summary>
        /// Previews the DANFE from an XML file with an explicit model, through the component's
        /// preview call used by PreverDanfe. The method name suggests notes without an
        /// authorisation protocol.
        /// </summary>
        public Tuple<bool, string> VisualizarDanfeXmlNaoAutorizado(string pathXml, string pathModelo)
        {
            string MsgErro = string.Empty;
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);
                Componente.PreverDanfe(xDoc.InnerXml, pathModelo);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeVisualizada = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeVisualizada, MsgErro);
        }

        /// <summary>
        /// Exporta o Danfe para PDF
        /// </summary>
        public Tuple<bool, string> ExportarDanfe(string pathXml, string pathPdf)
        {
            // The XML file is read and passed as a string. The PDF target path goes to the
            // component together with the option chosen below.
            string MsgErro = string.Empty;
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);
                int opcao = 1;  //1 - Abrir Salvar Como da Danfe, 2 - Salva já na Url passada
                Componente.ExportarDanfe("00001", xDoc.InnerXml, string.Empty, opcao, pathPdf);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeExportada = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeExportada, MsgErro);
        }

        /// <summary>
        /// Editar o modelo do Danfe
        /// </summary>
        public Tuple<bool, string> EditarModeloDanfe(string pathXml, string pathModeloDanfe)
        {
            // Opens the DANFE model editor against the given XML and model file. As in the other
            // DANFE helpers, success only means nothing threw.
            string MsgErro = string.Empty;

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);
                Componente.EditarModeloDanfe("00001", xDoc.InnerXml, pathModeloDanfe);
            }
            catch (System.Exception ex)
            {
                MsgErro = ex.Message;
            }

            bool danfeEditada = string.IsNullOrEmpty(MsgErro);
            return new Tuple<bool, string>(danfeEditada, MsgErro);
        }

        #endregion //Public Methods

        #region Private Methods

        /// <summary>
        /// Converte o XML retornado da receita em um objeto
        /// </summary>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            // Does not catch anything: LoadXml, Convert.ToInt32 and Convert.ToDateTime exceptions
            // reach the calling method's catch. Tags that are absent leave their properties at
            // default values.
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            XmlDocument xmlRetorno = new XmlDocument();
            // Any XML reply works here, and getConverterXmlParaImportacaoNFe also passes a whole
            // processed NF-e file.
            xmlRetorno.LoadXml(retornoXml);

            // Takes the first chNFe in document order.
            if (xmlRetorno.GetElementsByTagName("chNFe")[0] != null)
                retorno.chave = xmlRetorno.GetElementsByTagName("chNFe")[0].InnerText;

            // GetElementsByTagName lists matches in document order across all nesting levels, and
            // the code prefers the third, then the second, then the first. In a reply with a lot
            // cStat and a protocol cStat, index 1 exists and index 2 does not, so the protocol's
            // code is used.
            if (xmlRetorno.GetElementsByTagName("cStat")[2] != null)
                retorno.cStat = Convert.ToInt32(xmlRetorno.GetElementsByTagName("cStat")[2].InnerText);
            else if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                retorno.cStat = Convert.ToInt32(xmlRetorno.GetElementsByTagName("cStat")[1].InnerText);
            else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                retorno.cStat = Convert.ToInt32(xmlRetorno.GetElementsByTagName("cStat")[0].InnerText);

            // Receipt time prefers the second occurrence and falls back to the first. Conversion
            // uses the current culture's date parsing.
            if (xmlRetorno.GetElementsByTagName("dhRecbto")[1] != null)
                retorno.dhRecbto = Convert.ToDateTime(xmlRetorno.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (xmlRetorno.GetElementsByTagName("dhRecbto")[0] != null)
                retorno.dhRecbto = Convert.ToDateTime(xmlRetorno.GetElementsByTagName("dhRecbto")[0].InnerText);

            // The event registration time follows the same third, second, first order as cStat.
            if (xmlRetorno.GetElementsByTagName("dhRegEvento")[2] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetorno.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (xmlRetorno.GetElementsByTagName("dhRegEvento")[1] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetorno.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (xmlRetorno.GetElementsByTagName("dhRegEvento")[0] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetorno.GetElementsByTagName("dhRegEvento")[0].InnerText);

            // The protocol number also prefers the most deeply listed occurrence, up to the third.
            if (xmlRetorno.GetElementsByTagName("nProt")[2] != null)
                retorno.nProt = xmlRetorno.GetElementsByTagName("nProt")[2].InnerText;
            else if (xmlRetorno.GetElementsByTagName("nProt")[1] != null)
                retorno.nProt = xmlRetorno.GetElementsByTagName("nProt")[1].InnerText;
            else if (xmlRetorno.GetElementsByTagName("nProt")[0] != null)
                retorno.nProt = xmlRetorno.GetElementsByTagName("nProt")[0].InnerText;

            // Receipt number, event sequence, environment and event text are taken from the first
            // occurrence only.
            if (xmlRetorno.GetElementsByTagName("nRec")[0] != null)
                retorno.nRec = xmlRetorno.GetElementsByTagName("nRec")[0].InnerText;

            if (xmlRetorno.GetElementsByTagName("nSeqEvento")[0] != null)
                retorno.nSeqEvento = Convert.ToInt32(xmlRetorno.GetElementsByTagName("nSeqEvento")[0].InnerText);

            if (xmlRetorno.GetElementsByTagName("tpAmb")[0] != null)
                retorno.tpAmb = Convert.ToInt32(xmlRetorno.GetElementsByTagName("tpAmb")[0].InnerText);

            if (xmlRetorno.GetElementsByTagName("xEvento")[0] != null)
                retorno.xEvento = xmlRetorno.GetElementsByTagName("xEvento")[0].InnerText;

            // xMotivo uses the same third, second, first order as cStat, so the message matches
            // the selected code when both tags are paired in the reply.
            if (xmlRetorno.GetElementsByTagName("xMotivo")[2] != null)
                retorno.xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                retorno.xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                retorno.xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

            // Sucesso is always true here. Only the calling method's catch sets it to false.
            return retorno;
        }

        /// <summary>
        /// Retorna a lista de certificados digitais instalados na máquina
        /// </summary>
        public string GetListarCertificados()
        {
            // A bare component of its own lists them, so Componente keeps the settings from
            // ConfigurarComponente.
            var componente = new spdNFeX();
            componente.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
            return componente.ListarCertificados("|");
        }

        /// <summary>
        /// Retorna a data de vencimento do certificado informado
        /// </summary>
        public DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            // Any failure, including an unknown certificate name or an unparsable date, is hidden
            // behind the current time as the returned value.
            try
            {
                componente = new spdNFeX();

                componente.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
                componente.NomeCertificado = nomeCertificado;
                return Convert.ToDateTime(componente.GetVencimentoCertificado());
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

		/// <summary>
		/// Retorna a versão manual
		/// </summary>
		public string GetVersaoManual(string receitaVersaoManual)
        {
            // Only "3.10" maps to manual "5.0a". "4.00" and every other value, null included, map
            // to "6.0".
            if (receitaVersaoManual == "3.10")
                return "5.0a";
            else if (receitaVersaoManual == "4.00")
                return "6.0";
			else
				return "6.0";
		}

        /// <summary>
        /// Retorna o tipo de certificado associado a NF-e
        /// </summary>
        public TipoCertificado GetTipoCertificado(string tipoCertificado)
        {
            // Exact, case-sensitive names. Anything unrecognised, null included, becomes ckFile.
            if (tipoCertificado == "Memory")
                return TipoCertificado.ckMemory;
            else if (tipoCertificado == "LocalMachine")
                return TipoCertificado.ckLocalMashine;
            else if (tipoCertificado == "File")
                return TipoCertificado.ckFile;
            else if (tipoCertificado == "ActiveDirectory")
                return TipoCertificado.ckActiveDirectory;
            else if (tipoCertificado == "SmartCard")
                return TipoCertificado.ckSmartCard;
            else
                return TipoCertificado.ckFile;
        }

        /// <summary>
        /// Retorna o Modo de Emissão da NF-e
        /// </summary>
        public ModoOperacaoNFe GetModoOperacao(string receitaModo)
        {
            // Exact, case-sensitive codes. Anything unrecognised becomes moNormal, the same as
            // "NORMAL".
            if (receitaModo == "NORMAL")
                return ModoOperacaoNFe.moNormal;
            else if (receitaModo == "EPEC")
                return ModoOperacaoNFe.moEPEC;
            else if (receitaModo == "SVC-AN")
                return ModoOperacaoNFe.moSVCAN;
            else if (receitaModo == "SVC-RS")
                return ModoOperacaoNFe.moSVCRS;
            else
                return ModoOperacaoNFe.moNormal;
        }

        /// <summary>
        /// Enviar a NF-e Carta de Correção
        /// </summary>
        public Tuple<bool, string> EnviarCCe(string chave,
											 string texto,
											 string dtHrEvento,
											 string codOrgao,
											 string idLote,
											 int seqEvento,
											 string fusoHorario,
											 string cnpjFilial)
        {
            // Returns success and xMotivo. Success needs cStat 135 or 136, and a failure while
            // moving the saved file afterwards also turns it into false.
            bool enviadaCCe = true;
            string xMotivo = string.Empty;
            string cStat = string.Empty;

            try
            {
                // Characters that are special in XML are removed from the correction text before
                // it is sent.
                string result = Componente.EnviarCCe(chave,
																 texto.RemoverCaracteresEspeciaisXml(),
																 dtHrEvento,
																 codOrgao,
																 idLote,
																 seqEvento,
																 fusoHorario);

                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                // Prefers the second cStat, which is the event's own code when the reply holds
                // both a lot code and an event code, and falls back to the first.
                if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

                // Both accepted codes mean the event was registered, whatever else the reply says.
                if (cStat != cStatEventoRegistradoVinculado && cStat != cStatEventoRegistradoNaoVinculado)
                    enviadaCCe = false;
                else
                {
                    //Renomear arquivo se necessário
                    string pathNFeNaPasta = Componente.DiretorioXmlDestinatario + chave + "-cce.xml";
                    // The component leaves chave-cce.xml in its destination folder. When present,
                    // that file is moved to the filial's correction-letter path keyed by chave and
                    // sequence. File.Move throws if the target already exists, and the catch then
                    // reports failure even though the event was registered.
                    if (File.Exists(pathNFeNaPasta))
                    {
                        string pathXmlCce = Zalneren.EDoc.NFe.Componente.Config.getPathArquivoXmlCartaCorrecao(chave, seqEvento.ToString(), cnpjFilial, null);
                        File.Move(pathNFeNaPasta, pathXmlCce);
                    }
                }
            }
            catch (System.Exception ex)
            {
                enviadaCCe = false;
                xMotivo = "Erro Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(enviadaCCe, xMotivo);
        }

        /// <summary>
        /// Visualiza o Modelo Carta de Correção usado
        /// </summary>
        public Tuple<bool, string> VisualizarCCe(string pathXmlCCe)
        {
            // Shows the correction letter from the given XML path. Only exceptions turn the result
            // false.
            bool visualizarCCe = true;
            string xMotivo = string.Empty;
            try
            {
                Componente.VisualizarCCe(pathXmlCCe);
            }
            catch (System.Exception ex)
            {
                visualizarCCe = false;
                xMotivo = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(visualizarCCe, xMotivo);
        }

        /// <summary>
        /// Editar o modelo de Carta de Correção
        /// </summary>
        public Tuple<bool, string> EditarModeloCCe(string pathXmlCCe)
        {
            // Opens the correction-letter model editor. Errors come back as a message prefixed
            // with the operation name.
            bool ok = true;
            string xMotivo = string.Empty;

            try
            {
                Componente.EditarModeloCCe(pathXmlCCe);
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Editar Modelo de Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Imprimir Carta de Correção
        /// </summary>
        public Tuple<bool, string> ImprimirCCe(string pathXmlCCe, string nomeImpressora)
        {
            // Prints the correction letter on the named printer. The printer name goes straight to
            // the component.
            bool ok = true;
            string xMotivo = string.Empty;

            try
            {
                Componente.ImprimirCCe(pathXmlCCe, nomeImpressora);
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Imprimir Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Envia a Carta de Correção por e-mail para destinatário informado
        /// </summary>
        public Tuple<bool, string> EnviarEmailCCe(ConfigNfe config, string pathXmlCCe, string emailDestinatario)
        {
            // Temporarily changes the shared component's e-mail settings for the correction
            // letter.
            bool ok = true;
            string xMotivo = string.Empty;
            try
            {
                // Fixed subject and body, always plain text. The recipient is set from the
                // argument.
                Componente.EmailAssunto = "Carta de Correção Eletrônica (CC-e)";
                Componente.EmailMensagem = "Segue em anexo Carta de Correção Eletrônica (CC-e)";
                Componente.EmailConteudoHtml = false;
                Componente.EmailDestinatario = emailDestinatario;

                Componente.EnviarCCeDestinatario(pathXmlCCe);
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Enviar E-mail Carta de Correção -> " + ex.Message;
            }

            // Runs after the try and catch, so the subject goes back to config.EmailAssunto
            // whether or not sending succeeded. The body, HTML flag and recipient keep the values
            // set here. This line uses the field directly, without the Componente checks.
            componente.EmailAssunto = config.EmailAssunto;

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Converte um arquivo no modelo do Layout da Receita (.rec) para um arquivo .xml
        /// </summary>
        public string ConverterArquivoLayoutRecParaXml(ConfigNfe config, string arquivoRec, bool ehTX2 = false)
        {
            //Se o arquivo possuir NFe da versão 3.10, o componente é configurado nessa versão para realizar a operação
            string[] contArquivo = File.ReadAllLines(arquivoRec);
            // A file counts as holding a 3.10 note when any line contains "A|3.10". Only then is
            // the component rebuilt with manual 3.10, and the original version string is kept so
            // it can be restored afterwards.
            bool possuiNfeVersao310 = contArquivo.Where(w => w.Contains("A|3.10")).Any();
            string receitaVersaoManual = config.ReceitaVersaoManual;
            if (possuiNfeVersao310)
            {
                config.ReceitaVersaoManual = "3.10";
                // Reconfiguring replaces the componente field and passes no technical-responsible
                // data, so IdCSRT and CSRT are not set on this temporary instance.
                ConfigurarComponente(config, null);
            }

			// Uses the rec 4.00 layout unless ehTX2 is set, in which case it uses the TX2 3.10
			// layout. The schema version comes from config.
			string resultLayout = Componente.ConverterLoteParaXML(arquivoRec, !ehTX2 ? LayoutConv.loLayoutRec400 : LayoutConv.loLayoutTX2310, config._VersaoEsquema);

			//Salvar o arquivo convertido
			string pathXml = Path.ChangeExtension(arquivoRec, ".xml");
            // The converted text is written next to the source with an .xml extension, replacing
            // any existing file, and that becomes the returned path unless it is split below.
            File.WriteAllText(pathXml, resultLayout);
            string arquivoSalvo = pathXml;

            //Obter o caminho do arquivo assinado e sobrescrever o xml
            if (!ehTX2)
            {
                // Only rec conversions are signed. For TX2 the unsigned XML file is returned as
                // is.
                string[] conteudo = File.ReadAllLines(pathXml);
                // The converted output is read one line at a time, and each line is treated as a
                // separate note when there is more than one.
                bool possuiMaisDeUmaNota = conteudo.Count() > 1;
                if (possuiMaisDeUmaNota)
                {
                    int contNota = 1;
                    // The counter is zero-padded to the number of digits in the line count. With
                    // 12 lines the width is 2, so the files are named -01.xml through -12.xml.
                    // With 9 lines the width is 1, giving -1.xml through -9.xml.
                    int posAnterior = conteudo.Count().ToString().Length;
                    foreach (var item in conteudo)
                    {
                        // Each line is signed and written to its own numbered file. arquivoSalvo
                        // ends up as the last one written, and that is the value returned.
                        arquivoSalvo = pathXml.Replace(".xml", "-" + contNota.ToString().PadLeft(posAnterior, '0') + ".xml");
                        File.WriteAllText(arquivoSalvo, Componente.AssinarNota(item));
                        contNota++;
                    }
                    // The combined unsigned file is removed once it has been split, so only the
                    // numbered signed files remain.
                    File.Delete(pathXml);
                }
                else
                    File.WriteAllText(arquivoSalvo, Componente.AssinarNota(resultLayout));
            }

            //Voltar versão original
            if (possuiNfeVersao310)
            {
                // Restores the caller's manual version and configures the component again. This
                // line is only reached if nothing above threw.
                config.ReceitaVersaoManual = receitaVersaoManual;
                ConfigurarComponente(config, null);
            }

            return arquivoSalvo;
        }

        /// <summary>
        /// Retorna as informações para importação convertendo o XML diretamente no Dataset
        /// </summary>
        public InformacaoArquivoNFe getConverterXmlParaArquivoImportacaNFe(ConfigNfe config, string pathArquivoXml)
        {
            // Produces only the header summary used to list a file before import. Field names are
            // the dataset's own, with the layout group letter as suffix.
            InformacaoArquivoNFe infoArquivo = new InformacaoArquivoNFe();

            try
            {
                dataset = new spdNFeDataSetX();
                dataset = Zalneren.EDoc.NFe.Componente.Converter.getConverterXmlParaDataset(dataset, config, pathArquivoXml, "");

                infoArquivo.Processar = true;
                infoArquivo.PathXml = pathArquivoXml;
                // Same prefix rule as in Enviar: skips the three letters before the 44-digit key
                // in Id_A03.
                infoArquivo.Chave = dataset.GetCampo("Id_A03").Substring(3, 44);
                infoArquivo.Modelo = Convert.ToInt32(dataset.GetCampo("mod_B06"));
                infoArquivo.Numero = dataset.GetCampo("nNF_B08");
                infoArquivo.Serie = dataset.GetCampo("serie_B07");
                infoArquivo.Data = Convert.ToDateTime(dataset.GetCampo("dhEmi_B09"));
                // Dots are turned into commas before Convert.ToDecimal, which parses with the
                // current culture. The result is only correct where the comma is the decimal
                // separator, for example "1234.56" reads as 1234,56.
                infoArquivo.Total = dataset.GetCampo("vNF_W16") != null ? Convert.ToDecimal(dataset.GetCampo("vNF_W16").Replace(".", ",")) : 0;
                infoArquivo.EmitenteNome = dataset.GetCampo("xNome_C03").RetornarEscapeXml();
                string cpfCnpjEmit = !string.IsNullOrEmpty(dataset.GetCampo("CNPJ_C02")) ? dataset.GetCampo("CNPJ_C02") : dataset.GetCampo("CPF_C02a");
                // A 14-digit document is formatted as a CNPJ and any other length as a CPF. Names
                // are XML-unescaped through RetornarEscapeXml.
                infoArquivo.EmitenteCpfCnpj = cpfCnpjEmit.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfCnpjEmit) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfCnpjEmit);
                infoArquivo.DestinatarioNome = dataset.GetCampo("xNome_E04").RetornarEscapeXml();
                string cpfCnpjDest = !string.IsNullOrEmpty(dataset.GetCampo("CNPJ_E02")) ? dataset.GetCampo("CNPJ_E02") : dataset.GetCampo("CPF_E03");
                infoArquivo.DestinatarioCpfCnpj = cpfCnpjDest.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfCnpjDest) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfCnpjDest);
                infoArquivo.DestinatarioCidade = dataset.GetCampo("xMun_E11").RetornarEscapeXml();
                infoArquivo.DestinatarioUF = dataset.GetCampo("UF_E12");
                // Not read from the XML: the note type handle comes from the import configuration.
                infoArquivo.HandleTipoNota = config.ImpNFeHandleTipoNota;

                return infoArquivo;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clears the shared dataset whether the method returns or throws.
                dataset = null;
            }
        }

        /// <summary>
        /// Retorna as informações para importação convertendo o XML diretamente no Dataset
        /// </summary>
        public ImportacaoNFe getConverterXmlParaImportacaoNFe(ConfigNfe config, string pathArquivoXml)
        {
            // Builds the full import graph (header, counterpart, items with taxes, transport and
            // installments) from one XML file. Any failure is rethrown unchanged after the dataset
            // is cleared.
            ImportacaoNFe importacaoNFe = new ImportacaoNFe();

            try
            {
                XmlDocument xmlAux = new XmlDocument();
                // The raw XML is loaded separately, both to feed Converter and to look for the
                // protocol block later.
                xmlAux.Load(pathArquivoXml);

                dataset = new spdNFeDataSetX();
                dataset = Zalneren.EDoc.NFe.Componente.Converter.getConverterXmlParaDataset(dataset, config, pathArquivoXml, xmlAux.InnerXml);

                string entradaOrSaida = string.Empty;
                // CNPJ is preferred for both parties. CPF is used when the CNPJ field is empty.
                string cnpjFornecedor = !string.IsNullOrEmpty(dataset.GetCampo("CNPJ_C02")) ? dataset.GetCampo("CNPJ_C02") : dataset.GetCampo("CPF_C02a");
                string cnpjDestinatario = !string.IsNullOrEmpty(dataset.GetCampo("CNPJ_E02")) ? dataset.GetCampo("CNPJ_E02") : dataset.GetCampo("CPF_E03");
                // Direction is judged against the filial's digits-only document. If the filial
                // issued the note, the counterpart recorded is the Destinatário. If the filial is
                // the recipient, it is the Emitente. A note involving neither party is rejected.
                if (cnpjFornecedor == config.FilHandle.CgcCpf.RemoverNaoNumericos())
                    entradaOrSaida = "Destinatário";
                else if (cnpjDestinatario == config.FilHandle.CgcCpf.RemoverNaoNumericos())
                    entradaOrSaida = "Emitente";
                else
                    throw new Exception("Nota não pertence a filial (" + config.FilHandle.Handle + ")");

                #region NFe

                Impnfe impNFe = new Impnfe();
                impNFe.PathArquivoXml = pathArquivoXml;
                impNFe.DataImportacao = DateTimeUtil.GetDataHoraAtual();
                impNFe.HandleFilial = config.FilHandle.Handle;
                impNFe.Uf = config.FilHandle.Estado;
                // CnpjFornecedor always holds the other party's document, never the filial's own.
                impNFe.CnpjFornecedor = entradaOrSaida == "Emitente" ? cnpjFornecedor : cnpjDestinatario;
                // "T" when the filial received the note and "P" when the filial issued it. EntSai
                // follows tpNF: "0" gives "E" and any other value gives "S".
                impNFe.NfOrigem = entradaOrSaida == "Emitente" ? "T" : "P";
                impNFe.EntSai = dataset.GetCampo("tpNF_B11") == "0" ? "E" : "S";
                impNFe.Chave = dataset.GetCampo("Id_A03").Substring(3, 44);

                impNFe.Cuf = dataset.GetCampo("UF_C12");
                impNFe.Cnf = dataset.GetCampo("cNF_B03");
                impNFe.NatOp = dataset.GetCampo("natOp_B04");
                // indPag is read only for manual 3.10, because getNFeVersao4ouSuperior treats
                // every other version string as 4.00 or later.
                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    impNFe.IndPag = Convert.ToInt32(dataset.GetCampo("indPag_B05"));
                impNFe.Modelo = dataset.GetCampo("mod_B06");
                impNFe.Serie = Convert.ToInt32(dataset.GetCampo("serie_B07"));
                impNFe.Nnf = Convert.ToInt32(dataset.GetCampo("nNF_B08"));
                impNFe.DEmi = DateTimeUtil.RemoveHoras(Convert.ToDateTime(dataset.GetCampo("dhEmi_B09")));

                // Only the first 19 characters are parsed, which drops a trailing UTC offset such
                // as -03:00. Values not after the cutoff date are not stored.
                string dSaiEnt = dataset.GetCampo("dhSaiEnt_B10");
                if (!string.IsNullOrEmpty(dSaiEnt))
                {
                    DateTime vDSaiEnt = Convert.ToDateTime(dSaiEnt.ToString().Substring(0, 19));
                    if (vDSaiEnt > Convert.ToDateTime("01/01/1900"))
                        impNFe.DSaiEnt = vDSaiEnt;
                }

                impNFe.Tpnf = Convert.ToInt32(dataset.GetCampo("tpNF_B11"));
                impNFe.CMunfg = Convert.ToInt32(dataset.GetCampo("cMunFG_B12"));
                impNFe.TpImp = Convert.ToInt32(dataset.GetCampo("tpImp_B21"));
                impNFe.TpEmis = Convert.ToInt32(dataset.GetCampo("tpEmis_B22"));
                impNFe.Cdv = Convert.ToInt32(dataset.GetCampo("cDV_B23"));
                impNFe.FinnFe = Convert.ToInt32(dataset.GetCampo("finNFe_B25"));
                // When indPres is absent, the presencial enum value is used as the default.
                impNFe.IndPres = dataset.GetCampo("indPres_B25b") != null ? Convert.ToInt32(dataset.GetCampo("indPres_B25b")) : (int)spdIndPres.ipPresencial;
                impNFe.ProcEmi = Convert.ToInt32(dataset.GetCampo("procEmi_B26"));
                impNFe.VerProc = dataset.GetCampo("verProc_B27");

                // All totals use the same null-to-zero rule and dot-to-comma conversion as above.
                impNFe.Vbc = dataset.GetCampo("vBC_W03") != null ? Convert.ToDecimal(dataset.GetCampo("vBC_W03").Replace(".", ",")) : 0;
                impNFe.Vicms = dataset.GetCampo("vICMS_W04") != null ? Convert.ToDecimal(dataset.GetCampo("vICMS_W04").Replace(".", ",")) : 0;
                impNFe.VfcpufDest = dataset.GetCampo("vFCPUFDest_W04c") != null ? Convert.ToDecimal(dataset.GetCampo("vFCPUFDest_W04c").Replace(".", ",")) : 0;
                impNFe.VicmsufDest = dataset.GetCampo("vICMSUFDest_W04e") != null ? Convert.ToDecimal(dataset.GetCampo("vICMSUFDest_W04e").Replace(".", ",")) : 0;
                impNFe.VicmsufRemet = dataset.GetCampo("vICMSUFRemet_W04g") != null ? Convert.ToDecimal(dataset.GetCampo("vICMSUFRemet_W04g").Replace(".", ",")) : 0;

                impNFe.Vbcst = dataset.GetCampo("vBCST_W05") != null ? Convert.ToDecimal(dataset.GetCampo("vBCST_W05").Replace(".", ",")) : 0;
                impNFe.Vst = dataset.GetCampo("vST_W06") != null ? Convert.ToDecimal(dataset.GetCampo("vST_W06").Replace(".", ",")) : 0;
                impNFe.VProd = dataset.GetCampo("vProd_W07") != null ? Convert.ToDecimal(dataset.GetCampo("vProd_W07").Replace(".", ",")) : 0;
                impNFe.VFrete = dataset.GetCampo("vFrete_W08") != null ? Convert.ToDecimal(dataset.GetCampo("vFrete_W08").Replace(".", ",")) : 0;
                impNFe.VSeg = dataset.GetCampo("vSeg_W09") != null ? Convert.ToDecimal(dataset.GetCampo("vSeg_W09").Replace(".", ",")) : 0;
                impNFe.VDesc = dataset.GetCampo("vDesc_W10") != null ? Convert.ToDecimal(dataset.GetCampo("vDesc_W10").Replace(".", ",")) : 0;
                impNFe.Vii = dataset.GetCampo("vII_W11") != null ? Convert.ToDecimal(dataset.GetCampo("vII_W11").Replace(".", ",")) : 0;
                impNFe.Vipi = dataset.GetCampo("vIPI_W12") != null ? Convert.ToDecimal(dataset.GetCampo("vIPI_W12").Replace(".", ",")) : 0;
                impNFe.Vpis = dataset.GetCampo("vPIS_W13") != null ? Convert.ToDecimal(dataset.GetCampo("vPIS_W13").Replace(".", ",")) : 0;
                impNFe.Vcofins = dataset.GetCampo("vCOFINS_W14") != null ? Convert.ToDecimal(dataset.GetCampo("vCOFINS_W14").Replace(".", ",")) : 0;
                impNFe.VOutro = dataset.GetCampo("vOutro_W15") != null ? Convert.ToDecimal(dataset.GetCampo("vOutro_W15").Replace(".", ",")) : 0;
                impNFe.Vnf = dataset.GetCampo("vNF_W16") != null ? Convert.ToDecimal(dataset.GetCampo("vNF_W16").Replace(".", ",")) : 0;
                impNFe.VTotTrib = dataset.GetCampo("vTotTrib_W16a") != null ? Convert.ToDecimal(dataset.GetCampo("vTotTrib_W16a").Replace(".", ",")) : 0;

                impNFe.InfAdFisco = dataset.GetCampo("infAdFisco_Z02").RetornarEscapeXml();
                impNFe.InfCpl = dataset.GetCampo("infCpl_Z03").RetornarEscapeXml();

                // Walks every referenced-note row and joins their keys with commas, without a
                // trailing comma. No references leave RefNFe as it was.
                dataset.FindDataset("NREF").First();
                while (!dataset.FindDataset("NREF").Eof())
                {
                    if (!string.IsNullOrEmpty(impNFe.RefNFe))
                    {
                        impNFe.RefNFe = impNFe.RefNFe + ",";
                    }
                    impNFe.RefNFe = impNFe.RefNFe + dataset.GetCampo("refNFe_BA02").RetornarEscapeXml();
                    dataset.FindDataset("NREF").Next();
                }

                // Only an XML that contains a closing infProt tag is parsed again as a service
                // reply. That parse overwrites Chave, tpAmb, cStat, nProt, xMotivo and dhRecbto
                // with the protocol's values.
                if (xmlAux.InnerXml.Contains(cTxtInfPro))
                {
                    RetornoReceita dadosReceita = ConverteXmlRetornoReceita(xmlAux.InnerXml);
                    if (dadosReceita != null)
                    {
                        // tpAmb is nullable in RetornoReceita, and .Value throws when the XML had
                        // no tpAmb tag.
                        impNFe.TpAmb = dadosReceita.tpAmb.Value;
                        impNFe.Chave = dadosReceita.chave;
                        impNFe.CStat = dadosReceita.cStat;
                        impNFe.Nprot = dadosReceita.nProt;
                        impNFe.XMotivo = dadosReceita.xMotivo;
                        impNFe.DhRecbto = dadosReceita.dhRecbto;
                    }
                }

                importacaoNFe.impNFe = impNFe;

                #endregion

                #region NFePessoa

                // Stores the counterpart chosen by the direction test, the emitter group (C) when
                // it is Emitente and the recipient group (E) otherwise.
                ImpnfePessoa impnfePessoa = new ImpnfePessoa();
                impnfePessoa.Impnfe = impNFe;

                if (entradaOrSaida == "Emitente")
                {
                    impnfePessoa.CnpjCpf = cnpjFornecedor.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cnpjFornecedor) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cnpjFornecedor);
                    impnfePessoa.XNome = dataset.GetCampo("xNome_C03").RetornarEscapeXml();
                    impnfePessoa.XFant = dataset.GetCampo("xFant_C04").RetornarEscapeXml();
                    impnfePessoa.XLgr = dataset.GetCampo("xLgr_C06").RetornarEscapeXml();
                    impnfePessoa.Nro = dataset.GetCampo("nro_C07");
                    impnfePessoa.XCpl = dataset.GetCampo("xCpl_C08").RetornarEscapeXml();
                    impnfePessoa.XBairro = dataset.GetCampo("xBairro_C09").RetornarEscapeXml();
                    impnfePessoa.CMun = dataset.GetCampo("cMun_C10");
                    impnfePessoa.XMun = dataset.GetCampo("xMun_C11").RetornarEscapeXml();
                    impnfePessoa.Uf = dataset.GetCampo("UF_C12");
                    impnfePessoa.Cep = dataset.GetCampo("CEP_C13");
                    impnfePessoa.CPais = Convert.ToInt32(dataset.GetCampo("cPais_C14"));
                    impnfePessoa.XPais = dataset.GetCampo("xPais_C15");
                    impnfePessoa.Fone = dataset.GetCampo("fone_C16");
                    impnfePessoa.Ie = dataset.GetCampo("IE_C17");
                    impnfePessoa.Crt = dataset.GetCampo("CRT_C21");
                }
                else
                {
                    impnfePessoa.CnpjCpf = cnpjDestinatario.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cnpjDestinatario) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cnpjDestinatario);
                    impnfePessoa.XNome = dataset.GetCampo("xNome_E04").RetornarEscapeXml();
                    // The recipient group has no trade name, so the corporate name is copied into
                    // XFant. Crt is fixed to "1" for a recipient.
                    impnfePessoa.XFant = impnfePessoa.XNome;
                    impnfePessoa.XLgr = dataset.GetCampo("xLgr_E06").RetornarEscapeXml();
                    impnfePessoa.Nro = dataset.GetCampo("nro_E07");
                    impnfePessoa.XCpl = dataset.GetCampo("xCpl_E08").RetornarEscapeXml();
                    impnfePessoa.XBairro = dataset.GetCampo("xBairro_E09").RetornarEscapeXml();
                    impnfePessoa.CMun = dataset.GetCampo("cMun_E10");
                    impnfePessoa.XMun = dataset.GetCampo("xMun_E11").RetornarEscapeXml();
                    impnfePessoa.Uf = dataset.GetCampo("UF_E12");
                    impnfePessoa.Cep = dataset.GetCampo("CEP_E13");
                    impnfePessoa.CPais = Convert.ToInt32(dataset.GetCampo("cPais_E14"));
                    impnfePessoa.XPais = dataset.GetCampo("xPais_E15");
                    impnfePessoa.Fone = dataset.GetCampo("fone_E16");
                    impnfePessoa.Ie = dataset.GetCampo("IE_E17");
                    impnfePessoa.Email = dataset.GetCampo("email_E19");
                    impnfePessoa.Crt = "1";
                }

                // Judged on the formatted document: a formatted CNPJ such as 99.999.999/9999-99 is
                // 18 characters, giving "J". A formatted CPF is shorter, giving "F".
                impnfePessoa.Tipo = impnfePessoa.CnpjCpf.Length == 18 ? "J" : "F";
                impnfePessoa.CemitDest = entradaOrSaida;

                importacaoNFe.impNFePessoa = impnfePessoa;

                #endregion

                #region Itens

                importacaoNFe.listNFeProdutos = new List<ImpnfeProduto>();
                importacaoNFe.listNFeImpostos = new List<ImpnfeImposto>();
                // Each row of the "H" dataset is one item and yields one product and one tax
                // record that share the same NItem.
                dataset.FindDataset("H").First();
                while (!dataset.FindDataset("H").Eof())
                {
                    ImpnfeProduto impnfeProduto = new ImpnfeProduto();
                    impnfeProduto.Impnfe = impNFe;
                    impnfeProduto.NItem = Convert.ToInt32(dataset.GetCampo("nItem_H02"));
                    impnfeProduto.CProd = dataset.GetCampo("cProd_I02");
                    impnfeProduto.Cean = dataset.GetCampo("cEAN_I03") != null ? dataset.GetCampo("cEAN_I03") : "";
                    impnfeProduto.XProd = dataset.GetCampo("xProd_I04").RetornarEscapeXml();
                    impnfeProduto.Ncm = dataset.GetCampo("NCM_I05");
                    impnfeProduto.Cest = dataset.GetCampo("CEST_I05c") != null ? dataset.GetCampo("CEST_I05c") : "";
                    impnfeProduto.Cfop = Convert.ToInt32(dataset.GetCampo("CFOP_I08"));
                    impnfeProduto.UCom = dataset.GetCampo("uCom_I09");
                    // Quantity, unit price and product value have no null check, so an item
                    // missing any of them throws.
                    impnfeProduto.QCom = Convert.ToDecimal(dataset.GetCampo("qCom_I10").Replace(".", ","));
                    impnfeProduto.VUnCom = Convert.ToDecimal(dataset.GetCampo("vUnCom_I10a").Replace(".", ","));
                    impnfeProduto.VProd = Convert.ToDecimal(dataset.GetCampo("vProd_I11").Replace(".", ","));
                    impnfeProduto.CeanTrib = dataset.GetCampo("cEANTrib_I12") != null ? dataset.GetCampo("cEANTrib_I12") : "";
                    impnfeProduto.UTrib = dataset.GetCampo("uTrib_I13");
                    impnfeProduto.QTrib = dataset.GetCampo("qTrib_I14") != null ? Convert.ToDecimal(dataset.GetCampo("qTrib_I14").Replace(".", ",")) : 0;
                    impnfeProduto.VUnTrib = dataset.GetCampo("vUnTrib_I14a") != null ? Convert.ToDecimal(dataset.GetCampo("vUnTrib_I14a").Replace(".", ",")) : 0;
                    impnfeProduto.VFrete = dataset.GetCampo("vFrete_I15") != null ? Convert.ToDecimal(dataset.GetCampo("vFrete_I15").Replace(".", ",")) : 0;
                    impnfeProduto.VSeg = dataset.GetCampo("vSeg_I16") != null ? Convert.ToDecimal(dataset.GetCampo("vSeg_I16").Replace(".", ",")) : 0;
                    impnfeProduto.VDesc = dataset.GetCampo("vDesc_I17") != null ? Convert.ToDecimal(dataset.GetCampo("vDesc_I17").Replace(".", ",")) : 0;
                    impnfeProduto.VOutro = dataset.GetCampo("vOutro_I17a") != null ? Convert.ToDecimal(dataset.GetCampo("vOutro_I17a").Replace(".", ",")) : 0;
                    impnfeProduto.IndTot = Convert.ToInt16(dataset.GetCampo("indTot_I17b"));
                    // Always starts at "0". It is not read from the XML.
                    impnfeProduto.TipoFator = "0";
                    impnfeProduto.nLote_I81 = dataset.GetCampo("nLote_I81");
                    impnfeProduto.qLote_I82 = dataset.GetCampo("qLote_I82") != null ? Convert.ToDecimal(dataset.GetCampo("qLote_I82").Replace(".", ",")) : 0;
                    if (dataset.GetCampo("dFab_I83") != null)
                        impnfeProduto.dFab_I83 = DateTimeUtil.RemoveHoras(Convert.ToDateTime(dataset.GetCampo("dFab_I83")));
                    if (dataset.GetCampo("dVal_I84") != null)
                        impnfeProduto.dVal_I84 = DateTimeUtil.RemoveHoras(Convert.ToDateTime(dataset.GetCampo("dVal_I84")));
                    impnfeProduto.XPed_I60 = dataset.GetCampo("xPed_I60");

                    importacaoNFe.listNFeProdutos.Add(impnfeProduto);

                    ImpnfeImposto impnfeImposto = new ImpnfeImposto();
                    impnfeImposto.Impnfe = impNFe;
                    // Pairs the tax row with its product through NItem.
                    impnfeImposto.NItem = impnfeProduto.NItem;
                    impnfeImposto.IcmsOrig = dataset.GetCampo("orig_N11") != null ? Convert.ToInt32(dataset.GetCampo("orig_N11")) : 0;
                    // CSOSN wins over CST, so Simples Nacional items store their CSOSN in the same
                    // IcmsCst field.
                    impnfeImposto.IcmsCst = dataset.GetCampo("CSOSN_N12a") != null ? dataset.GetCampo("CSOSN_N12a") : dataset.GetCampo("CST_N12");
                    impnfeImposto.IcmsPRedbc = dataset.GetCampo("pRedBC_N14") != null ? Convert.ToDecimal(dataset.GetCampo("pRedBC_N14").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsVbc = dataset.GetCampo("vBC_N15") != null ? Convert.ToDecimal(dataset.GetCampo("vBC_N15").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsPicms = dataset.GetCampo("pICMS_N16") != null ? Convert.ToDecimal(dataset.GetCampo("pICMS_N16").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsVicms = dataset.GetCampo("vICMS_N17") != null ? Convert.ToDecimal(dataset.GetCampo("vICMS_N17").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsModbc = dataset.GetCampo("modBCST_N18") != null ? Convert.ToInt32(dataset.GetCampo("modBCST_N18")) : 0;
                    impnfeImposto.IcmsPmvast = dataset.GetCampo("pMVAST_N19") != null ? Convert.ToDecimal(dataset.GetCampo("pMVAST_N19").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsVbcst = dataset.GetCampo("vBCST_N21") != null ? Convert.ToDecimal(dataset.GetCampo("vBCST_N21").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsPicmsst = dataset.GetCampo("pICMSST_N22") != null ? Convert.ToDecimal(dataset.GetCampo("pICMSST_N22").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsVicmsst = dataset.GetCampo("vICMSST_N23") != null ? Convert.ToDecimal(dataset.GetCampo("vICMSST_N23").Replace(".", ",")) : 0;
                    impnfeImposto.cBenef_i05f = dataset.GetCampo("cBenef_i05f") != null ? dataset.GetCampo("cBenef_i05f") : "";

                    // Retained ST values replace the regular ST base, rate and value only when
                    // they are greater than zero. For example, a vBCSTRet of 100,00 overrides a
                    // vBCST of 0.
                    if (dataset.GetCampo("vBCSTRet_N26") != null)
                    {
                        decimal vBCSTRetVal = Convert.ToDecimal(dataset.GetCampo("vBCSTRet_N26").Replace(".", ","));
                        if (vBCSTRetVal > 0) impnfeImposto.IcmsVbcst = vBCSTRetVal;
                    }

                    // pST_N26a is consulted only for manual versions other than 3.10.
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (dataset.GetCampo("pST_N26a") != null)
                        {
                            decimal pMVSTRetVal = Convert.ToDecimal(dataset.GetCampo("pST_N26a").Replace(".", ","));
                            if (pMVSTRetVal > 0) impnfeImposto.IcmsPicmsst = pMVSTRetVal;
                        }
                    }

                    if (dataset.GetCampo("vICMSSTRet_N27") != null)
                    {
                        decimal vICMSSTRetVal = Convert.ToDecimal(dataset.GetCampo("vICMSSTRet_N27").Replace(".", ","));
                        if (vICMSSTRetVal > 0) impnfeImposto.IcmsVicmsst = vICMSSTRetVal;
                    }

                    // The exempted ICMS value comes from N28a on 4.00 and later and from N27a on
                    // 3.10. When positive it overwrites IcmsVicms.
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (dataset.GetCampo("vICMSDeson_N28a") != null)
                        {
                            decimal vICMSDeson300 = Convert.ToDecimal(dataset.GetCampo("vICMSDeson_N28a").Replace(".", ","));
                            if (vICMSDeson300 > 0) impnfeImposto.IcmsVicms = vICMSDeson300;
                        }
                    }
                    else
                    {
                        if (dataset.GetCampo("vICMSDeson_N27a") != null)
                        {
                            decimal vICMSDeson = Convert.ToDecimal(dataset.GetCampo("vICMSDeson_N27a").Replace(".", ","));
                            if (vICMSDeson > 0) impnfeImposto.IcmsVicms = vICMSDeson;
                        }
                    }

                    impnfeImposto.IcmsPCredsn = dataset.GetCampo("pCredSN_N29") != null ? Convert.ToDecimal(dataset.GetCampo("pCredSN_N29").Replace(".", ",")) : 0;
                    impnfeImposto.IcmsVCredicmssn = dataset.GetCampo("vCredICMSSN_N30") != null ? Convert.ToDecimal(dataset.GetCampo("vCredICMSSN_N30").Replace(".", ",")) : 0;
                    impnfeImposto.PisCst = dataset.GetCampo("CST_Q06");
                    impnfeImposto.PisVbc = dataset.GetCampo("vBC_Q07") != null ? Convert.ToDecimal(dataset.GetCampo("vBC_Q07").Replace(".", ",")) : 0;
                    impnfeImposto.PisPpis = dataset.GetCampo("pPIS_Q08") != null ? Convert.ToDecimal(dataset.GetCampo("pPIS_Q08").Replace(".", ",")) : 0;
                    impnfeImposto.PisVpis = dataset.GetCampo("vPIS_Q09") != null ? Convert.ToDecimal(dataset.GetCampo("vPIS_Q09").Replace(".", ",")) : 0;
                    impnfeImposto.CofinsCst = dataset.GetCampo("CST_S06");
                    impnfeImposto.CofinsVbc = dataset.GetCampo("vBC_S07") != null ? Convert.ToDecimal(dataset.GetCampo("vBC_S07").Replace(".", ",")) : 0;
                    impnfeImposto.CofinsPcofins = dataset.GetCampo("pCOFINS_S08") != null ? Convert.ToDecimal(dataset.GetCampo("pCOFINS_S08").Replace(".", ",")) : 0;
                    impnfeImposto.CofinsVcofins = dataset.GetCampo("vCOFINS_S11") != null ? Convert.ToDecimal(dataset.GetCampo("vCOFINS_S11").Replace(".", ",")) : 0;
                    impnfeImposto.IpiCst = dataset.GetCampo("CST_O09");
                    impnfeImposto.IpiVbc = dataset.GetCampo("vBC_O10") != null ? Convert.ToDecimal(dataset.GetCampo("vBC_O10").Replace(".", ",")) : 0;
                    impnfeImposto.IpiPipi = dataset.GetCampo("pIPI_O13") != null ? Convert.ToDecimal(dataset.GetCampo("pIPI_O13").Replace(".", ",")) : 0;
                    impnfeImposto.IpiVipi = dataset.GetCampo("vIPI_O14") != null ? Convert.ToDecimal(dataset.GetCampo("vIPI_O14").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaVbcufDest = dataset.GetCampo("vBCUFDest_NA03") != null ? Convert.ToDecimal(dataset.GetCampo("vBCUFDest_NA03").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaPicmsufDest = dataset.GetCampo("pICMSUFDest_NA07") != null ? Convert.ToDecimal(dataset.GetCampo("pICMSUFDest_NA07").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaPicmsInter = dataset.GetCampo("pICMSInter_NA09") != null ? Convert.ToDecimal(dataset.GetCampo("pICMSInter_NA09").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaPicmsInterPart = dataset.GetCampo("pICMSInterPart_NA11") != null ? Convert.ToDecimal(dataset.GetCampo("pICMSInterPart_NA11").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaVicmsufDest = dataset.GetCampo("vICMSUFDest_NA15") != null ? Convert.ToDecimal(dataset.GetCampo("vICMSUFDest_NA15").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaVicmsufRemet = dataset.GetCampo("vICMSUFRemet_NA17") != null ? Convert.ToDecimal(dataset.GetCampo("vICMSUFRemet_NA17").Replace(".", ",")) : 0;
                    impnfeImposto.vFCPST_N23d = dataset.GetCampo("vFCPST_N23d") != null ? Convert.ToDecimal(dataset.GetCampo("vFCPST_N23d").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhavBCFCPUFDest = dataset.GetCampo("vBCFCPUFDest_NA04") != null ? Convert.ToDecimal(dataset.GetCampo("vBCFCPUFDest_NA04").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaPfcpufDest = dataset.GetCampo("pFCPUFDest_NA05") != null ? Convert.ToDecimal(dataset.GetCampo("pFCPUFDest_NA05").Replace(".", ",")) : 0;
                    impnfeImposto.PartilhaVfcpufDest = dataset.GetCampo("vFCPUFDest_NA13") != null ? Convert.ToDecimal(dataset.GetCampo("vFCPUFDest_NA13").Replace(".", ",")) : 0;

                    // Added once per item, after all overrides have been applied.
                    importacaoNFe.listNFeImpostos.Add(impnfeImposto);

                    dataset.FindDataset("H").Next();
                }

                #endregion

                #region NFeImpTransporte

                // Freight mode is always read and converted. An XML without modFrete throws here.
                ImpnfeTransporte impTrasnsporte = new ImpnfeTransporte();
                impTrasnsporte.Impnfe = impNFe;
                impTrasnsporte.Modfrete = Convert.ToInt32(dataset.GetCampo("modFrete_X02"));

                // Carrier identity and vehicle data are read only when a carrier name exists. A
                // 14-digit document counts as a company ("J"), anything else as a person ("F").
                if (!string.IsNullOrEmpty(dataset.GetCampo("xNome_X06")))
                {
                    string cpfCnpj = !string.IsNullOrEmpty(dataset.GetCampo("CNPJ_X04")) ? dataset.GetCampo("CNPJ_X04") : dataset.GetCampo("CPF_X05");
                    if (!string.IsNullOrEmpty(cpfCnpj))
                    {
                        impTrasnsporte.CnpjCpf = cpfCnpj.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfCnpj) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfCnpj);
                        impTrasnsporte.Tipo = cpfCnpj.Length == 14 ? "J" : "F";
                    }
                    impTrasnsporte.XNome = dataset.GetCampo("xNome_X06").RetornarEscapeXml();
                    impTrasnsporte.Ie = dataset.GetCampo("IE_X07");
                    impTrasnsporte.XEnder = dataset.GetCampo("xEnder_X08").RetornarEscapeXml();
                    impTrasnsporte.XMun = dataset.GetCampo("xMun_X09").RetornarEscapeXml();
                    impTrasnsporte.Uf = dataset.GetCampo("UF_X10");
                    impTrasnsporte.Placa = dataset.GetCampo("placa_X19");
                    impTrasnsporte.PlacaUf = dataset.GetCampo("UF_X20");
                    impTrasnsporte.Rntc = dataset.GetCampo("RNTC_X21");
                }

                // Volume data is read whether or not a carrier is present.
                impTrasnsporte.QVol = dataset.GetCampo("qVol_X27") != null ? Convert.ToInt32(dataset.GetCampo("qVol_X27")) : 0;
                impTrasnsporte.Esp = dataset.GetCampo("esp_X28");
                impTrasnsporte.Marca = dataset.GetCampo("marca_X29");
                impTrasnsporte.NVol = dataset.GetCampo("nVol_X30");
                impTrasnsporte.Pesol = dataset.GetCampo("pesoL_X31") != null ? Convert.ToDecimal(dataset.GetCampo("pesoL_X31").Replace(".", ",")) : 0;
                impTrasnsporte.Pesob = dataset.GetCampo("pesoB_X32") != null ? Convert.ToDecimal(dataset.GetCampo("pesoB_X32").Replace(".", ",")) : 0;

                importacaoNFe.impNFeTransporte = impTrasnsporte;

                #endregion

                #region Duplicatas e Parcelas(fatura)

                // Installments get a 1-based sequence in dataset order. The invoice number is
                // copied into every installment row.
                int seq = 0;

                importacaoNFe.listNFeDuplicatas = new List<ImpnfeDuplicatas>();
                dataset.FindDataset("DUP").First();
                while (!dataset.FindDataset("DUP").Eof())
                {
                    seq += 1;

                    ImpnfeDuplicatas impnfeDuplicata = new ImpnfeDuplicatas();
                    impnfeDuplicata.Impnfe = impNFe;
                    impnfeDuplicata.Seq = seq;
                    impnfeDuplicata.Documento = dataset.GetCampo("nFat_Y03");
                    impnfeDuplicata.NDup = dataset.GetCampo("nDup_Y08");
                    // The due date is converted without a null check, so an installment missing
                    // dVenc throws.
                    impnfeDuplicata.DVenc = Convert.ToDateTime(dataset.GetCampo("dVenc_Y09"));
                    impnfeDuplicata.VDup = dataset.GetCampo("vDup_Y10") != null ? Convert.ToDecimal(dataset.GetCampo("vDup_Y10").Replace(".", ",")) : 0;

                    importacaoNFe.listNFeDuplicatas.Add(impnfeDuplicata);

                    dataset.FindDataset("DUP").Next();
                }

                #endregion

                return importacaoNFe;
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                // Clears the shared dataset whether the method returns or rethrows.
                dataset = null;
            }
        }

        /// <summary>
        /// Envia a NF-e Manifestação do Destinatário
        /// </summary>
        public Tuple<bool, string> EnviarManifestacaoDestinatario(string chave,
																	string justificativa,
																	string dtHrEvento,
																	string codOrgao, //controlado pelo componente
																	int tpEvento,
																	int seqEvento,
																	string fusoHorario,
																	string cnpjFilial)
        {
            // Returns success and xMotivo. Success requires cStat 135 or 136, and a failed file
            // move afterwards turns it into false.
            bool enviadoManifestacao = true;
            string xMotivo = string.Empty;
            string cStat = string.Empty;

            try
            {
                // The justification has XML special characters removed, and the filial CNPJ is
                // passed as given.
                string result = Componente.EnviarManifestacaoDestinatario(tpEvento,
																	chave,
																	cnpjFilial,
																	justificativa.RemoverCaracteresEspeciaisXml(),
																	dtHrEvento,
																	seqEvento,
																	fusoHorario,
																	codOrgao);

                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                // Same second-then-first preference as EnviarCCe, so the event's own code is used
                // when the reply nests it under a lot.
                if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat != cStatEventoRegistradoVinculado && cStat != cStatEventoRegistradoNaoVinculado)
                    enviadoManifestacao = false;
                else
                {
                    //Renomear arquivo se necessário
                    string tipo = "";
                    // tpEvento 1 to 4 map to the suffixes co, ci, do and or. Any other value
                    // leaves the suffix empty, so the file looked for is chave--mde.xml.
                    if (tpEvento == 1) tipo = "co";
                    else if (tpEvento == 2) tipo = "ci";
                    else if (tpEvento == 3) tipo = "do";
                    else if (tpEvento == 4) tipo = "or";

                    // When the component saved the event XML in its destination folder, the file
                    // is moved to the filial's manifest path. A move failure is reported as an
                    // error.
                    string pathNFeNaPasta = Componente.DiretorioXmlDestinatario + chave + "-" + tipo + "-mde.xml";
                    if (File.Exists(pathNFeNaPasta))
                    {
                        string pathXmlManifestacao = Zalneren.EDoc.NFe.Componente.Config.getPathArquivoXmlManifesto(chave, tipo, cnpjFilial, null);
                        File.Move(pathNFeNaPasta, pathXmlManifestacao);
                    }
                }
            }
            catch (System.Exception ex)
            {
                enviadoManifestacao = false;
                xMotivo = "Erro Manifesto Destinatário -> " + ex.Message;
            }

            return new Tuple<bool, string>(enviadoManifestacao, xMotivo);
        }

        /// <summary>
        /// Consultar NF-e manual
        /// </summary>
        public Tuple<bool, string> DownloadNFe(string chave, string orgao)
        {
            // Success requires the selected cStat to equal cStatDownloadDisponibilizado. The
            // component decides where any downloaded XML is stored.
            bool ok = true;
            string xMotivo = string.Empty;
            string cStat = string.Empty;

            try
            {
                string result = Componente.DownloadNFe(chave, orgao);
                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat != cStatDownloadDisponibilizado)
                    ok = false;
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Download da NFe -> " + ex.Message;
            }

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Consultar NF-e manual pelo DFe
        /// </summary>
        public Tuple<bool, string> DownloadNFeDFe(string chave, string orgao, string cnpj)
        {
            // Fetches a note by key through DF-e distribution but still judges success only by
            // cStat 140, the code DownloadNFe uses.
            bool ok = true;
            string xMotivo = string.Empty;
            string cStat = string.Empty;

            try
            {

                // Only the digits of the CNPJ are sent.
                string result = Componente.ConsultarDistribuicaoDFeChave(orgao, cnpj.RemoverNaoNumericos(), chave);

                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                    xMotivo = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat != cStatDownloadDisponibilizado)
                    ok = false;
            }
            catch (System.Exception ex)
            {
                ok = false;
                xMotivo = "Erro Download da NFe -> " + ex.Message;
            }

            return new Tuple<bool, string>(ok, xMotivo);
        }

        /// <summary>
        /// Consulta a Distribuição e-DFe (ICMSDistRes)
        /// </summary>
        public ReturnApiDTO ConsultarDistribuicaoDFe(string codigoUF, string cnpjFilial, string diretorioFilial, string numeroNsu, string tipoNsu)
        {
            // Returns info with the found notes and ultNSU;maxNSU when at least one NF-e document
            // was unpacked. On any other cStat it returns the deserialized reply with its xMotivo.
            // Every exception is rethrown with a fixed prefix.
            var retDistDFeInt = new RetDistDFeInt();
            List<InformacaoArquivoDFe> nfeList = new List<InformacaoArquivoDFe>();
            var info = new ReturnApiDTO();
  
            string cStat = "";

            try
            {
                //Converter a String devolvida pelo DFe para objeto de retorno
                string result = Componente.ConsultarDistribuicaoDFe(codigoUF, cnpjFilial, numeroNsu.PadLeft(15, '0'), tipoNsu == "0" ? TipoNSU.isUltimoNSU : TipoNSU.isNumeroNSU);

                // The same reply is parsed twice: as a DOM to read cStat and NSU values, and
                // through XmlSerializer into RetDistDFeInt, which is used only in the not-found
                // branch.
                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                XmlSerializer ser = new XmlSerializer(typeof(RetDistDFeInt));
                using (StringReader read = new StringReader(result))
                {
                    retDistDFeInt = (RetDistDFeInt)ser.Deserialize(read);
                }

                // The NSU sent was padded to 15 digits with leading zeros. tipoNsu "0" asks from
                // the last NSU, and any other value asks for that exact NSU.
                if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;
                // If the cStat is 138 but none of the documents is resNFe or nfeProc, info is
                // returned untouched, with no data and no validity flag set.
                if (cStat == cStatDocumentoLocalizado)
                {
                    #region Deserialize

                    string docZip = "";

                    // Reads the reply as a stream so every docZip payload is visited, however many
                    // there are.
                    using (XmlTextReader reader1 = new XmlTextReader(new StringReader(result)))
                    {
                        bool vemRes = false;
                        int cont = 0;
                        while (reader1.Read())
                        {
                            // The flag is reset at every element start, so only the text node
                            // directly inside a docZip element is treated as a payload.
                            if (reader1.NodeType == XmlNodeType.Element)
                                vemRes = reader1.Name == "docZip";

                            //Verifica se é o conteúdo da tag docZip
                            if (vemRes && reader1.NodeType == XmlNodeType.Text)
                            {
                                // Each payload is decompressed by the component into a standalone
                                // XML document.
                                cont++;
                                docZip = reader1.Value;

                                //Descompacta XML da NFe(resNFe)
                                string gZipNFe = Componente.DescompactarXMLZip(docZip);
                                
                                XmlDocument xmlCte = new XmlDocument();
                                xmlCte.LoadXml(gZipNFe);

                                // Only summaries (resNFe) and full processed notes (nfeProc) are
                                // collected. Other document types, such as event summaries, are
                                // skipped.
                                if (xmlCte.DocumentElement.Name == "resNFe" || xmlCte.DocumentElement.Name == "nfeProc")
                                {
                                    string chaveNFe = xmlCte.GetElementsByTagName("chNFe")[0].InnerText;

                                    InformacaoArquivoDFe nfe = new InformacaoArquivoDFe();
                                    nfe.Chave = chaveNFe;
                                    // Every entry gets the reply's overall ultNSU, not an NSU of
                                    // its own.
                                    nfe.NumeroUtimoNsu = xmlRetorno.GetElementsByTagName("ultNSU")[0].InnerText;
                                    nfe.DataHoraEmissao = (xmlCte.GetElementsByTagName("dhEmi")[0].InnerText != null) ? Convert.ToDateTime(xmlCte.GetElementsByTagName("dhEmi")[0].InnerText) : new DateTime();

                                    // A full note is marked as downloaded and saved as
                                    // chave-nfe.xml in the filial folder, but never over an
                                    // existing file. A summary only contributes the emitter name.
                                    if (xmlCte.DocumentElement.Name == "nfeProc")
                                    {
                                        nfe.Download = true;
                                        if (string.IsNullOrEmpty(diretorioFilial)) 
                                            diretorioFilial = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlNotasDestinadas(cnpjFilial);

                                        string pathFinal = diretorioFilial + chaveNFe + "-nfe.xml";
                                        if (!File.Exists(pathFinal))
                                            xmlCte.Save(pathFinal);
                                    }
                                    else
                                        nfe.EmitenteNome = xmlCte.GetElementsByTagName("xNome")[0].InnerText;

                                    // A key already in the list is not added a second time, so the
                                    // first occurrence wins.
                                    var consultarDuplicidade = nfeList.Where(reg => reg.Chave == chaveNFe);
                                    if (!consultarDuplicidade.Any())
                                        nfeList.Add(nfe);

                                    // Rewritten after each accepted document. The final value is
                                    // "ultNSU;maxNSU" from the reply, for example
                                    // "000000000000120;000000000000150".
                                    info.registroNSU = $"{xmlRetorno.GetElementsByTagName("ultNSU")[0].InnerText};{xmlRetorno.GetElementsByTagName("maxNSU")[0].InnerText}";
                                    info.isValid = true;
                                    info.Data = nfeList;
                                }
                            }
                        }
                    }
                    #endregion Deserialize
                }
                else
                {
                    // This branch sets IsValid, a different member from the isValid set in the
                    // success branch.
                    info.IsValid = false;
                    info.Message = retDistDFeInt.XMotivo;  
                    info.Data = retDistDFeInt;
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. The inner exception and its stack are not attached.
                throw new Exception("Erro Consultar Distribuição DFe -> " + ex.Message);
            }

            return info;
        }

        /// <summary>
        /// Consulta a Distribuição e-DFe informando a chave
        /// </summary>
        public List<InformacaoArquivoDFe> ConsultarDistribuicaoDFePorChave(string codigoUF, string cnpjFilial, string diretorioFilial, string chave)
        {
            // Returns only the notes found for the key. A reply other than 138 becomes an
            // exception whose message reads "Erro Consultar Distribuição DFe -> cStat: xMotivo".
            List<InformacaoArquivoDFe> nfeList = new List<InformacaoArquivoDFe>();

            try
            {
                // The filial CNPJ is passed as given, without stripping non-digits.
                string result = Componente.ConsultarDistribuicaoDFeChave(codigoUF, cnpjFilial, chave);

                //Remover os acentos da String devolvida
                string resultRemocao = result.RemoverAcentos();

                // Accents are removed from the reply and from each decompressed document before
                // parsing.
                string cStat = string.Empty;

                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(resultRemocao);

                if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                // Same docZip streaming as ConsultarDistribuicaoDFe, without the NSU bookkeeping.
                if (cStat == cStatDocumentoLocalizado)
                {
                    #region Deserialize

                    string docZip = "";

                    using (XmlTextReader reader1 = new XmlTextReader(new StringReader(resultRemocao)))
                    {
                        bool vemRes = false;
                        int cont = 0;
                        while (reader1.Read())
                        {
                            if (reader1.NodeType == XmlNodeType.Element)
                                vemRes = reader1.Name == "docZip";

                            //Verifica se é o conteúdo da tag docZip
                            if (vemRes && reader1.NodeType == XmlNodeType.Text)
                            {
                                cont += 1;
                                docZip = reader1.Value;

                                //Descompacta XML da NFe(resNFe)
                                string gZipNFe = Componente.DescompactarXMLZip(docZip);
                                gZipNFe = gZipNFe.RemoverAcentos();

                                XmlDocument xmlCte = new XmlDocument();
                                xmlCte.LoadXml(gZipNFe);

                                if (xmlCte.DocumentElement.Name == "resNFe" || xmlCte.DocumentElement.Name == "nfeProc")
                                {
                                    string chaveNFe = xmlCte.GetElementsByTagName("chNFe")[0].InnerText;

                                    InformacaoArquivoDFe nfe = new InformacaoArquivoDFe();
                                    nfe.Chave = chaveNFe;

                                    if (xmlCte.DocumentElement.Name == "nfeProc")
                                    {
                                        nfe.Download = true;

                                        if (string.IsNullOrEmpty(diretorioFilial))
                                            diretorioFilial = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlNotasDestinadas(cnpjFilial);

                                        string pathFinal = diretorioFilial + chaveNFe + "-nfe.xml";
                                        // Unlike the NSU query, this always saves the full note
                                        // and overwrites an existing chave-nfe.xml.
                                        xmlCte.Save(pathFinal);
                                    }
                                    else
                                        nfe.EmitenteNome = xmlCte.GetElementsByTagName("xNome")[0].InnerText;

                                    var consultarDuplicidade = nfeList.Where(reg => reg.Chave == chaveNFe);
                                    if (!consultarDuplicidade.Any())
                                        nfeList.Add(nfe);
                                }
                            }
                        }
                    }
                    #endregion Deserialize
                }
                else
                {
                    // The error text is taken from the original reply, with accents intact, and
                    // the inner throw is wrapped again by the catch below.
                    XmlDocument xmlRetorno2 = new XmlDocument();
                    xmlRetorno2.LoadXml(result);
                    string xMotivo = xmlRetorno2.GetElementsByTagName("xMotivo")[0].InnerText;
                    throw new Exception($"{cStat}: {xMotivo}");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro Consultar Distribuição DFe -> " + ex.Message);
            }

            return nfeList;
        }

        /// <summary>
        /// Retorna o diretório que a API esta lendo para salvar as informações
        /// </summary>
        public string getDiretorioXmlDestinatario()
        {
            // Reads the field directly, without the checks in Componente, so calling it before
            // ConfigurarComponente throws a NullReferenceException.
            return componente.DiretorioXmlDestinatario;
        }

        /// <summary>
        /// Metodo que ao ser chamado vai retornar o XML Completo da NFe utilizando o Dataset
        /// </summary>
        public string getMontarXmlEnvioNFe(ConfigNfe config,
                                                v_NFe_Nota nfe,
                                                List<v_NFe_ItemNota> nfeItens,
                                                List<v_NFe_Parcela> nfeParcelas,
                                                List<v_NFe_InfAdicionais> nfeInfAdicionais,
                                                List<v_NFe_InfComplementares> nfeInfComplementares,
                                                List<v_NFe_Transporte> nfeTransporte,
                                                List<v_NFe_NotaReferenciada> nfeReferenciada,
                                                List<v_NFe_NotaEndereco> nfeNotaEndereco,
                                                ResponsavelTecnico infResponsavelTecnico)
        {
            // Builds the unsigned lot XML from the same inputs as Enviar. Nothing is signed, saved
            // or sent.
            string conteudoXmlNFe = string.Empty;

            try
            {
                dataset = new spdNFeDataSetX();

                dataset = Zalneren.EDoc.NFe.Componente.Converter.ToDatasetXEnvio(dataset, config,
                                                                        nfe,
                                                                        nfeItens,
                                                                        nfeParcelas,
                                                                        nfeInfAdicionais,
                                                                        nfeInfComplementares,
                                                                        nfeTransporte,
                                                                        nfeReferenciada,
                                                                        nfeNotaEndereco,
                                                                        infResponsavelTecnico);
                conteudoXmlNFe = dataset.LoteNFe;
            }
            catch (System.Exception ex)
            {
                throw new Exception("Erro Montar Xml NFe -> " + ex.Message);
            }
            finally
            {
                // Clears the shared dataset even when conversion fails.
                dataset = null;
            }

            return conteudoXmlNFe;
        }

        /// <summary>
        /// Metodo para auditar o XML da NFe, passsando o componente
        /// </summary>
        public Tuple<bool, string> getAuditarXmlNFe(string conteudoXmlNFe, bool exibirHtml)
        {
            // Returns ok plus either the validator's JSON response or an error message.
            bool ok = true;
            string retorno = string.Empty;
            try
            {
                // Templates and error logs go to the Auditor folder under the executable's plugin
                // directory.
                string DiretorioExePlugins = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFe\Auditor\";

                // A new validator is built and configured on every call, pointed at a fixed remote
                // validation endpoint in its production stage, with automatic rule updates turned
                // off.
                validador = new spdValidadorClientX();
                validador.ExibirRegrasValidacao = true;
                validador.DiretorioTemplates = DiretorioExePlugins;
                validador.DiretorioLogErro = DiretorioExePlugins;
                validador.Servidor = "http://validadornfe.tecnospeed.com.br:8181/validadorgui/validar";
                validador.CodigoProduto = 1;
                validador.Estagio = TEstagio.esProducao;
                validador.TipoResposta = TResposta.trJSON;
                validador.HeigthHtml = 600;
                validador.WidthHtml = 800;
                validador.AtualizarRegrasAutomaticamente = false;

                // The second argument is the separator string passed with the XML.
                retorno = validador.ValidarXml(conteudoXmlNFe, "|");

                // When asked, the same response is also shown in an 800 by 600 HTML window.
                if (exibirHtml) validador.ShowHtml(retorno);
            }
            catch (System.Exception ex)
            {
                ok = false;
                retorno = "Erro Auditar Xml NFe -> " + ex.Message;
            }
            finally
            {
                validador = null;
            }

            return new Tuple<bool, string>(ok, retorno);
        }

        /// <summary>
        /// Metodo para consultar o cadastro do Fornecedor na receita 
        /// </summary>
        public Tuple<bool, string, InformacoesPessoa> getConsultarCadastro(string documento, string tipoDocumento, string uf)
        {
            // Starts pessimistic: ok becomes true only on the single-occurrence code, and pessoa
            // stays null otherwise.
            bool ok = false;
            string retorno = string.Empty;
            InformacoesPessoa pessoa = null;

            try
            {
                // The call is made through the IspdNFeX interface of the checked component.
                string result = (Componente as IspdNFeX).ConsultarCadastro(documento, tipoDocumento, uf);

                string cStat = string.Empty;

                XmlDocument xmlRetorno = new XmlDocument();
                xmlRetorno.LoadXml(result);

                // Second-then-first selection, as in the event methods. retorno carries xMotivo on
                // both success and failure.
                if (xmlRetorno.GetElementsByTagName("cStat")[1] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("cStat")[0] != null)
                    cStat = xmlRetorno.GetElementsByTagName("cStat")[0].InnerText;

                if (xmlRetorno.GetElementsByTagName("xMotivo")[1] != null)
                    retorno = xmlRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (xmlRetorno.GetElementsByTagName("xMotivo")[0] != null)
                    retorno = xmlRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat == cStatConsultaCadastroComUmaOcorrencia)
                {
                    pessoa = new InformacoesPessoa();
                    if (xmlRetorno.GetElementsByTagName("xNome")[0] != null)
                        pessoa.Nome = xmlRetorno.GetElementsByTagName("xNome")[0].InnerText;
                    // Missing trade name falls back to the corporate name.
                    if (xmlRetorno.GetElementsByTagName("xFant")[0] != null)
                        pessoa.FantasiaApelido = xmlRetorno.GetElementsByTagName("xFant")[0].InnerText;
                    else
                        pessoa.FantasiaApelido = pessoa.Nome;
                    // Only a CNPJ tag is read, so a registration identified by CPF leaves CnpjCpf
                    // unset.
                    if (xmlRetorno.GetElementsByTagName("CNPJ")[0] != null)
                        pessoa.CnpjCpf = xmlRetorno.GetElementsByTagName("CNPJ")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("IE")[0] != null)
                        pessoa.InscRG = xmlRetorno.GetElementsByTagName("IE")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("xLgr")[0] != null)
                        pessoa.Endereco = xmlRetorno.GetElementsByTagName("xLgr")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("nro")[0] != null)
                    {
                        // Keeps only the digits of the street number: "123A" becomes 123, and
                        // "S/N" has no digits and becomes 0. A digit string too long for Int32
                        // throws and is reported through the catch.
                        string numero = xmlRetorno.GetElementsByTagName("nro")[0].InnerText.RemoverNaoNumericos();
                        pessoa.Numero = !string.IsNullOrEmpty(numero) ? Convert.ToInt32(xmlRetorno.GetElementsByTagName("nro")[0].InnerText.RemoverNaoNumericos()) : 0;
                    }
                    if (xmlRetorno.GetElementsByTagName("xBairro")[0] != null)
                        pessoa.Bairro = xmlRetorno.GetElementsByTagName("xBairro")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("xMun")[0] != null)
                        pessoa.Cidade = xmlRetorno.GetElementsByTagName("xMun")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("UF")[0] != null)
                        pessoa.UF = xmlRetorno.GetElementsByTagName("UF")[0].InnerText;
                    if (xmlRetorno.GetElementsByTagName("CEP")[0] != null)
                        pessoa.Cep = xmlRetorno.GetElementsByTagName("CEP")[0].InnerText;

                    ok = true;
                }
            }
            catch (System.Exception ex)
            {
                ok = false;
                retorno = "Erro Consulta Cadastro -> " + ex.Message;
                pessoa = null;
            }

            return new Tuple<bool, string, InformacoesPessoa>(ok, retorno, pessoa);
        }

        /// <summary>
        /// Metodo para validar se versão da NFe é igual ou superior a 4.00
        /// </summary>
        public static bool getNFeVersao4ouSuperior(string versaoManualReceita)
        {
            // Anything other than exactly "3.10" counts as 4.00 or later, including null, empty
            // and other version strings.
            return versaoManualReceita != "3.10";
        }

        /// <summary>
        /// Drops the reference, after which any access through Componente throws until
        /// ConfigurarComponente runs again.
        /// </summary>
        public void FinalizarComponente()
        {
            if (componente != null)
            {
                componente = null;
            }
        }

		#endregion Private Methods
	}
}
