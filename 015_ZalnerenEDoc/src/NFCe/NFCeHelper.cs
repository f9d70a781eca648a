/*
 * Wraps an NFC-e component (spdNFCeX) and its dataset (spdNFCeDataSetX). It configures them,
 * builds, signs, sends, queries, cancels and voids consumer invoices, prints or exports the
 * DANFCE, and turns invoice XML back into import entities. ConfigurarComponente must run first,
 * because it creates the component held in the componente field. The Componente property hands
 * that component out only after checking its version, while a few members read the field directly.
 * Receita calls pass the returned XML through ConverteXmlRetornoReceita into a RetornoReceita, and
 * the other operations report a Tuple of success flag and message. Methods that need the dataset
 * create a fresh one in the shared dataset field and null it in finally, so one instance cannot
 * run two such calls at the same time.
 */
using NFCeDataSetX;
using NFCeX;
using Zalneren.EDoc.Entity;
using Zalneren.EDoc.NFCe;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Zalneren.EDoc.NFCe
{
    /// <summary>
    /// Inicialmente esta dll foi criada para NFC-e, porém como sua fundamentação foi pensada para NFC-e, para a NF-e se tornou defasada.
    /// Alegamos que por isso ela foi renomeada para NfceHelper.
    /// </summary>
    public class NFCeHelper
    {
        /// <summary>
        /// Set by ConfigurarComponente, replaced by GetVencimentoCertificado with an unconfigured
        /// instance, and cleared by FinalizarComponente. Most members reach it through Componente.
        /// EnviarPorEmail, GerarXMLEnvioDestinatario, GetVersaoManual(), GetDirLog and
        /// GetDirXmlDestinatario read it directly and skip that property's null and version checks.
        /// </summary>
        private spdNFCeX componente;
        /// <summary>
        /// Scratch dataset for one operation at a time. Enviar, PreverDanfce and both import
        /// converters assign a new one, fill it, read from it and set it back to null in their
        /// finally blocks.
        /// </summary>
        private spdNFCeDataSetX dataset;
        //Versao do componente Nfe OCX...
        private static string cVersaoComponente = "10.1.77.1041";

        /// <summary>
        /// cStat value that Inutilizar accepts as a granted voiding; any other value makes the
        /// first item of its tuple false.
        /// </summary>
        private static string cStatInutilizacao = "102";

        /// <summary>
        /// cStat value that StatusServico accepts as the service being up; any other value makes
        /// its first tuple item false.
        /// </summary>
        private static string cStatStatusServicoOk = "107";

        /// <summary>
        /// Every access checks the component again. It throws when ConfigurarComponente has not run
        /// or FinalizarComponente cleared the field, and also when the installed component reports
        /// a Versao other than cVersaoComponente.
        /// </summary>
        public spdNFCeX Componente
        {
            get
            {
                if (componente == null)
                    throw new Exception("Falta configurar o componente NFC-e.");

                // Exact string equality, so any other build string, older or newer, is rejected
                // with the message naming the expected version.
                if (componente.Versao != cVersaoComponente)
                    throw new Exception(string.Concat("A versão do componente NFC-e não está correta. Favor instalar as dependências da versão ->" + cVersaoComponente));

                return componente;
            }
        }

        /// <summary>
        /// Passes every argument to the component unchanged, all as text. Because the call goes
        /// through Componente, it fails the same way when the component is missing or has the wrong
        /// version.
        /// </summary>
        public string CalculaChaveNFCe(string aDtEmissao, string aUF, string aCNPJ, string aModelo, string aSerie, string aNRNota, string aCodSistema, string aTpEmis)
        {
            return Componente.CalculaChaveNFCe(aDtEmissao, aUF, aCNPJ, aModelo, aSerie, aNRNota, aCodSistema, aTpEmis);
        }

        /// <summary>
        /// Reads the field directly rather than through Componente, so it needs
        /// ConfigurarComponente to have run and throws a NullReferenceException otherwise. The
        /// version check is not applied on this path.
        /// </summary>
        public string GerarXMLEnvioDestinatario(string chave, string sincLot, string sincRet, string pathXmlDestinatario)
        {
            return componente.GerarXMLEnvioDestinatario(chave, sincLot, sincRet, pathXmlDestinatario);
        }

        /// <summary>
        // Método responsável pela configuração do componente, seja OCX ou DLL.
        /// </summary>
        /// <param name="config"></param>
        public void ConfigurarComponente(ConfigNfce config, ResponsavelTecnico infResponsavelTecnico)
        {
            // Every call builds a new component, so settings from an earlier call are discarded.
            // The INI file is loaded first when it exists, and each property set below then
            // overrides what it held.
            try
            {
                componente = new spdNFCeX();

                componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");

                // Creates the plugin directory tree for the configured file version before any of
                // the paths below are used.
                Zalneren.EDoc.NFCe.Componente.Config.CriaEstruturaDiretorios(config._VersaoArquivos);

                string executableFileToConfiguration = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFCe\nfceConfig.ini";

                if (File.Exists(executableFileToConfiguration))
                {
                    try
                    {
                        // If the saved INI cannot be loaded, it is deleted before the exception is
                        // rethrown. The next configuration attempt then starts without it and
                        // rebuilds everything from config.
                        componente.LoadConfig(executableFileToConfiguration);
                    }
                    catch (Exception)
                    {
                        File.Delete(executableFileToConfiguration);
                        throw;
                    }
                }

                // After upper-casing, only PRODUÇÃO selects production; any other text, such as
                // homologação or a typo, selects homologation. A null ReceitaAmbiente throws here.
                componente.Ambiente = config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" ? AmbienteKindNFCe.taProducao : AmbienteKindNFCe.taHomologacao;
                // The branch CNPJ is passed to the component with its mask removed.
                componente.CNPJ = Validacao.RemoverMascara(config.FilHandle.CgcCpf);
                // Certificate type text that GetTipoCertificado does not recognise falls back to
                // ctFile.
                componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
                componente.NomeCertificado = config.CertificadoNome;
                // An empty PIN becomes null rather than an empty string, and the two token fields
                // below follow the same rule.
                componente.PinCode = (!string.IsNullOrEmpty(config.CertificadoPinCode)) ? config.CertificadoPinCode : null;
                componente.UF = config.FilHandle.CidHandle.UfHandle.Sigla;
                componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
                // Only the text 3.10 selects the older manual enum; any other value, empty
                // included, selects the 4.00 one.
                componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);

                //Definindo os paths de diretórios.
                componente.ArquivoServidoresHom = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFCe\nfceServidoresHom.ini";
                componente.ArquivoServidoresProd = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFCe\nfceServidoresProd.ini";
                // Schema and template folders are chosen per file version. The folder name is the
                // _VersaoArquivos value itself, placed under Plugins\NFCe\Esquemas or
                // Plugins\NFCe\Templates below the executable folder.
                componente.DiretorioEsquemas = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFCe\Esquemas\{0}\", config._VersaoArquivos);
                componente.DiretorioLog = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFCe\Log\";
                componente.DiretorioTemplates = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFCe\Templates\{0}\", config._VersaoArquivos);
                componente.DiretorioXmlDestinatario = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioXmlDestinatario(); //Buscando o diretorio destinatario atualizado.

                //Configurando o e-mail.
                componente.ServidorSmtp = config.EmailSmtp;
                // The SMTP settings stored here serve later EnviarPorEmail calls, which only add
                // the message, the HTML flag and the recipient.
                componente.AutenticacaoEmail = config.EmailAutenticacaoSsl;
                componente.PortaEmail = config.EmailPorta;
                componente.UsuarioEmail = config.EmailUsuario;
                componente.SenhaEmail = config.EmailSenha;
                componente.TimeOutEmail = config.EmailTimeOut;
                componente.EmailRemetente = config.EmailEndereco;
                componente.EmailCC = config.EmailEnderecoCopia;
                componente.AnexarDanfcePDF = config.EmailAnexarDanfcePdf;

                componente.AssuntoEmail = config.EmailAssunto; // 17/10/2017
                componente.MensagemEmail = config.EmailMensagem; // 17/10/2017

                componente.DiagnosticMode = config.DiagnosticMode;

                //Configuração danfce.
                componente.ModeloDanfce = (!string.IsNullOrEmpty(config.DanfcePathArquivoModelo)) 
                    ? config.DanfcePathArquivoModelo 
                    : Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFCe\Templates\{0}\Danfce\retrato.rtm", config._VersaoArquivos);
                // The standard DANFCE template and the electronic-message template share one rule.
                // Both take the configured model file, or retrato.rtm under the version's Danfce
                // template folder when no model file is configured.
                componente.ModeloDanfceMensagemEletronica = (!string.IsNullOrEmpty(config.DanfcePathArquivoModelo))
                    ? config.DanfcePathArquivoModelo
                    : Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + string.Format(@"\Plugins\NFCe\Templates\{0}\Danfce\retrato.rtm", config._VersaoArquivos);
                // Only format code 1 selects Poscab; every other value, zero included, selects A4
                // PDF.
                componente.FormatoDanfce = config.DanfceFormatoImpressao == 1 ? FormatoDanfce.Poscab : FormatoDanfce.A4pdf;
                componente.LogotipoEmitente = config.DanfcePathArquivoLogotipo;
                componente.QtdeCopias = config.DanfceQuantidadeCopias;

                //Configurando Token.
                componente.IdTokenNFCe = (!string.IsNullOrEmpty(config.TokenId)) ? config.TokenId : null;
                componente.TokenNFCe = (!string.IsNullOrEmpty(config.TokenNumero)) ? config.TokenNumero : null;
               
                //Defnindo as frases do DANFE-NFCe.
                componente.FraseContingencia = config.DanfceFraseContingencia;
                componente.FraseHomologacao = config.DanfceFraseHomologacao;
                componente.LineDelimiter = config.DanfceDelimitador; ;
                // Item details are always shown in OFFLINE mode; in other modes
                // DanfceImprimirItens decides.
                componente.ExibirDetalhamento = config.ReceitaModo == "OFFLINE" || config.DanfceImprimirItens;

                //Preencher dados do CSRT.
                if (infResponsavelTecnico != null && !string.IsNullOrEmpty(infResponsavelTecnico.IdCSRT))
                    componente.IdCSRT = infResponsavelTecnico.IdCSRT;

                // IdCSRT and CSRT are set independently and only when non-empty. A
                // responsible-technician record with only one of them fills only that property,
                // and a null record leaves both untouched.
                if (infResponsavelTecnico != null && !string.IsNullOrEmpty(infResponsavelTecnico.CSRT))
                    componente.CSRT = infResponsavelTecnico.CSRT;

                //Salvando o conteudo inicial do arquivo INI.
                if (config._SalvarConfigIni)
                {
                    // The INI is written after every property is set, so it captures this
                    // configuration. Clearing _SalvarConfigIni on the shared config object stops
                    // later configurations with the same object from writing it again.
                    componente.SaveConfig(Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(true) + @"\Plugins\NFCe\nfceConfig.ini");
                    config._SalvarConfigIni = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the cancellation with the timestamp formatted as year-month-day, a literal T, then
        /// 24-hour time, plus the time-zone text as given. Sucesso stays true whenever the call and
        /// the XML parsing succeed, even if the Receita refuses the cancellation. Callers must read
        /// cStat and xMotivo for the outcome. Only an exception sets Sucesso to false, with a
        /// message that adds the inner exception's text when there is one.
        /// </summary>
        public RetornoReceita Cancelar(string chave, DateTime dataHoraCancelamento, string protocolo, string justificativa, string fusoHorario)
        {
            RetornoReceita response = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                var recebido = Componente.CancelarNF(chave, protocolo, justificativa, dataHoraCancelamento.ToString("yyyy-MM-ddTHH:mm:ss"), 1, fusoHorario, "1");

                // The parsed result replaces response entirely, so the initial object only matters
                // when an exception is raised before this assignment.
                response = ConverteXmlRetornoReceita(recebido);
            }
            catch (Exception ex)
            {
                response.Sucesso = false;
                response.MensagemFalha = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            return response;
        }

        /// <summary>
        /// Same contract as Cancelar. The RetornoReceita mirrors the response XML, and Sucesso is
        /// false only when the query or the parsing throws.
        /// </summary>
        public RetornoReceita ConsultarPorChave(string chave)
        {
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                string recebido = this.Componente.ConsultarNF(chave);

                retorno = ConverteXmlRetornoReceita(recebido);
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.MensagemFalha = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        public RetornoReceita ConsultarPorRecibo(string numRecibo)
        {
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            try
            {
                // Waits 50 milliseconds before asking for the batch result. The result then
                // follows the same success and failure rules as ConsultarPorChave.
                System.Threading.Thread.Sleep(50);

                string recebido = this.Componente.ConsultarRecibo(numRecibo);

                retorno = ConverteXmlRetornoReceita(recebido);
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.MensagemFalha = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Either resends XML that was already signed in offline mode, or builds, signs and saves a
        /// new XML from the entity data. The new XML is then sent synchronously, or in offline mode
        /// only stored. It is written under the branch folder, named by its 44-character key,
        /// before any transmission. A failed send therefore still leaves the signed file on disk
        /// for a later resend through the first branch.
        /// </summary>
        public RetornoReceita Enviar(ConfigNfce config
            ,v_NFe_Nota nfce
            ,List<v_NFe_ItemNota> nfceItens
            ,List<v_NFCe_Parcela> nfceParcelas
            ,List<v_NFe_InfAdicionais> nfceInfAdicionais
            ,List<v_NFe_InfComplementares> nfceInfComplementares
            ,List<v_NFe_Transporte> nfceTransporte
            , ResponsavelTecnico infResponsavelTecnico 
            ,byte[] arquivoEnvioNfce)
        {
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true};
            string chave = string.Empty;
            // Only the value 9, chosen for OFFLINE mode, changes the flow below. FS-DA gives 5 and
            // every other mode gives 1, and both lead to a normal send. The mode is upper-cased
            // first, so offline in any case matches.
            string enviarLote = "1";

            if (config.ReceitaModo.ToUpper() == "OFFLINE")
                enviarLote = "9";
            else if (config.ReceitaModo.ToUpper() == "FS-DA")
                enviarLote = "5";

            try
            {
                // A note already saved offline with a key is resent from its stored XML instead of
                // being rebuilt, so the first signature and key are reused. This test on
                // nfce.NfeModo is case-sensitive, unlike the one on config.ReceitaModo above.
                if ((nfce.NfeModo == "OFFLINE") && !string.IsNullOrEmpty(nfce.NfeChave))
                {
                    string pathXml = Zalneren.EDoc.NFCe.Componente.Config.getPathArquivoXmlEnvio(nfce.NfeChave, nfce.EmiCnpjcpf);

                    // When the XML is not on disk, it is restored from the bytes the caller passed
                    // in. With null bytes the file stays missing, and the else branch below
                    // reports that without throwing.
                    if (!File.Exists(pathXml))
                    {
                        if (arquivoEnvioNfce != null)
                            File.WriteAllBytes(pathXml, arquivoEnvioNfce);
                    }

                    if (File.Exists(pathXml))
                    {
                        string fileContent = string.Empty;

                        // StreamReader reads UTF-8 by default, which matches the UTF-8 bytes
                        // written by the build branch below.
                        using (StreamReader reader = new StreamReader(pathXml))
                        {
                            fileContent = reader.ReadToEnd();
                        }

                        // Sends the stored XML with batch number 00001, the same fixed batch
                        // number used for newly built notes.
                        string recebido = this.Componente.EnviarNFSincrono("00001", fileContent, false);

                        retorno = ConverteXmlRetornoReceita(recebido);
                    }
                    else
                    {
                        // A missing file gives a normal failure result, not an exception. Sucesso
                        // is false, and both xMotivo and MensagemFalha carry the missing path.
                        retorno.Sucesso = false;
                        retorno.xMotivo = string.Format("Não foi encontrado o arquivo {0}", pathXml);
                        retorno.MensagemFalha = retorno.xMotivo;
                    }
                }
                else
                {
                    try
                    {

                        //Usando duplicador de instância para evitar vazamento de memória.
                        this.dataset = new spdNFCeDataSetX();
                        // ToDatasetXEnvio fills the fresh dataset from the note, items,
                        // instalments, additional and complementary info, transport and
                        // technical-responsible data. Its return value is the dataset used from
                        // here on.
                        this.dataset = Zalneren.EDoc.NFCe.Componente.Converter.ToDatasetXEnvio(this.dataset, config, nfce, nfceItens, nfceParcelas, nfceInfAdicionais, nfceInfComplementares, nfceTransporte, infResponsavelTecnico); // 13_9_2016 - Foi adicionado o infAdic e infCompl.

                        string loteNFCe = this.dataset.LoteNFCe;

                        // The lot text from the dataset is signed by the component, and that
                        // signed text is both saved and sent.
                        string assinado = this.Componente.AssinarNota(loteNFCe);

                        string recebido = string.Empty;

                        // Id_A03 holds a 3-character prefix followed by the 44-character access
                        // key. Substring(3, 44) keeps only the key and throws if the Id is shorter
                        // than 47 characters.
                        chave = this.dataset.GetCampo("Id_A03").Substring(3, 44);

                        string pathXml = Zalneren.EDoc.NFCe.Componente.Config.getDiretorioFilial(Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioXmlEnvio(), nfce.EmiCnpjcpf) + chave + ".xml";

                        // An earlier file for the same key is deleted, so the new signed XML
                        // replaces it rather than being appended to it.
                        if (File.Exists(pathXml))
                            File.Delete(pathXml);

                        // Encoding.UTF8.GetBytes writes no byte-order mark, and the offline resend
                        // branch above reads the file back as UTF-8.
                        File.WriteAllBytes(pathXml, System.Text.Encoding.UTF8.GetBytes(assinado));

                        // In offline mode nothing is transmitted. A local result with cStat 0, the
                        // current time and the key is returned, and the saved XML waits for the
                        // resend branch. A note with status REJEITADA is sent online even in
                        // offline mode, so it gets a real answer from the Receita.
                        if (enviarLote == "9" && nfce.NfeStatus !="REJEITADA")
                        {
                            retorno = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NFC-e em modo OffLine",
                                xMotivo = "Enviada NFC-e em modo OffLine",
                                chave = chave
                            };
                        }
                        else
                        {
                            // Online path: the signed text is sent synchronously with batch number
                            // 00001 and false as the third argument. The response is then parsed
                            // like every other Receita call.
                            recebido = this.Componente.EnviarNFSincrono("00001", assinado, false);

                            retorno = ConverteXmlRetornoReceita(recebido);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the message from TratarException, then rethrows so that the outer
                        // catch builds the failure result. The finally block still clears the
                        // dataset.
                        NFCeLog.Gravar("Enviar", "Erro", ex.TratarException().Message);
                        throw;
                    }
                    finally
                    {
                        this.dataset = null;
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                
                retorno.MensagemFalha = (ex.InnerException != null) 
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) 
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);

                // The build path can therefore log twice for one failure, once as Erro from the
                // inner catch and once as Erro2 here.
                NFCeLog.Gravar("Enviar", "Erro2", retorno.MensagemFalha); // 03/01/2018

                // chave is set only after the key is read from the dataset, so a failure before
                // that point returns no key. A later failure still lets the caller find the saved
                // XML by its key.
                if (!string.IsNullOrEmpty(chave))
                    retorno.chave = chave;
            }
            return retorno;
        }

        /// <summary>
        /// Método responsável pelo envio do email relativo a NFC-e.
        /// </summary>
        /// <param name="emailDestinatario"></param>
        /// <param name="mensagem"></param>
        /// <param name="pathXml"></param>
        /// <param name="pathPdf"></param>
        /// <param name="pathOutros"></param>
        /// <returns></returns>
        public Tuple<bool, string> EnviarPorEmail(string emailDestinatario, string mensagem, string pathXml, string pathPdf, string pathOutros)
        {
            // Uses the field directly, so it needs ConfigurarComponente first and relies on the
            // SMTP settings made there. The message is sent as HTML only when it contains an
            // <html> tag, matched case-insensitively through ToUpper. A null message throws inside
            // the try and comes back as the error text. The result is true with an empty string on
            // success, or false with the exception message.
            string erro = string.Empty;

            try
            {
                componente.MensagemEmail = mensagem;
                componente.EmailConteudoHtml = mensagem.ToUpper().Contains("<HTML>");
                componente.EmailDestinatario = emailDestinatario;
                // The PDF, XML and other attachment paths are passed in that order, which differs
                // from this method's parameter order.
                componente.EnviarNotaDestinatarioAnexos(pathPdf, pathXml, pathOutros); ;
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }

        /// <summary>
        /// Método responsável por inutilizar o intervalo de números IDs de NFCe não utilizadas.
        /// </summary>
        /// <param name="ano"></param>
        /// <param name="cnpj"></param>
        /// <param name="modelo"></param>
        /// <param name="serie"></param>
        /// <param name="nfceInicial"></param>
        /// <param name="nfceFinal"></param>
        /// <param name="justificativa"></param>
        /// <returns></returns>
        public Tuple<bool, string, string> Inutilizar(string ano, string cnpj, string modelo, string serie, string nfceInicial, string nfceFinal, string justificativa)
        {
            // Returns a tuple of granted flag, xMotivo text and protocol number. Despite its name,
            // campoCStat receives the nProt element, and it stays empty when the response has
            // none. The flag is true only when the first cStat equals cStatInutilizacao. A
            // response without cStat gives a null node, so InnerText throws, and the catch returns
            // false with a prefixed message.
            bool campoViziu = true;
            string campoCStat = string.Empty;
            string campoMotivoErro = string.Empty;

            try
            {
                // The first argument is passed as an empty string. Year, CNPJ, model, series and
                // number range go through unchanged as text.
                string recebido = Componente.InutilizarNF("", ano, cnpj, modelo, serie, nfceInicial, nfceFinal, justificativa);

                XmlDocument xml = new XmlDocument();
                xml.LoadXml(recebido);

                string cStat = xml.GetElementsByTagName("cStat")[0].InnerText;

                if (xml.GetElementsByTagName("xMotivo")[0] != null)
                    campoMotivoErro = xml.GetElementsByTagName("xMotivo")[0].InnerText;
                if (xml.GetElementsByTagName("nProt")[0] != null)
                    campoCStat = xml.GetElementsByTagName("nProt")[0].InnerText;

                if (cStat != cStatInutilizacao)
                    campoViziu = false;


            }

            catch (Exception ex)
            {
                campoViziu = false;
                campoMotivoErro = "Erro Inutilização -> " + ex.Message;
            }

            return Tuple.Create(campoViziu, campoMotivoErro, campoCStat);
        }
        /// <summary>
        /// Método responsável por verificar o status da API de envio da NFCe.
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> StatusServico()
        {
            // Returns a tuple of up flag and xMotivo. The reason text is returned on success too,
            // so callers can show it either way. Both tags are read from their first element. If
            // either is missing, InnerText throws and the result becomes false with an Erro Status
            // Serviço message.
            bool campoViziu = true;
            string campoMotivoErro = string.Empty;

            try
            {
                string recebido = Componente.StatusDoServico();

                XmlDocument xml = new XmlDocument();
                xml.LoadXml(recebido);

                string cStat = xml.GetElementsByTagName("cStat")[0].InnerText;
                campoMotivoErro = xml.GetElementsByTagName("xMotivo")[0].InnerText;

                if (cStat != cStatStatusServicoOk)
                    campoViziu = false;
            }

            catch (Exception ex)
            {
                campoViziu = false;
                campoMotivoErro = "Erro Status Serviço -> " + ex.Message;
            }

            return Tuple.Create(campoViziu, campoMotivoErro);
        }
        /// <summary>
        /// Método responsável por apresentar informações de configuração da NFCe. 
        /// </summary>
        /// <param name="config"></param>
        /// <param name="nfce"></param>
        /// <param name="nfceItens"></param>
        /// <param name="nfceParcelas"></param>
        /// <param name="nfceInfAdicionais"></param>
        /// <param name="nfceInfComplementares"></param>
        /// <param name="nfceTransporte"></param>
        /// <param name="infResponsavelTecnico"></param>
        /// <returns></returns>
        public Tuple<bool, string> PreverDanfce(ConfigNfce config
           , v_NFe_Nota nfce
           , List<v_NFe_ItemNota> nfceItens
           , List<v_NFCe_Parcela> nfceParcelas
           , List<v_NFe_InfAdicionais> nfceInfAdicionais
           , List<v_NFe_InfComplementares> nfceInfComplementares
           , List<v_NFe_Transporte> nfceTransporte
           , ResponsavelTecnico infResponsavelTecnico)
        {
            // Builds the dataset the same way Enviar does, but only previews it, without signing,
            // saving or sending. Success means an empty error string. Any exception's message
            // becomes the second item, and the dataset is cleared in finally.
            string erro = string.Empty;

            try
            {
                //Usando duplicador de instância para evitar vazamento de memória.
                this.dataset = new spdNFCeDataSetX();
                this.dataset = Zalneren.EDoc.NFCe.Componente.Converter.ToDatasetXEnvio(this.dataset, config, nfce, nfceItens, nfceParcelas, nfceInfAdicionais, nfceInfComplementares, nfceTransporte, infResponsavelTecnico); // 13_9_2016 - Foi adicionado o infAdic e infCompl.

                string loteNFCe = this.dataset.LoteNFCe;
                    
                // The change parameters are set only when ValorTroco is zero or more.
                // ValorRecebido is the note total plus the change: a total of 45.00 with 5.00
                // change gives ValorRecebido 50.00. When ValorTroco is negative, ParamsAvancados
                // is not reset, so the component keeps whatever an earlier call set.
                if (nfce.ValorTroco >= decimal.Zero)
                {
                    // The first assignment replaces the whole ParamsAvancados string and the
                    // second appends to it. The result is ValorTroco=…;ValorRecebido=…, with one
                    // semicolon between the pairs and none at the end, each value passed through
                    // FormataDecimalReceita with 2 as its second argument.
                    Componente.ParamsAvancados =  string.Format("{0}={1}", "ValorTroco", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(nfce.ValorTroco, 2)) + ";";
                    Componente.ParamsAvancados += string.Format("{0}={1}", "ValorRecebido", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(nfce.ValorTotalNf + nfce.ValorTroco, 2));
                }

                // Passes the configured template path as it is, even when empty.
                // ConfigurarComponente, by contrast, substitutes retrato.rtm for an empty path.
                Componente.PreverDanfce(loteNFCe, config.DanfcePathArquivoModelo);
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }
            finally
            {
                this.dataset = null;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }

        /// <summary>
        /// Método responsável por imprimir, visualizar ou exportar a DANFE NFCe
        /// </summary>
        /// <param name="pathXml"></param>
        /// <param name="nomeImpressora"></param>
        /// <param name="valorTroco"></param>
        /// <param name="valorRecebido"></param>
        /// <returns>Retorna o caminho do arquivo gerado pelo componente.</returns>
        public Tuple<bool, string> ImprimirDanfce(string pathXml, string nomeImpressora, decimal valorTroco, decimal valorRecebido)
        {
            // Loads the saved XML from disk and passes its text to the component with batch number
            // 00001, an empty third argument and the named printer. Unlike PreverDanfce,
            // ValorRecebido comes from the caller instead of being computed, and a negative
            // valorTroco skips the change parameters entirely. Any failure, including a missing or
            // malformed file, comes back as false with the exception message.
            string erro = string.Empty;

            try
            {
                //Lendo o arquivo XML de envio.
                XmlDocument xml = new XmlDocument();
                xml.Load(pathXml);

                if (valorTroco >= decimal.Zero)
                {
                    Componente.ParamsAvancados = string.Format("{0}={1}", "ValorTroco", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorTroco, 2 )) + ";";
                    Componente.ParamsAvancados += string.Format("{0}={1}", "ValorRecebido", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorRecebido, 2));
                }

                this.Componente.ImprimirDanfce("00001", xml.InnerXml, "", nomeImpressora);
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }

        /// <summary>
        /// Método responsável por imprimir, visualizar ou exportar a DANFE NFCe
        /// </summary>
        /// <param name="pathXml"></param>
        /// <param name="valorTroco"></param>
        /// <param name="valorRecebido"></param>
        /// <returns>Retorna o caminho do arquivo gerado pelo componente.</returns>
        public Tuple<bool, string> VisualizarDanfce(string pathXml, decimal valorTroco, decimal valorRecebido)
        {
            // Same steps as ImprimirDanfce without a printer name. The XML is read from the path,
            // the change parameters are set only for a non-negative valorTroco, and errors are
            // returned rather than thrown.
            string erro = string.Empty;

            try
            {
                //Lendo o arquivo XML de envio.
                XmlDocument xml = new XmlDocument();
                xml.Load(pathXml);

                if (valorTroco >= decimal.Zero)
                {
                    Componente.ParamsAvancados = string.Format("{0}={1}", "ValorTroco", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorTroco, 2)) + ";";
                    Componente.ParamsAvancados += string.Format("{0}={1}", "ValorRecebido", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorRecebido, 2));
                }

                this.Componente.VisualizarDanfce("00001", xml.InnerXml, "");
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }

        /// <summary>
        /// Exports exactly one copy to pathPdf. Loading, change parameters and error reporting
        /// follow ImprimirDanfce.
        /// </summary>
        public Tuple<bool, string> ExportarDanfce(string pathXml, string pathPdf, decimal valorTroco, decimal valorRecebido)
        {
            string erro = string.Empty;

            try
            {
                //Lendo o arquivo XML de envio.
                XmlDocument xml = new XmlDocument();
                xml.Load(pathXml);

                int numeroViasExportar = 1;

                if (valorTroco >= decimal.Zero)
                {
                    Componente.ParamsAvancados = string.Format("{0}={1}", "ValorTroco", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorTroco, 2)) + ";";
                    Componente.ParamsAvancados += string.Format("{0}={1}", "ValorRecebido", Zalneren.EDoc.NFCe.Componente.Converter.FormataDecimalReceita(valorRecebido, 2));
                }

                this.Componente.ExportarDanfce("00001", xml.InnerXml, "", numeroViasExportar, pathPdf);
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }
        /// <summary>
        /// Método responsável por abrir o Editor NFCe embutido no componente.
        /// </summary>
        /// <param name="pathXml"></param>
        /// <param name="pathModeloDanfce"></param>
        /// <returns></returns>
        public Tuple<bool, string> EditarModeloDanfce(string pathXml, string pathModeloDanfce)
        {
            // Opens the component's template editor with the XML text from pathXml as sample data
            // and the template at pathModeloDanfce. Failures come back as the tuple's message
            // instead of an exception.
            string erro = string.Empty;

            try
            {
                //Lendo o arquivo XML de envio.
                XmlDocument xml = new XmlDocument();
                xml.Load(pathXml);

                this.Componente.EditarModeloDanfce("00001", xml.InnerXml, pathModeloDanfce);
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            bool sucesso = string.IsNullOrEmpty(erro);

            return Tuple.Create(sucesso, erro);
        }

        /// <summary>
        /// Método responsável por converter os dados de resposta do componente para realizar a gravação no banco.
        /// Se adaptar para as chamadas de NFe.
        /// </summary>
        /// <param name="retornoXml"></param>
        /// <returns></returns>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            //Convertendo os dados.
            RetornoReceita retorno = new RetornoReceita { MensagemFalha = string.Empty, Sucesso = true };

            // The result always has Sucesso true and MensagemFalha empty. Malformed XML, or a
            // value that cannot be converted, throws to the caller, which turns it into a failure.
            // Fields whose tag is absent keep the defaults of the new object.
            XmlDocument xRetorno = new XmlDocument();
            xRetorno.LoadXml(retornoXml);

            // The first chNFe becomes the key; when there is none, the key stays unset.
            if (xRetorno.GetElementsByTagName("chNFe")[0] != null)
                retorno.chave = xRetorno.GetElementsByTagName("chNFe")[0].InnerText;

            // When a response repeats cStat, the chain takes the third occurrence if present, else
            // the second, else the first. This works because the XmlNodeList indexer returns null
            // past the end. A response with two cStat elements therefore yields the second one.
            // dhRegEvento, nProt and xMotivo use the same order.
            if (xRetorno.GetElementsByTagName("cStat")[2] != null)
                retorno.cStat = Convert.ToInt32(xRetorno.GetElementsByTagName("cStat")[2].InnerText);
            else if (xRetorno.GetElementsByTagName("cStat")[1] != null)
                retorno.cStat = Convert.ToInt32(xRetorno.GetElementsByTagName("cStat")[1].InnerText);
            else if (xRetorno.GetElementsByTagName("cStat")[0] != null)
                retorno.cStat = Convert.ToInt32(xRetorno.GetElementsByTagName("cStat")[0].InnerText);

            // dhRecbto looks only as far as the second occurrence, then the first.
            // Convert.ToDateTime uses the current culture and throws on text it cannot read.
            if (xRetorno.GetElementsByTagName("dhRecbto")[1] != null)
                retorno.dhRecbto = Convert.ToDateTime(xRetorno.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (xRetorno.GetElementsByTagName("dhRecbto")[0] != null)
                retorno.dhRecbto = Convert.ToDateTime(xRetorno.GetElementsByTagName("dhRecbto")[0].InnerText);

            if (xRetorno.GetElementsByTagName("dhRegEvento")[2] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xRetorno.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (xRetorno.GetElementsByTagName("dhRegEvento")[1] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xRetorno.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (xRetorno.GetElementsByTagName("dhRegEvento")[0] != null)
                retorno.dhRegEvento = Convert.ToDateTime(xRetorno.GetElementsByTagName("dhRegEvento")[0].InnerText);

            if (xRetorno.GetElementsByTagName("nProt")[2] != null)
                retorno.nProt = xRetorno.GetElementsByTagName("nProt")[2].InnerText;
            else if (xRetorno.GetElementsByTagName("nProt")[1] != null)
                retorno.nProt = xRetorno.GetElementsByTagName("nProt")[1].InnerText;
            else if (xRetorno.GetElementsByTagName("nProt")[0] != null)
                retorno.nProt = xRetorno.GetElementsByTagName("nProt")[0].InnerText;

            // nRec, nSeqEvento, tpAmb and xEvento are taken from their first occurrence only.
            if (xRetorno.GetElementsByTagName("nRec")[0] != null)
                retorno.nRec = xRetorno.GetElementsByTagName("nRec")[0].InnerText;

            if (xRetorno.GetElementsByTagName("nSeqEvento")[0] != null)
                retorno.nSeqEvento = Convert.ToInt32(xRetorno.GetElementsByTagName("nSeqEvento")[0].InnerText);

            if (xRetorno.GetElementsByTagName("tpAmb")[0] != null)
                retorno.tpAmb = Convert.ToInt32(xRetorno.GetElementsByTagName("tpAmb")[0].InnerText);

            if (xRetorno.GetElementsByTagName("xEvento")[0] != null)
                retorno.xEvento = xRetorno.GetElementsByTagName("xEvento")[0].InnerText;

            if (xRetorno.GetElementsByTagName("xMotivo")[2] != null)
                retorno.xMotivo = xRetorno.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (xRetorno.GetElementsByTagName("xMotivo")[1] != null)
                retorno.xMotivo = xRetorno.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (xRetorno.GetElementsByTagName("xMotivo")[0] != null)
                retorno.xMotivo = xRetorno.GetElementsByTagName("xMotivo")[0].InnerText;

            return retorno;
        }

        /// <summary>
        /// Método responsável por listar os certificados a partir do componente NFCe.
        /// </summary>
        /// <returns>Retorna uma string, pois o retorno de certificados sempre é delimitado com determinado caracteres.</returns>
        public string GetListarCertificados()
        {
            // Uses a local, unconfigured component, so the shared field and its configuration stay
            // untouched. The certificate names come back as one string with | between entries.
            var componente = new spdNFCeX();

            //Usando as mesmas chaves para configuração.
            componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");

            return componente.ListarCertificados("|");
        }

        /// <summary>
        /// Método responsável por retornar a data de vencimento do certificado informado.
        /// </summary>
        /// <returns>Retorna a data de vencimento do certificado, ou a data atual em caso de falha.</returns>
        public DateTime GetVencimentoCertificado( string nomeCertificado)
        {
            try
            {
                // Assigns the shared componente field, not a local variable. After this call,
                // Componente returns this bare instance, and the settings from
                // ConfigurarComponente are gone until it runs again. Only the certificate name is
                // set before the expiry is read. Any failure returns the current time, so a
                // failure looks like a certificate expiring at the moment of the call.
                componente = new spdNFCeX();

                //Usando as mesmas chaves para configuração.
                componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");

                //Credenciando o certificado.
                componente.NomeCertificado = nomeCertificado;

                return componente.GetVencimentoCertificado();
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Método responsável pela  busca da versão manual na propria instância do componente.
        /// </summary>
        /// <returns></returns>
        public string GetVersaoManual()
        {
            // Reads the version from the field directly, so the field must already be set. vm50a
            // and vm50b both map to 3.10 and vm60 maps to 4.00. Any other enum value keeps the
            // 4.00 default.
            string versaoManual = "4.00";

            switch (componente.VersaoManual)
            {
                case VersaoManualNFCe.vm50a:
                    versaoManual = "3.10";
                    break;

                case VersaoManualNFCe.vm50b:
                    versaoManual = "3.10";
                    break;

                case VersaoManualNFCe.vm60:
                    versaoManual = "4.00";
                    break;

                default:
                    break;
            }

            return versaoManual;
        }

        /// <summary>
        /// Exact, case-sensitive match on the configured text. Anything unmatched, null included,
        /// gives ctFile, the same as File.
        /// </summary>
        public CertificadoKind GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory")
                return CertificadoKind.ctMemory;
            else if (tipoCertificado == "LocalMachine")
                return CertificadoKind.ctLocalMachine;
            else if (tipoCertificado == "File")
                return CertificadoKind.ctFile;
            else if (tipoCertificado == "ActiveDirectory")
                return CertificadoKind.ctActiveDIrectory;
            else if (tipoCertificado == "SmartCard")
                return CertificadoKind.ctSmartCard;
            else
                return CertificadoKind.ctFile;
        }

        /// <summary>
        /// Método responsável por retornar a versão manual de acordo com o componente ocx.
        /// </summary>
        /// <param name="versaoManual"></param>
        /// <returns></returns>
        public VersaoManualNFCe GetVersaoManual(string versaoManual)
        {
            // Only 3.10 selects vm50b. 4.00, empty, null or any other text all select vm60, so
            // this method never produces vm50a.
            if (versaoManual == "3.10")
                return VersaoManualNFCe.vm50b;
            else if (versaoManual == "4.00")
                return VersaoManualNFCe.vm60;
            else
                return VersaoManualNFCe.vm60;
        }
        /// <summary>
        /// Método responável por gerar o Link do QRCode.
        /// </summary>
        /// <param name="pathXml"></param>
        /// <returns></returns>
        public string GetLinkQrCode(string pathXml)
        {
            // A null or empty path returns an empty string without touching the component.
            // Otherwise the file is loaded as XML and its text is sent to the component, and load
            // errors propagate to the caller.
            string linkQrCode = "";

            if (!string.IsNullOrEmpty(pathXml))
            {
                //Lendo o arquivo xml.
                XmlDocument arquivoXmlParaById = new XmlDocument();
                arquivoXmlParaById.Load(pathXml);

                linkQrCode = this.Componente.GetLinkQRCode(arquivoXmlParaById.InnerXml);
            }

            return linkQrCode;
        }

        /// <summary>
        /// Método responsável por devolver se a configuração utiliza versão 4.00
        /// </summary>
        /// <param name="versaoManual"></param>
        /// <returns></returns>
        public static bool getNFCeVersao4ouSuperior(string versaoManual)
        {
            // Only the exact text 3.10 counts as earlier than 4.00. Null, empty or any other
            // version is treated as 4.00 or later, matching the fallback in
            // GetVersaoManual(string).
            return (versaoManual == "3.10") ? false : true;
        }

        #region Método de Importação de nota XML.

        /// <summary>
        /// Método responsável por converter o Arquivo Rec para XML.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="arquivoRec"></param>
        /// <returns></returns>
        public string ConverterArquivoLayoutRecParaXml(ConfigNfce config, string arquivoRec)
        {
            //Gerando o arquivo.
            string xmlEnvioLote = Componente.ConverterLoteParaXml(arquivoRec, LayoutConv.lkTXTRec, config._VersaoEsquema);

            //Salvando o arquivo alterado.
            string pathXml = Path.ChangeExtension(arquivoRec, ".xml");
            // The converted lot is first written next to the source file with the extension
            // changed to .xml, so vendas.rec becomes vendas.xml. That file is then read back line
            // by line.
            File.WriteAllText(pathXml, xmlEnvioLote);

            // pathNFCe starts as the combined file, and that is the path returned when there is a
            // single note.
            string pathNFCe = pathXml;

            //Verificando se é um arquivo com uma NFCe único.
            string[] arrayNFCes = File.ReadAllLines(pathXml);

            // More than one line is treated as one note per line. Each line is signed and written
            // to its own numbered file, and the unsigned combined file is deleted. Numbers are
            // zero-padded to the digit count of the line total: 12 lines give -01 through -12,
            // while 9 lines give -1 through -9. The path returned is the last numbered file.
            if (arrayNFCes.Count() > 1)
            {
                int i = 1;
                int maiorNumLen = arrayNFCes.Count().ToString().Length;

                foreach (string item in arrayNFCes)
                {
                    //Arquivo com o número da nota.
                    pathNFCe = pathXml.Replace(".xml", "-" + i.ToString().PadLeft(maiorNumLen, '0') + ".xml");

                    //Assinado o arquivo.
                    File.WriteAllText(pathNFCe, Componente.AssinarNota(item));
                    i++;
                }

                //Excluindo arquivo anterior.
                File.Delete(pathXml);
            }
            else
            {
                // A single-line result is signed as a whole and overwrites the file in place, so
                // the returned path holds signed XML.
                File.WriteAllText(pathNFCe, Componente.AssinarNota(xmlEnvioLote)); // 27/10 - Adicionado a assinatura no arquivo.
            }

            return pathNFCe;
        }

        /// <summary>
        /// Método responsável por converter um arquivo XML em estrutura SCI.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="pathArquivoXml"></param>
        /// <param name="consumidor"></param>
        /// <returns></returns>
        public InformacaoArquivoNFCe getConverterXmlParaArquivoImportacaNFCe(ConfigNfce config, string pathArquivoXml, InformacaoConsumidorNFCe consumidor)
        {
            // Reads an NFC-e XML through the dataset and fills the summary used to list a file
            // before import. Exceptions are rethrown unchanged, and the dataset is cleared in
            // finally either way.
            InformacaoArquivoNFCe dadosArquivoImportar = new InformacaoArquivoNFCe();

            try
            {
                //Usando duplicador de instância para evitar vazamento de memória.
                this.dataset = new spdNFCeDataSetX();

                // The XML content argument is empty here, while getConverterXmlParaImportacaoNFCe
                // passes the loaded XML text.
                this.dataset = Zalneren.EDoc.NFCe.Componente.Converter.getConverterXmlParaDataset(this.dataset, config, pathArquivoXml, "");

                //Montando o objeto de retorno padrão para reconhecimento de arquivo.

                dadosArquivoImportar.Processar = true;
                dadosArquivoImportar.PathXml = pathArquivoXml;
                // Same key extraction as in Enviar: skip the 3-character prefix of Id_A03 and keep
                // 44 characters.
                dadosArquivoImportar.Chave = this.dataset.GetCampo("Id_A03").Substring(3, 44);
                dadosArquivoImportar.Modelo = Convert.ToInt32(this.dataset.GetCampo("mod_B06"));
                dadosArquivoImportar.Numero = this.dataset.GetCampo("nNF_B08");
                dadosArquivoImportar.Serie = this.dataset.GetCampo("serie_B07");
                dadosArquivoImportar.Data = Convert.ToDateTime(this.dataset.GetCampo("dhEmi_B09"));
                // Decimal fields arrive with a point, which is replaced with a comma before
                // Convert.ToDecimal parses them under the current culture. This relies on a
                // culture whose decimal separator is the comma, where 125.90 becomes 125,90 and
                // reads as 125.90. The null check is needed because Replace would throw on a
                // missing field, which gives 0 instead.
                dadosArquivoImportar.Total = (this.dataset.GetCampo("vNF_W16") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vNF_W16").Replace(".", ",")) : 0;

                // The change value is read only for manual version 4.00 or later; with 3.10 it is
                // always zero.
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dadosArquivoImportar.ValorTroco = (this.dataset.GetCampo("vTroco_YA09") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vTroco_YA09").Replace(".", ",")) : 0;
                else
                    dadosArquivoImportar.ValorTroco = decimal.Zero;

                dadosArquivoImportar.EmitenteNome = this.dataset.GetCampo("xNome_C03").RetornarEscapeXml();

                string emitenteCpfcnpj = (!string.IsNullOrEmpty(this.dataset.GetCampo("CNPJ_C02"))) ? this.dataset.GetCampo("CNPJ_C02") : this.dataset.GetCampo("CPF_C02a");
                // A 14-digit value is formatted as a CNPJ and anything else as a CPF. An emitter
                // with neither field leaves the value null, and Length throws.
                dadosArquivoImportar.EmitenteCpfCnpj = (emitenteCpfcnpj.Length == 14) ? emitenteCpfcnpj.FormatarCNPJ() : emitenteCpfcnpj.FormatarCPF();

                string destinatarioCpfcnpj = (!string.IsNullOrEmpty(this.dataset.GetCampo("CNPJ_E02"))) ? this.dataset.GetCampo("CNPJ_E02") : this.dataset.GetCampo("CPF_E03");
                // A note without a recipient document falls back to the consumer passed in by the
                // caller.
                if (!string.IsNullOrEmpty(destinatarioCpfcnpj))
                    dadosArquivoImportar.DestinatarioCpfCnpj = (destinatarioCpfcnpj.Length == 14) ? destinatarioCpfcnpj.FormatarCNPJ() : destinatarioCpfcnpj.FormatarCPF();
                else
                    dadosArquivoImportar.DestinatarioCpfCnpj = consumidor.CpfCnpj;

                // Recipient name, city and UF come from the XML only when both the name and the
                // street are present. Otherwise all three come from the consumer object, so they
                // never mix the two sources.
                if (!string.IsNullOrEmpty(this.dataset.GetCampo("xNome_E04")) && !string.IsNullOrEmpty(this.dataset.GetCampo("xLgr_E06")))
                {
                    dadosArquivoImportar.DestinatarioNome = this.dataset.GetCampo("xNome_E04").RetornarEscapeXml();
                    dadosArquivoImportar.DestinatarioCidade = this.dataset.GetCampo("xMun_E11").RetornarEscapeXml();
                    dadosArquivoImportar.DestinatarioUF = this.dataset.GetCampo("UF_E12");
                }
                else
                {
                    dadosArquivoImportar.DestinatarioNome = consumidor.Nome;
                    dadosArquivoImportar.DestinatarioCidade = consumidor.NomeCidade;
                    dadosArquivoImportar.DestinatarioUF = consumidor.SiglaUF;
                }

                dadosArquivoImportar.HandleTipoNota = config.ImpNFCeHandleTipoNota;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.dataset = null;
            }

            return dadosArquivoImportar;
        }

        /// <summary>
        /// Método responsável por converter um XML para estrutura de importação NFCe SCI.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="pathArquivoXml"></param>
        /// <param name="consumidor"></param>
        /// <returns></returns>
        public ImportacaoNFCe getConverterXmlParaImportacaoNFCe(ConfigNfce config, string pathArquivoXml, InformacaoConsumidorNFCe consumidor)
        {
            //Declarando o objeto de retorno.
            ImportacaoNFCe objRetorno = new ImportacaoNFCe();

            // Builds the full import set for one XML: header, counterpart person, one product and
            // one tax record per item, and transport. The branch must be the emitter or the
            // recipient, otherwise the method throws. All exceptions propagate, and the dataset is
            // cleared in finally.
            try
            {
                XmlDocument arquivoXml = new XmlDocument();
                arquivoXml.Load(pathArquivoXml);

                //Usando duplicador de instância para evitar vazamento de memória.
                this.dataset = new spdNFCeDataSetX();

                this.dataset = Zalneren.EDoc.NFCe.Componente.Converter.getConverterXmlParaDataset(this.dataset, config, pathArquivoXml, arquivoXml.InnerXml);

                string navegar = "";

                string emitenteCpfcnpj = (!string.IsNullOrEmpty(this.dataset.GetCampo("CNPJ_C02"))) ? this.dataset.GetCampo("CNPJ_C02") : this.dataset.GetCampo("CPF_C02a");
                string destinatarioCpfcnpj = (!string.IsNullOrEmpty(this.dataset.GetCampo("CNPJ_E02"))) ? this.dataset.GetCampo("CNPJ_E02") : this.dataset.GetCampo("CPF_E03");

                // Documents are compared as digits only. When the branch issued the note, navegar
                // becomes Destinatário and the person record is filled from the recipient. When
                // the branch received it, navegar becomes Emitente and the person is the issuer.
                // navegar later decides NfOrigem and is stored in CemitDest.
                if (emitenteCpfcnpj == config.FilHandle.CgcCpf.RemoverNaoNumericos())
                    navegar = "Destinatário";
                else if (destinatarioCpfcnpj == config.FilHandle.CgcCpf.RemoverNaoNumericos())
                    navegar = "Emitente";
                else
                    throw new Exception("Nota não pertence a filial (" + config.FilHandle.Handle.ToString() + ")");

                Impnfe nota = new Impnfe();
                nota.PathArquivoXml = pathArquivoXml;
                nota.DataImportacao = DateTimeUtil.GetDataHoraAtual();
                nota.HandleFilial = config.FilHandle.Handle;
                nota.Uf = config.FilHandle.Estado;
                nota.CnpjFornecedor = emitenteCpfcnpj;
                // T when the branch is the recipient, P when it is the emitter.
                nota.NfOrigem = (navegar == "Emitente") ? "T" : "P";
                // tpNF 0 maps to E and any other value, null included, to S.
                nota.EntSai = (this.dataset.GetCampo("tpNF_B11") == "0") ? "E" : "S"; // Entrada ou saida
                nota.Chave = this.dataset.GetCampo("Id_A03").Substring(3, 44);
                nota.Cuf = this.dataset.GetCampo("UF_C12");
                nota.Cnf = this.dataset.GetCampo("cNF_B03");
                nota.NatOp = this.dataset.GetCampo("natOp_B04");

                //02/01/2018 - Deve ser passovel de leitura pois é possivel estar preenchida mesmo estando na A04.
                if (!getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    nota.IndPag = Convert.ToInt32(this.dataset.GetCampo("indPag_B05")); //Gravando campo indicativo de forma de pagamento.

                nota.Modelo = this.dataset.GetCampo("mod_B06");
                nota.Serie = Convert.ToInt32(this.dataset.GetCampo("serie_B07"));
                nota.Nnf = Convert.ToInt32(this.dataset.GetCampo("nNF_B08"));
                // DEmi keeps only the date part of the emission timestamp.
                nota.DEmi = DateTimeUtil.RemoveHoras(Convert.ToDateTime(this.dataset.GetCampo("dhEmi_B09")));

                string dataEmissao = this.dataset.GetCampo("dhEmi_B09");
                if (!string.IsNullOrEmpty(dataEmissao))
                {
                    // Substring(0, 19) keeps the date and time without the time-zone offset, so a
                    // value ending in -03:00 is read as that clock time. Text shorter than 19
                    // characters throws. DSaiEnt is set only when the result is later than the
                    // fixed cut-off.
                    DateTime dataEmissaoToDateTime = Convert.ToDateTime(dataEmissao.ToString().Substring(0, 19));
                    if (dataEmissaoToDateTime > Convert.ToDateTime("01/01/1900"))
                        nota.DSaiEnt = dataEmissaoToDateTime;
                }
                
                // Codes such as tpNF, cMunFG, tpImp and tpEmis go through Convert.ToInt32. It
                // turns a missing (null) field into 0 and throws on non-numeric text.
                nota.Tpnf = Convert.ToInt32(this.dataset.GetCampo("tpNF_B11"));
                nota.CMunfg = Convert.ToInt32(this.dataset.GetCampo("cMunFG_B12"));
                nota.TpImp = Convert.ToInt32(this.dataset.GetCampo("tpImp_B21"));
                nota.TpEmis = Convert.ToInt32(this.dataset.GetCampo("tpEmis_B22"));
                nota.Cdv = Convert.ToInt32(this.dataset.GetCampo("cDV_B23"));
                nota.FinnFe = Convert.ToInt32(this.dataset.GetCampo("finNFe_B25"));
                // Convert.ToInt32 would turn a missing indPres into 0. The explicit check makes it
                // default to 1 instead.
                nota.IndPres = (this.dataset.GetCampo("indPres_B25b") != null) ? Convert.ToInt32(this.dataset.GetCampo("indPres_B25b")) : 1;
                nota.ProcEmi = Convert.ToInt32(this.dataset.GetCampo("procEmi_B26"));
                nota.VerProc = this.dataset.GetCampo("verProc_B27");
                nota.Vbc = (this.dataset.GetCampo("vBC_W03") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vBC_W03").Replace(".", ",")) : 0;
                nota.Vicms = (this.dataset.GetCampo("vICMS_W04") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vICMS_W04").Replace(".", ",")) : 0;

                //'Campos para possiveis anomalias na nota
                nota.VfcpufDest = (this.dataset.GetCampo("vFCPUFDest_W04c") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vFCPUFDest_W04c").Replace(".", ",")) : 0;
                nota.VicmsufDest = (this.dataset.GetCampo("vICMSUFDest_W04e") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vICMSUFDest_W04e").Replace(".", ",")) : 0;
                nota.VicmsufRemet = (this.dataset.GetCampo("vICMSUFRemet_W04g") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vICMSUFRemet_W04g").Replace(".", ",")) : 0;

                nota.Vbcst = (this.dataset.GetCampo("vBCST_W05") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vBCST_W05").Replace(".", ",")) : 0;
                nota.Vst = (this.dataset.GetCampo("vST_W06") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vST_W06").Replace(".", ",")) : 0;
                nota.VProd = (this.dataset.GetCampo("vProd_W07") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vProd_W07").Replace(".", ",")) : 0;
                nota.VFrete = (this.dataset.GetCampo("vFrete_W08") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vFrete_W08").Replace(".", ",")) : 0;
                nota.VSeg = (this.dataset.GetCampo("vSeg_W09") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vSeg_W09").Replace(".", ",")) : 0;
                nota.VDesc = (this.dataset.GetCampo("vDesc_W10") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vDesc_W10").Replace(".", ",")) : 0;
                nota.Vii = (this.dataset.GetCampo("vII_W11") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vII_W11").Replace(".", ",")) : 0;
                nota.Vipi = (this.dataset.GetCampo("vIPI_W12") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vIPI_W12").Replace(".", ",")) : 0;
                nota.Vpis = (this.dataset.GetCampo("vPIS_W13") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vPIS_W13").Replace(".", ",")) : 0;
                nota.Vcofins = (this.dataset.GetCampo("vCOFINS_W14") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vCOFINS_W14").Replace(".", ",")) : 0;
                nota.VOutro = (this.dataset.GetCampo("vOutro_W15") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vOutro_W15").Replace(".", ",")) : 0;
                nota.Vnf = (this.dataset.GetCampo("vNF_W16") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vNF_W16").Replace(".", ",")) : 0;

                nota.VTotTrib = (this.dataset.GetCampo("vTotTrib_W16a") != null) ? Convert.ToDecimal(this.dataset.GetCampo("vTotTrib_W16a").Replace(".", ",")) : 0;

                // infAdFisco and infCpl pass through RetornarEscapeXml, like the name and address
                // texts.
                nota.InfAdFisco = this.dataset.GetCampo("infAdFisco_Z02").RetornarEscapeXml();
                nota.InfCpl = this.dataset.GetCampo("infCpl_Z03").RetornarEscapeXml();

                //'Confirmando que a nota está autorizada para o carregamento do protocolo.
                if (arquivoXml.InnerXml.Contains("</infProt>"))
                {
                    //Convertendo os dados.
                    RetornoReceita retornoReceita = ConverteXmlRetornoReceita(arquivoXml.InnerXml);

                    if (retornoReceita != null)
                    {
                        // Only a document containing a closing infProt tag reaches this point. Its
                        // key, status, protocol, reason and receipt time then overwrite the values
                        // read from the dataset. tpAmb.Value throws when the XML has no tpAmb.
                        nota.TpAmb = retornoReceita.tpAmb.Value;
                        nota.Chave = retornoReceita.chave;
                        nota.CStat = retornoReceita.cStat;
                        nota.Nprot = retornoReceita.nProt;
                        nota.XMotivo = retornoReceita.xMotivo;
                        nota.DhRecbto = retornoReceita.dhRecbto;
                    }
                }

                objRetorno.impNFe = nota;

                ImpnfePessoa pessoa = new ImpnfePessoa();
                pessoa.Impnfe = nota;

                //Mapeando informações de pessoa.
                if (navegar == "Emitente")
                {
                    // Issuer person record: every address and registration field comes from the C
                    // group of the XML.
                    pessoa.CnpjCpf = (emitenteCpfcnpj.Length == 14) ? emitenteCpfcnpj.FormatarCNPJ() : emitenteCpfcnpj.FormatarCPF();
                    pessoa.XNome = this.dataset.GetCampo("xNome_C03").RetornarEscapeXml();
                    pessoa.XFant = this.dataset.GetCampo("xFant_C04").RetornarEscapeXml();
                    pessoa.XLgr = this.dataset.GetCampo("xLgr_C06").RetornarEscapeXml();
                    pessoa.Nro = this.dataset.GetCampo("nro_C07");
                    pessoa.XCpl = this.dataset.GetCampo("xCpl_C08").RetornarEscapeXml();
                    pessoa.XBairro = this.dataset.GetCampo("xBairro_C09").RetornarEscapeXml();
                    pessoa.CMun = this.dataset.GetCampo("cMun_C10");
                    pessoa.XMun = this.dataset.GetCampo("xMun_C11").RetornarEscapeXml();
                    pessoa.Uf = this.dataset.GetCampo("UF_C12");
                    pessoa.Cep = this.dataset.GetCampo("CEP_C13");
                    pessoa.CPais = Convert.ToInt32(this.dataset.GetCampo("cPais_C14"));
                    pessoa.XPais = this.dataset.GetCampo("xPais_C15");
                    pessoa.Fone = this.dataset.GetCampo("fone_C16");
                    pessoa.Ie = this.dataset.GetCampo("IE_C17");
                    pessoa.Crt = this.dataset.GetCampo("CRT_C21");
                }
                else
                {
                    // Recipient person record: the document falls back to the consumer when the
                    // XML has none. The other fields follow the same name-and-street rule as in
                    // getConverterXmlParaArquivoImportacaNFCe.
                    if (!string.IsNullOrEmpty(destinatarioCpfcnpj))
                        pessoa.CnpjCpf = (destinatarioCpfcnpj.Length == 14) ? destinatarioCpfcnpj.FormatarCNPJ() : destinatarioCpfcnpj.FormatarCPF();
                    else
                        pessoa.CnpjCpf = consumidor.CpfCnpj;

                    if (!string.IsNullOrEmpty(this.dataset.GetCampo("xNome_E04")) && !string.IsNullOrEmpty(this.dataset.GetCampo("xLgr_E06")))
                    {
                        pessoa.XNome = this.dataset.GetCampo("xNome_E04").RetornarEscapeXml();
                        // This mapping has no separate trade name for the recipient, so XFant
                        // repeats XNome.
                        pessoa.XFant = pessoa.XNome;
                        pessoa.XLgr = this.dataset.GetCampo("xLgr_E06").RetornarEscapeXml();
                        pessoa.Nro = this.dataset.GetCampo("nro_E07");
                        pessoa.XCpl = this.dataset.GetCampo("xCpl_E08").RetornarEscapeXml();
                        pessoa.XBairro = this.dataset.GetCampo("xBairro_E09").RetornarEscapeXml();
                        pessoa.CMun = this.dataset.GetCampo("cMun_E10");
                        pessoa.XMun = this.dataset.GetCampo("xMun_E11").RetornarEscapeXml();
                        pessoa.Uf = this.dataset.GetCampo("UF_E12");
                        pessoa.Cep = this.dataset.GetCampo("CEP_E13");
                        pessoa.CPais = Convert.ToInt32(this.dataset.GetCampo("cPais_E14"));
                        pessoa.XPais = this.dataset.GetCampo("xPais_E15");
                        pessoa.Fone = this.dataset.GetCampo("fone_E16");
                        pessoa.Ie = this.dataset.GetCampo("IE_E17");
                        pessoa.Email = this.dataset.GetCampo("email_E19");
                    }
                    else
                    {
                        // Consumer fallback: every field is copied from the caller's consumer, the
                        // CEP is reduced to digits and IE is left empty.
                        pessoa.XNome = consumidor.Nome.RetornarEscapeXml();
                        pessoa.XFant = pessoa.XNome;
                        pessoa.XLgr = consumidor.Logradouro.RetornarEscapeXml();
                        pessoa.Nro = consumidor.NumeroEndereco.ToString();
                        pessoa.XCpl = consumidor.Complemento.RetornarEscapeXml();
                        pessoa.XBairro = consumidor.Bairro.RetornarEscapeXml();
                        pessoa.CMun = consumidor.IbgeCidade;
                        pessoa.XMun = consumidor.NomeCidade.RetornarEscapeXml();
                        pessoa.Uf = consumidor.SiglaUF;
                        pessoa.Cep = consumidor.Cep.RemoverNaoNumericos();
                        pessoa.CPais = Convert.ToInt32(consumidor.IbgePais);
                        pessoa.XPais = consumidor.NomePais.RetornarEscapeXml();
                        pessoa.Fone = consumidor.Telefone;
                        pessoa.Ie = "";
                        pessoa.Email = consumidor.Email;
                    }

                    // CRT is fixed at 1 for every recipient record, whatever its source.
                    pessoa.Crt = "1";
                }

                // An 18-character document gives type J; a CNPJ in its usual mask has 14 digits
                // plus four separators. Everything else, including a masked CPF or an unmasked
                // consumer value, gives F.
                pessoa.Tipo = (pessoa.CnpjCpf.Length == 18) ? "J" : "F";
                pessoa.CemitDest = navegar; //'O emitdest recebe emitente ou destinatario para posteriores gravações no banco caso a nota seja autorizada.

                objRetorno.impNFePessoa = pessoa;

                //Produtos e Impostos.
                objRetorno.listNFeProdutos = new List<ImpnfeProduto>();
                objRetorno.listNFeImpostos = new List<ImpnfeImposto>();

                // Moves the item (H) group to its first record. GetCampo then reads fields of the
                // current item, and Next at the end of the loop advances until Eof.
                dataset.FindDataSet("H").First();

                while (!dataset.FindDataSet("H").Eof())
                {
                    ImpnfeProduto itemAtual = new ImpnfeProduto();
                    itemAtual.Impnfe = nota;
                    itemAtual.NItem = Convert.ToInt32(dataset.GetCampo("nItem_H02"));
                    itemAtual.CProd = dataset.GetCampo("cProd_I02");
                    // Optional text fields fall back to empty strings. Quantity, unit value and
                    // product value are converted without a null check, so Replace throws when one
                    // is missing.
                    itemAtual.Cean = (dataset.GetCampo("cEAN_I03") != null) ? dataset.GetCampo("cEAN_I03") : "";
                    itemAtual.XProd = dataset.GetCampo("xProd_I04").RetornarEscapeXml();
                    itemAtual.Ncm = dataset.GetCampo("NCM_I05");
                    itemAtual.Cest = (dataset.GetCampo("CEST_I05c") != null) ? dataset.GetCampo("CEST_I05c") : "";
                    itemAtual.Cfop = Convert.ToInt32(dataset.GetCampo("CFOP_I08"));
                    itemAtual.UCom = dataset.GetCampo("uCom_I09");
                    itemAtual.QCom = Convert.ToDecimal(dataset.GetCampo("qCom_I10").Replace(".", ","));
                    itemAtual.VUnCom = Convert.ToDecimal(dataset.GetCampo("vUnCom_I10a").Replace(".", ","));
                    itemAtual.VProd = Convert.ToDecimal(dataset.GetCampo("vProd_I11").Replace(".", ","));
                    itemAtual.CeanTrib = (dataset.GetCampo("cEANTrib_I12") != null) ? dataset.GetCampo("cEANTrib_I12") : "";
                    itemAtual.UTrib = dataset.GetCampo("uTrib_I13");
                    itemAtual.QTrib = (dataset.GetCampo("qTrib_I14") != null) ? Convert.ToDecimal(dataset.GetCampo("qTrib_I14").Replace(".", ",")) : 0;
                    itemAtual.VUnTrib = (dataset.GetCampo("vUnTrib_I14a") != null) ? Convert.ToDecimal(dataset.GetCampo("vUnTrib_I14a").Replace(".", ",")) : 0;
                    itemAtual.VFrete = (dataset.GetCampo("vFrete_I15") != null) ? Convert.ToDecimal(dataset.GetCampo("vFrete_I15").Replace(".", ",")) : 0;
                    itemAtual.VSeg = (dataset.GetCampo("vSeg_I16") != null) ? Convert.ToDecimal(dataset.GetCampo("vSeg_I16").Replace(".", ",")) : 0;
                    itemAtual.VDesc = (dataset.GetCampo("vDesc_I17") != null) ? Convert.ToDecimal(dataset.GetCampo("vDesc_I17").Replace(".", ",")) : 0;
                    itemAtual.VOutro = (dataset.GetCampo("vOutro_I17a") != null) ? Convert.ToDecimal(dataset.GetCampo("vOutro_I17a").Replace(".", ",")) : 0;
                    // IndTot is converted with Convert.ToInt16, and TipoFator is always the text
                    // 0.
                    itemAtual.IndTot = Convert.ToInt16(dataset.GetCampo("indTot_I17b"));
                    itemAtual.TipoFator = "0";

                    objRetorno.listNFeProdutos.Add(itemAtual);

                    //'Impostos
                    ImpnfeImposto impItem = new ImpnfeImposto();
                    impItem.Impnfe = nota;
                    impItem.NItem = itemAtual.NItem;
                    impItem.IcmsOrig = (dataset.GetCampo("orig_N11") != null) ? Convert.ToInt32(dataset.GetCampo("orig_N11")) : 0;
                    // CSOSN is used when present; otherwise CST fills the same IcmsCst field.
                    impItem.IcmsCst = (dataset.GetCampo("CSOSN_N12a") != null) ? dataset.GetCampo("CSOSN_N12a") : dataset.GetCampo("CST_N12");
                    impItem.IcmsPRedbc = (dataset.GetCampo("pRedBC_N14") != null) ? Convert.ToDecimal(dataset.GetCampo("pRedBC_N14").Replace(".", ",")) : 0;
                    impItem.IcmsVbc = (dataset.GetCampo("vBC_N15") != null) ? Convert.ToDecimal(dataset.GetCampo("vBC_N15").Replace(".", ",")) : 0;
                    impItem.IcmsPicms = (dataset.GetCampo("pICMS_N16") != null) ? Convert.ToDecimal(dataset.GetCampo("pICMS_N16").Replace(".", ",")) : 0;
                    impItem.IcmsVicms = (dataset.GetCampo("vICMS_N17") != null) ? Convert.ToDecimal(dataset.GetCampo("vICMS_N17").Replace(".", ",")) : 0;
                    impItem.IcmsModbc = (dataset.GetCampo("modBCST_N18") != null) ? Convert.ToInt32(dataset.GetCampo("modBCST_N18")) : 0;
                    impItem.IcmsPmvast = (dataset.GetCampo("pMVAST_N19") != null) ? Convert.ToDecimal(dataset.GetCampo("pMVAST_N19").Replace(".", ",")) : 0;
                    impItem.IcmsVbcst = (dataset.GetCampo("vBCST_N21") != null) ? Convert.ToDecimal(dataset.GetCampo("vBCST_N21").Replace(".", ",")) : 0;
                    impItem.IcmsPicmsst = (dataset.GetCampo("pICMSST_N22") != null) ? Convert.ToDecimal(dataset.GetCampo("pICMSST_N22").Replace(".", ",")) : 0;
                    impItem.IcmsVicmsst = (dataset.GetCampo("vICMSST_N23") != null) ? Convert.ToDecimal(dataset.GetCampo("vICMSST_N23").Replace(".", ",")) : 0;

                    // Retained ST values override the regular ones only when positive. A vBCSTRet
                    // of 0 keeps the vBCST read above, while 100.00 replaces it.
                    if (dataset.GetCampo("vBCSTRet_N26") != null)
                    {
                        decimal valor = Convert.ToDecimal(dataset.GetCampo("vBCSTRet_N26").Replace(".", ","));

                        if (valor > decimal.Zero)
                            impItem.IcmsVbcst = valor;
                    }

                    // pST is read only for manual version 4.00 or later, and when positive it
                    // replaces the ST rate.
                    if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (dataset.GetCampo("pST_N26a") != null)
                        {
                            decimal valor = Convert.ToDecimal(dataset.GetCampo("pST_N26a").Replace(".", ","));

                            if (valor > decimal.Zero)
                                impItem.IcmsPicmsst = valor;
                        }
                    }

                    if (dataset.GetCampo("vICMSSTRet_N27") != null)
                    {
                        decimal valor = Convert.ToDecimal(dataset.GetCampo("vICMSSTRet_N27").Replace(".", ","));

                        if (valor > decimal.Zero)
                            impItem.IcmsVicmsst = valor;
                    }

                    // The tag for exonerated ICMS differs by version: N28a for 4.00 or later, N27a
                    // for 3.10. When positive, the value overwrites IcmsVicms.
                    if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (dataset.GetCampo("vICMSDeson_N28a") != null)
                        {
                            decimal valor = Convert.ToDecimal(dataset.GetCampo("vICMSDeson_N28a").Replace(".", ","));

                            if (valor > decimal.Zero)
                                impItem.IcmsVicms = valor;
                        }
                    }
                    else
                    {
                        if (dataset.GetCampo("vICMSDeson_N27a") != null)
                        {
                            decimal valor = Convert.ToDecimal(dataset.GetCampo("vICMSDeson_N27a").Replace(".", ","));

                            if (valor > decimal.Zero)
                                impItem.IcmsVicms = valor;
                        }
                    }

                    impItem.IcmsPCredsn = (dataset.GetCampo("pCredSN_N29") != null) ? Convert.ToDecimal(dataset.GetCampo("pCredSN_N29").Replace(".", ",")) : 0;
                    impItem.IcmsVCredicmssn = (dataset.GetCampo("vCredICMSSN_N30") != null) ? Convert.ToDecimal(dataset.GetCampo("vCredICMSSN_N30").Replace(".", ",")) : 0;
                    // PIS, COFINS and IPI CST codes are copied as text and may be null; their
                    // amounts default to 0.
                    impItem.PisCst = dataset.GetCampo("CST_Q06");
                    impItem.PisVbc = (dataset.GetCampo("vBC_Q07") != null) ? Convert.ToDecimal(dataset.GetCampo("vBC_Q07").Replace(".", ",")) : 0;
                    impItem.PisPpis = (dataset.GetCampo("pPIS_Q08") != null) ? Convert.ToDecimal(dataset.GetCampo("pPIS_Q08").Replace(".", ",")) : 0;
                    impItem.PisVpis = (dataset.GetCampo("vPIS_Q09") != null) ? Convert.ToDecimal(dataset.GetCampo("vPIS_Q09").Replace(".", ",")) : 0;
                    impItem.CofinsCst = dataset.GetCampo("CST_S06");
                    impItem.CofinsVbc = (dataset.GetCampo("vBC_S07") != null) ? Convert.ToDecimal(dataset.GetCampo("vBC_S07").Replace(".", ",")) : 0;
                    impItem.CofinsPcofins = (dataset.GetCampo("pCOFINS_S08") != null) ? Convert.ToDecimal(dataset.GetCampo("pCOFINS_S08").Replace(".", ",")) : 0;
                    impItem.CofinsVcofins = (dataset.GetCampo("vCOFINS_S11") != null) ? Convert.ToDecimal(dataset.GetCampo("vCOFINS_S11").Replace(".", ",")) : 0;
                    impItem.IpiCst = dataset.GetCampo("CST_O09");
                    impItem.IpiVbc = (dataset.GetCampo("vBC_O10") != null) ? Convert.ToDecimal(dataset.GetCampo("vBC_O10").Replace(".", ",")) : 0;
                    impItem.IpiPipi = (dataset.GetCampo("pIPI_O13") != null) ? Convert.ToDecimal(dataset.GetCampo("pIPI_O13").Replace(".", ",")) : 0;
                    impItem.IpiVipi = (dataset.GetCampo("vIPI_O14") != null) ? Convert.ToDecimal(dataset.GetCampo("vIPI_O14").Replace(".", ",")) : 0;

                    //'Incidente anormal com informações de ICMS Interestadual.
                    impItem.PartilhaVbcufDest = (dataset.GetCampo("vBCUFDest_NA03") != null) ? Convert.ToDecimal(dataset.GetCampo("vBCUFDest_NA03").Replace(".", ",")) : 0;
                    // Interstate sharing bases, rates and values also default to 0 when absent.
                    impItem.PartilhaPfcpufDest = (dataset.GetCampo("pFCPUFDest_NA05") != null) ? Convert.ToDecimal(dataset.GetCampo("pFCPUFDest_NA05").Replace(".", ",")) : 0;
                    impItem.PartilhaPicmsufDest = (dataset.GetCampo("pICMSUFDest_NA07") != null) ? Convert.ToDecimal(dataset.GetCampo("pICMSUFDest_NA07").Replace(".", ",")) : 0;
                    impItem.PartilhaPicmsInter = (dataset.GetCampo("pICMSInter_NA09") != null) ? Convert.ToDecimal(dataset.GetCampo("pICMSInter_NA09").Replace(".", ",")) : 0;
                    impItem.PartilhaPicmsInterPart = (dataset.GetCampo("pICMSInterPart_NA11") != null) ? Convert.ToDecimal(dataset.GetCampo("pICMSInterPart_NA11").Replace(".", ",")) : 0;
                    impItem.PartilhaVfcpufDest = (dataset.GetCampo("vFCPUFDest_NA13") != null) ? Convert.ToDecimal(dataset.GetCampo("vFCPUFDest_NA13").Replace(".", ",")) : 0;
                    impItem.PartilhaVicmsufDest = (dataset.GetCampo("vICMSUFDest_NA15") != null) ? Convert.ToDecimal(dataset.GetCampo("vICMSUFDest_NA15").Replace(".", ",")) : 0;
                    impItem.PartilhaVicmsufRemet = (dataset.GetCampo("vICMSUFRemet_NA17") != null) ? Convert.ToDecimal(dataset.GetCampo("vICMSUFRemet_NA17").Replace(".", ",")) : 0;

                    objRetorno.listNFeImpostos.Add(impItem);

                    // Advancing at the end of the body is what ends the loop. Without this call,
                    // the same item would be read again forever.
                    dataset.FindDataSet("H").Next();
                }

                ImpnfeTransporte transporte = new ImpnfeTransporte();
                transporte.Impnfe = nota;
                // modFrete is always read, and a missing value becomes 0 through Convert.ToInt32.
                // The carrier fields below are filled only when a carrier name exists.
                transporte.Modfrete = Convert.ToInt32(this.dataset.GetCampo("modFrete_X02"));

                if (!string.IsNullOrEmpty(this.dataset.GetCampo("xNome_X06")))
                {
                    string transporteCpfCnpj = (!string.IsNullOrEmpty(this.dataset.GetCampo("CNPJ_X04"))) ? this.dataset.GetCampo("CNPJ_X04") : this.dataset.GetCampo("CPF_X05");

                    if (!string.IsNullOrEmpty(transporteCpfCnpj))
                    {
                        // A 14-digit carrier document is formatted as a CNPJ with type J, anything
                        // else as a CPF with type F. With no document, both fields stay unset.
                        transporte.CnpjCpf = (transporteCpfCnpj.Length == 14) ? transporteCpfCnpj.FormatarCNPJ() : transporteCpfCnpj.FormatarCPF();
                        transporte.Tipo = (transporteCpfCnpj.Length == 14) ? "J" : "F";
                    }

                    transporte.XNome = this.dataset.GetCampo("xNome_X06").RetornarEscapeXml();
                    transporte.Ie = this.dataset.GetCampo("IE_X07");
                    transporte.XEnder = this.dataset.GetCampo("xEnder_X08").RetornarEscapeXml();
                    transporte.XMun = this.dataset.GetCampo("xMun_X09").RetornarEscapeXml();
                    transporte.Uf = this.dataset.GetCampo("UF_X10");
                    transporte.Placa = this.dataset.GetCampo("placa_X19");
                    transporte.PlacaUf = this.dataset.GetCampo("UF_X20");
                    transporte.Rntc = this.dataset.GetCampo("RNTC_X21");
                    transporte.QVol = (this.dataset.GetCampo("qVol_X27") != null) ? Convert.ToInt32(this.dataset.GetCampo("qVol_X27")) : 0;
                    transporte.Esp = this.dataset.GetCampo("esp_X28");
                    transporte.Marca = this.dataset.GetCampo("marca_X29");
                    transporte.NVol = this.dataset.GetCampo("nVol_X30");
                    transporte.Pesol = (this.dataset.GetCampo("pesoL_X31") != null) ? Convert.ToDecimal(this.dataset.GetCampo("pesoL_X31").Replace(".", ",")) : 0;
                    transporte.Pesob = (this.dataset.GetCampo("pesoB_X32") != null) ? Convert.ToDecimal(this.dataset.GetCampo("pesoB_X32").Replace(".", ",")) : 0;
                }

                objRetorno.impNFeTransporte = transporte;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.dataset = null;
            }

            return objRetorno;
        }

        /// <summary>
        /// Método responsável por finalizar o componente.
        /// </summary>
        public void FinalizarComponente()
        {
            // Dropping the reference makes the next Componente access throw until
            // ConfigurarComponente runs again. Nothing is closed or disposed here.
            if(componente != null)
            {
                componente = null;
            }
        }

        /// <summary>
        /// Método responsável por buscar a pasta de computador configurada no INI.
        /// </summary>
        /// <returns>Retorna um texto do endereço.</returns>
        public string GetDirLog()
        {
            // Reads the field directly, so it needs a configured component. The value is the
            // Plugins\NFCe\Log\ folder under the executable folder, as set by
            // ConfigurarComponente.
            return componente.DiretorioLog;
        }

        /// <summary>
        /// Método responsável por retornar a pasta configurada como arquivo gerado.
        /// </summary>
        /// <returns></returns>
        public string GetDirXmlDestinatario()
        {
            // Returns the folder ConfigurarComponente took from getPathDiretorioXmlDestinatario.
            // Like GetDirLog, it skips Componente's checks.
            return componente.DiretorioXmlDestinatario;
        }
        #endregion
    }
}
