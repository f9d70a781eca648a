/*
 * Wraps a CT-e component so callers can sign, send, query, cancel and void transport documents
 * with the tax authority, print or e-mail the DACTE, and register correction letters (CC-e).
 * ConfigurarComponente must run first: it builds the shared component from a ConfigCte and an
 * optional ini file, and every other operation reaches it through the Componente property, which
 * refuses an unconfigured or wrongly versioned instance. Authority responses come back as XML.
 * ConverteXmlRetornoReceita maps them to RetornoReceita for send, query and cancel, while voiding,
 * service status and CC-e read cStat and xMotivo themselves and compare them with the status
 * constants. Most operations catch failures and return them as a RetornoReceita or a Tuple flag
 * with a message rather than throwing. FinalizarComponente drops the component references.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Text;
using Zalneren.Entity;
using Zalneren.EDoc.Entity;
using Zalneren.EDoc.CTe.Componente;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using CTeX;
using CTeDataSetX;

namespace Zalneren.EDoc.CTe
{
    public class CTeHelper
    {
        /// <summary>
        /// Configured instance shared by all operations. ConfigurarComponente creates it,
        /// GetVencimentoCertificado replaces it with an unconfigured one, and FinalizarComponente
        /// clears it. Read it through Componente, which checks it first.
        /// </summary>
        private CTeX.spdCTeX componente;
        /// <summary>
        /// Correction-letter builder, recreated on each EnviarCCe call and cleared by
        /// FinalizarComponente.
        /// </summary>
        private spdCCeCTeDatasetX.spdCCeCTeDatasetX componenteCCe;
        /// <summary>
        /// Mapping dataset used only during one Enviar or PreverDacte call; the finally blocks of
        /// both methods set it back to null.
        /// </summary>
        private CTeDataSetX.spdCTeDataSetX dataset;

        /// <summary>
        /// Componente compares the component's Versao string with this exactly, so any other
        /// installed build is rejected on every access.
        /// </summary>
        private static string cVersaoComponente = "11.1.57.5211";
        /// <summary>
        /// Status codes are kept as strings. Inutilizar and EnviarCCe compare the cStat text
        /// directly, and Enviar converts the parsed int back with ToString before comparing.
        /// </summary>
        private static string cStatInutilizacao = "102";
        private static string cStatLoteRecebido = "103";
        private static string cStatStatusServicoOk = "107";
        private static string cStatEventoVinculado = "135";

        /// <summary>
        /// Guarded accessor used by every operation instead of the field. The null and version
        /// checks run on each access, so a method that touches it several times repeats them. After
        /// FinalizarComponente any call fails with the configuration message until
        /// ConfigurarComponente runs again.
        /// </summary>
        public CTeX.spdCTeX Componente
        {
            get
            {
                //Componente nulo
                if (componente == null)
                    throw new System.Exception("Falta configurar o componente CT-e.");

                //Componente na versão incorreta
                if (componente.Versao != cVersaoComponente)
                    throw new System.Exception("A versão do componente CT-e não está correta. Favor instalar as dependências da versão ->" + cVersaoComponente);

                //Componente ok
                return componente;
            }
        }

        /// <summary>
        /// Creates a new component and applies settings in a fixed order: the ini file first, then
        /// the values from config, so config always overrides what the ini held. An optional save
        /// comes last, so the ini mirrors the applied config. Any exception propagates to the
        /// caller.
        /// </summary>
        public void ConfigurarComponente(ConfigCte config)
        {
            try
            {
                componente = new CTeX.spdCTeX();
                componente.ConfigurarSoftwareHouse("<SOFTWARE_HOUSE_CNPJ>", "<SOFTWARE_HOUSE_TOKEN>");
                // The directory structure for the given file version is created before any path
                // below is used.
                Zalneren.EDoc.CTe.Componente.Config.CriaEstruturaDiretorios(config._VersaoArquivos);

                #region Carregar Config.ini
                string pathConfig = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\cteConfig.ini";
                // The ini is optional; without it the component starts from its own defaults
                // before the config values are applied.
                if (File.Exists(pathConfig))
                {
                    try
                    {
                        componente.LoadConfig(pathConfig);
                    }
                    catch (System.Exception)
                    {
                        //Se o arquivo cteConfig.ini existir com algum problema, cai para o catch para apagar o arquivo.
                        File.Delete(pathConfig);
                        // After the bad ini is deleted the error is rethrown, so this call fails
                        // but the next one starts without the file.
                        throw;
                    }
                }
                #endregion

                // Only a value that upper-cases to PRODUÇÃO selects production. Anything else,
                // including PRODUCAO spelled without the accents, falls back to homologation.
                // ToUpper uses the current culture.
                componente.Ambiente = config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" ? CTeX.Ambiente.amProducaoX : CTeX.Ambiente.amHomologacaoX;
                // Unrecognized strings map to defaults inside the Get helpers. A typo therefore
                // yields normal mode, a file certificate or manual 3.00 instead of an error.
                componente.ModoOperacao = GetModoOperacao(config.ReceitaModo);
                componente.CNPJ = config.FilHandle.CgcCpf.RemoverNaoNumericos("");
                componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
                componente.NomeCertificado = config.CertificadoNome;
                // An empty PIN is passed as null rather than as an empty string.
                componente.PinCode = !String.IsNullOrEmpty(config.CertificadoPinCode) ? config.CertificadoPinCode : null;
                componente.UF = config.FilHandle.CidHandle.UfHandle.Sigla;
                componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
                componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);

                // All plugin paths are built from the executable directory returned by
                // getPathDiretorioExe(true). The schema, template and log directories are given
                // with a trailing backslash.
                componente.ArquivoServidoresHom = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\cteServidoresHom.ini";
                componente.ArquivoServidoresProd = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\cteServidoresProd.ini";
                componente.DiretorioEsquemas = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Esquemas\\";
                componente.DiretorioTemplates = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Templates\\";
                componente.DiretorioLog = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Log\\";
                // EnviarCCe later builds file paths by appending the key directly to this value.
                componente.DiretorioXMLTomadorServico = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioXmlDestinatario();

                // Defaults for e-mail. EnviarPorEmail and EnviarEmailCCe overwrite the message,
                // recipient and HTML flag for each send, and EnviarEmailCCe also changes the
                // subject.
                componente.EmailServidorSMTP = config.EmailSmtp;
                componente.EmailAutenticacao = config.EmailAutenticacaoSsl;
                componente.EmailPorta = config.EmailPorta;
                componente.EmailUsuario = config.EmailUsuario;
                componente.EmailSenha = config.EmailSenha;
                componente.EmailTimeOut = config.EmailTimeOut;
                componente.EmailRemetente = config.EmailEndereco;
                componente.EmailCC = config.EmailEnderecoCopia;
                componente.AnexarDactePDF = config.EmailAnexarDactePdf;
                componente.EmailAssunto = config.EmailAssunto;
                componente.EmailMensagem = config.EmailMensagem;

                componente.DiagnosticMode = config.DiagnosticMode;

                // Format 1 sets the landscape model property and any other value sets the portrait
                // one. In both cases an empty DactePathArquivoModelo falls back to a template
                // under the folder named by _VersaoArquivos.
                if (config.DacteFormatoImpressao == 1)
                    componente.ImpressaoModeloPaisagem = !String.IsNullOrEmpty(config.DactePathArquivoModelo) ? config.DactePathArquivoModelo : Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + String.Format("\\Plugins\\CTe\\Templates\\{0}\\DACTE\\Retrato.rtm", config._VersaoArquivos);
                else componente.ImpressaoModeloRetrato = !String.IsNullOrEmpty(config.DactePathArquivoModelo) ? config.DactePathArquivoModelo : Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + String.Format("\\Plugins\\CTe\\Templates\\{0}\\DACTE\\Retrato.rtm", config._VersaoArquivos);
                componente.ImpressaoLogoTipoEmitente = config.DactePathArquivoLogotipo;
                componente.ImpressaoQtdeCopias = config.DacteQuantidadeCopias;
                componente.ImpressaoFraseContingencia = config.DacteFraseContingencia;
                componente.ImpressaoFraseHomologacao = config.DacteFraseHomologacao;
                componente.ImpressaoLineDelimiter = config.DacteDelimitador;

                // The CC-e print model path is fixed and does not follow _VersaoArquivos.
                componente.ModeloRTMCCe = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Templates\\cce\\Impressao\\modeloCCe.rtm";

                #region Salvar config.ini
                // The flag is cleared after saving, so reusing the same config object for another
                // configuration does not write the ini again.
                if (config._SalvarConfigIni)
                {
                    componente.SaveConfig(Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\cteConfig.ini");
                    config._SalvarConfigIni = false;
                }
                #endregion
            }
            catch (System.Exception e)
            {
                // Failures reach the caller as exceptions here, unlike the result-object methods
                // below.
                throw e;
            }
        }

        /// <summary>
        /// Sends a cancellation event for the key and protocol and maps the response with
        /// ConverteXmlRetornoReceita. Exceptions, including those from an unconfigured component,
        /// come back as Sucesso false with the message.
        /// </summary>
        public RetornoReceita Cancelar(ConfigCte config, string chave, DateTime dataHoraCancelamento, string protocolo, string justificativa)
        {
            RetornoReceita RetornoReceita = new RetornoReceita { MensagemFalha = String.Empty, Sucesso = true };
            try
            {
                // The event time is local time in the yyyy-MM-ddTHH:mm:ss form. For manual 3.00
                // and later config.FusoHorario is appended; for 2.00 and 2.00a nothing is.
                var dataHoraEvento = dataHoraCancelamento.ToString("yyyy-MM-ddTHH:mm:ss") + (getCTeVersao3ouSuperior(config.ReceitaVersaoManual) ? config.FusoHorario : "");
                var xml = Componente.CancelarCTEvento(chave, protocolo, justificativa, dataHoraEvento, "1");

                // Whatever the authority answered, Sucesso stays true here. Callers must inspect
                // cStat to know whether the cancellation was accepted.
                RetornoReceita = ConverteXmlRetornoReceita(xml);
            }
            catch (System.Exception e)
            {
                RetornoReceita.Sucesso = false;
                // When an inner exception is present, its message is added after the outer one.
                // ConsultarPorChave, ConsultarPorRecibo and Enviar use the same format.
                RetornoReceita.MensagemFalha = e.InnerException != null ? String.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : String.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }

            return RetornoReceita;
        }

        /// <summary>
        /// Queries the current situation of a CT-e by its key, with the same result and error
        /// handling as Cancelar.
        /// </summary>
        public RetornoReceita ConsultarPorChave(string chave)
        {
            RetornoReceita RetornoReceita = new RetornoReceita { MensagemFalha = String.Empty, Sucesso = true };
            try
            {
                var xml = Componente.ConsultarCT(chave);

                RetornoReceita = ConverteXmlRetornoReceita(xml);
            }
            catch (System.Exception e)
            {
                RetornoReceita.Sucesso = false;
                RetornoReceita.MensagemFalha = e.InnerException != null ? String.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : String.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }

            return RetornoReceita;
        }

        /// <summary>
        /// Queries the processing result of a lot receipt once, with no retry. A lot still in
        /// processing is returned with whatever cStat the authority gives.
        /// </summary>
        public RetornoReceita ConsultarPorRecibo(string numRecibo)
        {
            RetornoReceita RetornoReceita = new RetornoReceita { MensagemFalha = String.Empty, Sucesso = true };
            try
            {
                // One-second pause before querying. Enviar also waits a second before calling
                // here, so a send followed by this query waits about two seconds in total.
                System.Threading.Thread.Sleep(1000);
                var xml = Componente.ConsultarRecibo(numRecibo);

                RetornoReceita = ConverteXmlRetornoReceita(xml);
            }
            catch (System.Exception e)
            {
                RetornoReceita.Sucesso = false;
                RetornoReceita.MensagemFalha = e.InnerException != null ? String.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : String.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }

            return RetornoReceita;
        }

        /// <summary>
        /// Either resends an already signed XML from disk, or builds, signs and stores a new one
        /// and then sends it or, in offline modes, only stores it. When the authority answers with
        /// the lot-received status, the receipt is extracted and queried. The caller then gets the
        /// processing result instead of the lot acknowledgement.
        /// </summary>
        public RetornoReceita Enviar(ConfigCte config,
                                     v_CTe_Nota cte,
                                     List<v_CTe_Nota_Carga> cargas,
                                     List<v_CTe_Nota_Componente> componentes,
                                     List<v_CTe_Nota_DocAnt> docAnteriores,
                                     List<v_CTe_Nota_DocNF> doctosNF,
                                     List<v_CTe_Nota_DocNFe> doctosNFe,
                                     List<v_CTe_Nota_DocOutros> doctosOutros,
                                     List<v_CTe_Nota_Duplicata> duplicatas,
                                     v_CTe_Nota_Imposto imposto,
                                     List<v_CTe_Nota_Motorista> motoristas,
                                     List<v_CTe_Nota_ProdPerigoso> prodPerigosos,
                                     List<v_CTe_Nota_Seguro> seguros,
                                     List<v_CTe_Nota_Veiculo> veiculos)
        {
            RetornoReceita RetornoReceita = new RetornoReceita { MensagemFalha = String.Empty, Sucesso = true };

            // _ReceitaModoId decides the offline branch below, and cte.Modo decides the resend
            // branch.
            var modoId = config._ReceitaModoId;

            try
            {
                //1ª situação de reenvio: cte assinada (xml) já existe no diretorio, basta enviar para a receita novamente
                if ((cte.Modo == "FS-IA" || cte.Modo == "FS-DA") && !String.IsNullOrEmpty(cte.ChaveCte))
                {
                    // The path is derived from the key and the branch CNPJ. A missing file ends
                    // the call with Sucesso false and the path in both xMotivo and MensagemFalha,
                    // without contacting the authority.
                    var pathXmlEnvio = Zalneren.EDoc.CTe.Componente.Config.getPathArquivoXmlEnvio(cte.ChaveCte, config.FilHandle.CgcCpf);
                    if (File.Exists(pathXmlEnvio))
                    {
                        var xmlAssinado = String.Empty;
                        using (var sr = new StreamReader(pathXmlEnvio))
                        {
                            // The file content is sent as read, so the signature written by an
                            // earlier call is reused unchanged.
                            xmlAssinado = sr.ReadToEnd();
                        }
                        // The first argument is a fixed lot identifier used for every send in this
                        // class.
                        var xml = Componente.EnviarCT("00001", xmlAssinado);
                        RetornoReceita = ConverteXmlRetornoReceita(xml);
                        // cStat is an int after parsing, so it is turned back into text to compare
                        // it with the string constant.
                        if (RetornoReceita.cStat.ToString() == cStatLoteRecebido)
                        {
                            var numRecibo = Componente.ExtrairRecibo(xml);
                            System.Threading.Thread.Sleep(1000);
                            RetornoReceita = ConsultarPorRecibo(numRecibo);
                        }
                    }
                    else
                    {
                        RetornoReceita.Sucesso = false;
                        RetornoReceita.xMotivo = String.Format("Não foi encontrado o arquivo {0}", pathXmlEnvio);
                        RetornoReceita.MensagemFalha = RetornoReceita.xMotivo;
                    }
                }
                else
                {
                    try
                    {
                        // A fresh dataset is created for each call. The field is cleared in the
                        // finally block whether mapping, signing or sending fails.
                        dataset = new CTeDataSetX.spdCTeDataSetX();

                        //Mapeamento padrão da Interface CTeDatasetX
                        dataset = Zalneren.EDoc.CTe.Componente.Converter.ToDatasetXEnvio(dataset, config, cte, cargas, componentes, docAnteriores, doctosNF, doctosNFe, doctosOutros, duplicatas, imposto, motoristas, prodPerigosos, seguros, veiculos);

                        var lote = dataset.LoteCTe();
                        // AssinarCT receives the lot by reference and returns the signed XML that
                        // is saved and sent below.
                        var assinado = Componente.AssinarCT(ref lote);

                        var xml = String.Empty;
                        // The key comes from the Id_3 field: the first three characters are
                        // skipped and the next 44 are kept. An Id shorter than 47 characters makes
                        // Substring throw, and the outer catch reports that as a failure.
                        var chave = dataset.GetCampo("Id_3").Substring(3, 44);
                        // The signed XML is stored before any send, so an offline or failed send
                        // still leaves it on disk. An existing file for the same key is replaced.
                        var pathXmlEnvio = Zalneren.EDoc.CTe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioXmlEnvio(), config.FilHandle.CgcCpf) + chave + ".xml";
                        if (File.Exists(pathXmlEnvio))
                            File.Delete(pathXmlEnvio);
                        // Encoding.GetBytes writes no byte-order mark, so the file holds plain
                        // UTF-8 bytes.
                        File.WriteAllBytes(pathXmlEnvio, System.Text.Encoding.UTF8.GetBytes(assinado));

                        // A CT-e whose situation is REJEITADA is sent online even in these modes.
                        if ((modoId == "2" || modoId == "5") && cte.SituacaoCte != "REJEITADA") //FSDA, FSDA SCAN
                        {
                            // Offline result: nothing was sent, so cStat is 0, the receive time is
                            // the local time now, and only the key identifies the document.
                            RetornoReceita = new RetornoReceita
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada CT-e em modo OffLine",
                                xMotivo = "Enviada CT-e em modo OffLine",
                                chave = chave,
                            };
                        }
                        else
                        {
                            // Same send and receipt follow-up as in the resend branch above.
                            xml = Componente.EnviarCT("00001", assinado); 
                            RetornoReceita = ConverteXmlRetornoReceita(xml);                         
                            if (RetornoReceita.cStat.ToString() == cStatLoteRecebido)
                            {
                                var numRecibo = Componente.ExtrairRecibo(xml);
                                System.Threading.Thread.Sleep(1000);
                                RetornoReceita = ConsultarPorRecibo(numRecibo);
                            }
                        }
                    }
                    catch(System.Exception)
                    {
                        // Rethrown so that the outer catch builds the failure result; the finally
                        // block still clears the dataset first.
                        throw;
                    }
                    finally
                    {
                        dataset = null;
                    }


                }
            }
            catch (System.Exception e)
            {
                RetornoReceita.Sucesso = false;
                RetornoReceita.MensagemFalha = e.InnerException != null ? String.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : String.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);

            }

            return RetornoReceita;
        }

        /// <summary>
        /// Sends the DACTE attachments to one recipient with the configured subject. The message
        /// body replaces EmailMensagem on the shared component and stays there for later sends.
        /// </summary>
        public Tuple<bool, string> EnviarPorEmail(string emailDestinatario, string mensagem, string pathXml, string pathPdf, string pathOutros)
        {
            var erro = String.Empty;

            try
            {
                Componente.EmailMensagem = mensagem;
                // HTML mode is switched on when the message contains <html> in any letter case;
                // for example, <Html> also counts.
                Componente.EmailConteudoHtml = mensagem.ToUpper().Contains("<HTML>");
                Componente.EmailDestinatario = emailDestinatario;
                Componente.EnviarConhecimentoTomadorAnexos(pathPdf, pathXml, pathOutros);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }

            // Success is reported when no exception message was captured.
            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Voids a number range with the authority. It returns the success flag, then the
        /// authority's xMotivo (filled even on success) or the error text, then the protocol
        /// number.
        /// </summary>
        public Tuple<bool, string, string> Inutilizar(string ano, string cnpj, string modelo, string serie, string cteInicial, string cteFinal, string justificativa)
        {
            bool retorno = true;
            string erro = string.Empty;
            string numProtocolo = string.Empty;
            try
            {
                var xml = Componente.InutilizarCT(ano, cnpj, modelo, serie, cteInicial, cteFinal, justificativa);

                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.LoadXml(xml);

                // If the response has no cStat, the indexer returns null and InnerText throws,
                // which ends in the catch as a failure.
                string cStat = docXML.GetElementsByTagName("cStat")[0].InnerText;
                if (docXML.GetElementsByTagName("xMotivo")[0] != null)
                    erro = docXML.GetElementsByTagName("xMotivo")[0].InnerText;
                if (docXML.GetElementsByTagName("nProt")[0] != null)
                    numProtocolo = docXML.GetElementsByTagName("nProt")[0].InnerText;

                // Any status other than cStatInutilizacao counts as refused, even when a protocol
                // number was read.
                if (cStat != cStatInutilizacao)
                    retorno = false;
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Inutilização -> " + ex.Message;
            }

            return new Tuple<bool, string, string>(retorno, erro, numProtocolo);
        }

        /// <summary>
        /// Checks whether the authority service answers. The second item carries xMotivo on both
        /// success and refusal.
        /// </summary>
        public Tuple<bool, string> StatusServico()
        {
            bool retorno = true;
            string erro = string.Empty;
            try
            {
                var xml = Componente.StatusdoServico();

                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.LoadXml(xml);

                string cStat = docXML.GetElementsByTagName("cStat")[0].InnerText;
                // Unlike Inutilizar, this method requires xMotivo; a response without it fails
                // through the catch.
                erro = docXML.GetElementsByTagName("xMotivo")[0].InnerText;
                if (cStat != cStatStatusServicoOk)
                    retorno = false;
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Status Serviço -> " + ex.Message;
            }

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Builds the same lot as Enviar through Converter.ToDatasetXEnvio and opens a DACTE
        /// preview from it. Nothing is signed, saved or sent.
        /// </summary>
        public Tuple<bool, string> PreverDacte(ConfigCte config,
                                               v_CTe_Nota cte,
                                               List<v_CTe_Nota_Carga> cargas,
                                               List<v_CTe_Nota_Componente> componentes,
                                               List<v_CTe_Nota_DocAnt> docAnteriores,
                                               List<v_CTe_Nota_DocNF> doctosNF,
                                               List<v_CTe_Nota_DocNFe> doctosNFe,
                                               List<v_CTe_Nota_DocOutros> doctosOutros,
                                               List<v_CTe_Nota_Duplicata> duplicatas,
                                               v_CTe_Nota_Imposto imposto,
                                               List<v_CTe_Nota_Motorista> motoristas,
                                               List<v_CTe_Nota_ProdPerigoso> prodPerigosos,
                                               List<v_CTe_Nota_Seguro> seguros,
                                               List<v_CTe_Nota_Veiculo> veiculos)
        {
            var erro = String.Empty;

            try
            {
                dataset = new CTeDataSetX.spdCTeDataSetX();

                //Mapeamento padrão da Interface CTeDatasetX
                dataset = Zalneren.EDoc.CTe.Componente.Converter.ToDatasetXEnvio(dataset, config, cte, cargas, componentes, docAnteriores, doctosNF, doctosNFe, doctosOutros, duplicatas, imposto, motoristas, prodPerigosos, seguros, veiculos);

                var lote = dataset.LoteCTe();

                // config.DactePathArquivoModelo is used as given, without the template fallback
                // that ConfigurarComponente applies.
                Componente.PreverDACTE(lote, config.DactePathArquivoModelo);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }
            finally
            {
                dataset = null;
            }

            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Prints the DACTE of a stored XML on the named printer. The file is parsed first, so a
        /// missing or malformed file fails before the component is called, and the parsed markup is
        /// what gets passed on.
        /// </summary>
        public Tuple<bool, string> ImprimirDacte(string pathXml, string nomeImpressora, string pathModeloDacte)
        {
            var erro = String.Empty;

            try
            {
                var doc = new XmlDocument();
                doc.Load(pathXml);

                Componente.ImprimirDACTE(doc.InnerXml, pathModeloDacte, nomeImpressora);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }

            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Same loading as ImprimirDacte, but the DACTE is opened on screen.
        /// </summary>
        public Tuple<bool, string> VisualizarDacte(string pathXml, string pathModeloDacte)
        {
            var erro = String.Empty;

            try
            {
                var doc = new XmlDocument();
                doc.Load(pathXml);

                Componente.VisualizarDACTE(doc.InnerXml, pathModeloDacte);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }

            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);

        }

        /// <summary>
        /// Same loading as ImprimirDacte; the component writes the PDF to pathPdf.
        /// </summary>
        public Tuple<bool, string> ExportarDacte(string pathXml, string pathPdf, string pathModeloDacte)
        {
            var erro = String.Empty;

            try
            {
                var doc = new XmlDocument();
                doc.Load(pathXml);

                Componente.ExportarDACTEParaPDF(doc.InnerXml, pathModeloDacte, pathPdf);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }

            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Same loading as ImprimirDacte; the document and model path are passed to the layout
        /// editor.
        /// </summary>
        public Tuple<bool, string> EditarModeloDacte(string pathXml, string pathModeloDacte)
        {
            var erro = String.Empty;

            try
            {
                var doc = new XmlDocument();
                doc.Load(pathXml);

                Componente.EditarModeloDACTE(doc.InnerXml, pathModeloDacte);
            }
            catch (System.Exception e)
            {
                erro = e.Message;
            }

            var retorno = String.IsNullOrEmpty(erro);

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Le o arquivo XML de retorno de CTe e preenche o objeto RetornoReceita
        /// </summary>
        /// <param name="retornoXml"></param>
        /// <returns></returns>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            // Sucesso is always true here; only the parsed fields tell the outcome.
            RetornoReceita RetornoReceita = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };
            var docXml = new System.Xml.XmlDocument();
            docXml.LoadXml(retornoXml);

            // GetElementsByTagName searches the whole tree, and its indexer yields null for a
            // missing position. Each field is therefore read from the highest listed occurrence
            // that exists. For example, a response with two cStat elements, one for the lot and
            // one for the document, takes index 1, the later one in document order.
            if (docXml.GetElementsByTagName("chCTe")[0] != null)
                RetornoReceita.chave = docXml.GetElementsByTagName("chCTe")[0].InnerText;

            // cStat, dhRegEvento, nProt and xMotivo check up to three occurrences, dhRecbto checks
            // two, and the rest check only the first. A fourth occurrence is never read.
            if (docXml.GetElementsByTagName("cStat")[2] != null)
                RetornoReceita.cStat = Convert.ToInt32(docXml.GetElementsByTagName("cStat")[2].InnerText);
            else if (docXml.GetElementsByTagName("cStat")[1] != null)
                RetornoReceita.cStat = Convert.ToInt32(docXml.GetElementsByTagName("cStat")[1].InnerText);
            else if (docXml.GetElementsByTagName("cStat")[0] != null)
                RetornoReceita.cStat = Convert.ToInt32(docXml.GetElementsByTagName("cStat")[0].InnerText);

            // Convert.ToDateTime parses the text with the current culture, and a value carrying an
            // offset is converted to local time. Text that cannot be parsed throws to the calling
            // method's catch.
            if (docXml.GetElementsByTagName("dhRecbto")[1] != null)
                RetornoReceita.dhRecbto = Convert.ToDateTime(docXml.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (docXml.GetElementsByTagName("dhRecbto")[0] != null)
                RetornoReceita.dhRecbto = Convert.ToDateTime(docXml.GetElementsByTagName("dhRecbto")[0].InnerText);

            if (docXml.GetElementsByTagName("dhRegEvento")[2] != null)
                RetornoReceita.dhRegEvento = Convert.ToDateTime(docXml.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (docXml.GetElementsByTagName("dhRegEvento")[1] != null)
                RetornoReceita.dhRegEvento = Convert.ToDateTime(docXml.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (docXml.GetElementsByTagName("dhRegEvento")[0] != null)
                RetornoReceita.dhRegEvento = Convert.ToDateTime(docXml.GetElementsByTagName("dhRegEvento")[0].InnerText);

            if (docXml.GetElementsByTagName("nProt")[2] != null)
                RetornoReceita.nProt = docXml.GetElementsByTagName("nProt")[2].InnerText;
            else if (docXml.GetElementsByTagName("nProt")[1] != null)
                RetornoReceita.nProt = docXml.GetElementsByTagName("nProt")[1].InnerText;
            else if (docXml.GetElementsByTagName("nProt")[0] != null)
                RetornoReceita.nProt = docXml.GetElementsByTagName("nProt")[0].InnerText;

            if (docXml.GetElementsByTagName("nRec")[0] != null)
                RetornoReceita.nRec = docXml.GetElementsByTagName("nRec")[0].InnerText;
            // nSeqEvento and tpAmb must be integers when present, or Convert.ToInt32 throws to the
            // caller's catch.
            if (docXml.GetElementsByTagName("nSeqEvento")[0] != null)
                RetornoReceita.nSeqEvento = Convert.ToInt32(docXml.GetElementsByTagName("nSeqEvento")[0].InnerText);
            if (docXml.GetElementsByTagName("tpAmb")[0] != null)
                RetornoReceita.tpAmb = Convert.ToInt32(docXml.GetElementsByTagName("tpAmb")[0].InnerText);

            if (docXml.GetElementsByTagName("xEvento")[0] != null)
                RetornoReceita.xEvento = docXml.GetElementsByTagName("xEvento")[0].InnerText;
            if (docXml.GetElementsByTagName("xMotivo")[2] != null)
                RetornoReceita.xMotivo = docXml.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (docXml.GetElementsByTagName("xMotivo")[1] != null)
                RetornoReceita.xMotivo = docXml.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (docXml.GetElementsByTagName("xMotivo")[0] != null)
                RetornoReceita.xMotivo = docXml.GetElementsByTagName("xMotivo")[0].InnerText;

            return RetornoReceita;
        }

        /// <summary>
        /// Lists them with a component of its own, so the configured one keeps its settings.
        /// </summary>
        public string GetListarCertificados()
        {
            try
            {
                var componente = new CTeX.spdCTeX();
                return componente.ListarCertificados();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a certificate's expiry by creating a new component and storing it in the shared
        /// field, which discards the configured instance. Call ConfigurarComponente afterwards
        /// before other operations. Any failure returns the current local time instead of throwing.
        /// </summary>
        public DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            try
            {
                componente = new CTeX.spdCTeX();
                componente.NomeCertificado = nomeCertificado;
                return Convert.ToDateTime(componente.GetVencimentoCertificado());
            }
            catch (System.Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match. Any other text, including null, maps to manual 3.00, in
        /// line with getCTeVersao3ouSuperior, which also treats unknown values as 3.00 or later.
        /// </summary>
        public CTeX.VersaoManual GetVersaoManual(string versaoManual)
        {
            if (versaoManual == "2.00")
                return CTeX.VersaoManual.vm200;
            else if (versaoManual == "2.00a")
                return CTeX.VersaoManual.vm200a;
            else if (versaoManual == "3.00")
                return CTeX.VersaoManual.vm300;
            else
                return CTeX.VersaoManual.vm300;
        }

        /// <summary>
        /// Exact, case-sensitive names. Anything unrecognized, such as memory in lower case, falls
        /// back to a file certificate.
        /// </summary>
        public CTeX.TipoCerticado GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory")
                return CTeX.TipoCerticado.ckMemoryX;
            else if (tipoCertificado == "LocalMachine")
                return CTeX.TipoCerticado.ckLocalMachineX;
            else if (tipoCertificado == "File")
                return CTeX.TipoCerticado.ckFileX;
            else if (tipoCertificado == "ActiveDirectory")
                return CTeX.TipoCerticado.ckActiveDirectoryX;
            else if (tipoCertificado == "SmartCard")
                return CTeX.TipoCerticado.ckSmartCardX;
            else
                return CTeX.TipoCerticado.ckFileX;
        }

        /// <summary>
        /// Only NORMAL, SVC-RS and SVC-SP are recognized; any other mode string sets normal
        /// operation on the component.
        /// </summary>
        public CTeX.ModoOperacao GetModoOperacao(string receitaModo)
        {
            if (receitaModo == "NORMAL")
                return CTeX.ModoOperacao.moNormalX;
            else if (receitaModo == "SVC-RS")
                return CTeX.ModoOperacao.moSVCRSX;
            else if (receitaModo == "SVC-SP")
                return CTeX.ModoOperacao.moSVCSPX;
            else
                return CTeX.ModoOperacao.moNormalX;
        }

        /// <summary>
        /// Builds a correction-letter event with the CC-e dataset component from a mapping file and
        /// sends it for the key and sequence number. When the event is accepted, an existing
        /// &lt;key&gt;-cce.xml in the tomador directory is moved to a per-sequence file.
        /// </summary>
        public Tuple<bool, string> EnviarCCe(ConfigCte config, string chave, string[] correcoes, DateTime dtHrEvento, string seqEvento)
        {
            bool retorno = true;
            string erro = string.Empty;
            string cstatRetorno = string.Empty;
            try
            {
                #region Monta variáveis para o Componente

                // The event time is built the same way as in Cancelar.
                var dataHoraEvento = dtHrEvento.ToString("yyyy-MM-ddTHH:mm:ss") + (getCTeVersao3ouSuperior(config.ReceitaVersaoManual) ? config.FusoHorario : "");
                // The mapping file is taken from the schema folder of the configured file version.
                var mapping = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Esquemas\\" + config._VersaoArquivos + "\\MappingCCeCTe.txt";

                #endregion

                #region Envia para a Receita

                // The correction fields are set between IncluirParte and SalvarParte, and the
                // record is saved before LoteCCe exports it.
                componenteCCe = new spdCCeCTeDatasetX.spdCCeCTeDatasetX();
                componenteCCe.ConfigSection = "enviar";
                componenteCCe.MappingFileName = mapping;
                componenteCCe.Versao = config._VersaoArquivos;
                componenteCCe.CreateDatasets();
                componenteCCe.Incluir();
                componenteCCe.SetFieldAsString("descEvento_1", Constantes._CCeCTeDescricaoEvento.RemoverAcentos());
                componenteCCe.SetFieldAsString("xCondUso_2", Constantes._CCeCTeCondicaoUsoSemEnter.RemoverAcentos());
                componenteCCe.IncluirParte("INFCORRECAO");
                // Each correction is read by position, and only when it contains its field name.
                // The value starts after the field name plus one character: 16 characters are
                // dropped for the three 15-character names, and 18 for nroItemAlterado_6, which
                // has 17. A missing or mismatched entry leaves that field unset.
                if (correcoes.Length > 0 && correcoes[0].Contains("grupoAlterado_3"))
                    componenteCCe.SetFieldAsString("grupoAlterado_3", correcoes[0].Substring(16, correcoes[0].Length - 16));
                if (correcoes.Length > 1 && correcoes[1].Contains("campoAlterado_4"))
                    componenteCCe.SetFieldAsString("campoAlterado_4", correcoes[1].Substring(16, correcoes[1].Length - 16));
                if (correcoes.Length > 2 && correcoes[2].Contains("valorAlterado_5"))
                    componenteCCe.SetFieldAsString("valorAlterado_5", correcoes[2].Substring(16, correcoes[2].Length - 16));
                if (correcoes.Length > 3 && correcoes[3].Contains("nroItemAlterado_6"))
                    componenteCCe.SetFieldAsString("nroItemAlterado_6", correcoes[3].Substring(18, correcoes[3].Length - 18));
                componenteCCe.SalvarParte("INFCORRECAO");
                componenteCCe.Salvar();
                var lote = componenteCCe.LoteCCe();
                var xmlRetornoEnvio = Componente.EnviarCCe(chave, dataHoraEvento, lote, seqEvento);

                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.LoadXml(xmlRetornoEnvio);

                // Event responses can hold a lot-level and an event-level cStat; the second one is
                // preferred when present. xMotivo is chosen the same way.
                if (docXML.GetElementsByTagName("cStat")[1] != null)
                    cstatRetorno = docXML.GetElementsByTagName("cStat")[1].InnerText;
                else if (docXML.GetElementsByTagName("cStat")[0] != null)
                    cstatRetorno = docXML.GetElementsByTagName("cStat")[0].InnerText;
                if (docXML.GetElementsByTagName("xMotivo")[1] != null)
                    erro = docXML.GetElementsByTagName("xMotivo")[1].InnerText;
                else if (docXML.GetElementsByTagName("xMotivo")[0] != null)
                    erro = docXML.GetElementsByTagName("xMotivo")[0].InnerText;

                // Only cStatEventoVinculado counts as success; the second item still carries
                // xMotivo in that case.
                if (cstatRetorno != cStatEventoVinculado)
                    retorno = false;
                else
                {
                    string cceSemVinculoXml = Componente.DiretorioXMLTomadorServico + chave + "-cce.xml";
                    if (File.Exists(cceSemVinculoXml))
                    {
                        // The sequence number in the name keeps one file per correction of the
                        // same CT-e. File.Move throws if the target already exists, and the catch
                        // turns that into a false result.
                        string cceVinculado = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\XmlCartaCorrecao\\" + chave + "-" + seqEvento + "-cce.xml";
                        File.Move(cceSemVinculoXml, cceVinculado);
                    }
                }

                #endregion

            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Opens a stored CC-e XML for viewing. The empty model argument is passed as is, as in
        /// EditarModeloCCe and ImprimirCCe.
        /// </summary>
        public Tuple<bool, string> VisualizarCCe(string pathXmlCCe)
        {
            bool retorno = true;
            string erro = string.Empty;
            try
            {
                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.Load(pathXmlCCe);

                Componente.VisualizarCCe(docXML.OuterXml, "");
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Same loading as VisualizarCCe, passing the document to the CC-e model editor.
        /// </summary>
        public Tuple<bool, string> EditarModeloCCe(string pathXmlCCe)
        {
            bool retorno = true;
            string erro = string.Empty;
            try
            {
                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.Load(pathXmlCCe);

                Componente.EditarModeloCCe(docXML.OuterXml, "");
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Editar Modelo de Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Same loading as VisualizarCCe, printing on the named printer.
        /// </summary>
        public Tuple<bool, string> ImprimirCCe(string pathXmlCCe, string nomeImpressora)
        {
            bool retorno = true;
            string erro = string.Empty;
            try
            {
                System.Xml.XmlDocument docXML = new XmlDocument();
                docXML.Load(pathXmlCCe);

                Componente.ImprimirCCe(docXML.OuterXml, "", nomeImpressora);
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Imprimir Carta de Correção -> " + ex.Message;
            }

            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Sends a CC-e file to one recipient with a fixed subject and a plain-text message.
        /// </summary>
        public Tuple<bool, string> EnviarEmailCCe(ConfigCte config, string pathXmlCCe, string emailDestinatario)
        {
            bool retorno = true;
            string erro = string.Empty;
            try
            {
                Componente.EmailAssunto = "Carta de Correção Eletrônica (CC-e)";
                Componente.EmailMensagem = "Segue em anexo Carta de Correção Eletrônica (CC-e)";
                Componente.EmailConteudoHtml = false;
                Componente.EmailDestinatario = emailDestinatario;

                Componente.EnviarCCeTomador(pathXmlCCe);
            }
            catch (System.Exception ex)
            {
                retorno = false;
                erro = "Erro Enviar E-mail Carta de Correção -> " + ex.Message;

            }

            // Puts the configured subject back so later DACTE e-mails do not go out with the CC-e
            // subject.
            componente.EmailAssunto = config.EmailAssunto;
            return new Tuple<bool, string>(retorno, erro);
        }

        /// <summary>
        /// Only the exact strings 2.00 and 2.00a count as older. Any other value, including null or
        /// empty, is treated as 3.00 or later, so the time-zone suffix is added to event times.
        /// </summary>
        public static bool getCTeVersao3ouSuperior(string versaoManual)
        {
            return (versaoManual != "2.00" && versaoManual != "2.00a");
        }

        /// <summary>
        /// Drops the references to both components; the dataset field is cleared by Enviar and
        /// PreverDacte themselves. Until ConfigurarComponente runs again, Componente throws.
        /// </summary>
        public void FinalizarComponente()
        {
            if (componenteCCe != null)
            {
                componenteCCe = null;
            }

            if (componente != null)
            {
                componente = null;
            }
        }


    }
}
