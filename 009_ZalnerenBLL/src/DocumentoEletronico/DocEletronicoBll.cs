/*
 * Runs electronic fiscal document operations (send, cancel, sync, print, export, e-mail,
 * correction letters, number voiding and status checks) through a GerenciadorDocumentoEletronico,
 * and records the outcomes in the invoice tables via EntityManagerBLL. The constructor builds the
 * configuration, directory settings and responsável técnico once, and creates a manager for the
 * default integration type. Operations tied to one invoice load it with PrepararNota and replace
 * the manager with one built for the gateway stored on that invoice. Most of them then rebuild the
 * default manager before returning. The fields notaDocEletronico and
 * gerenciadorDocumentoEletronico are rewritten by these calls, so each call on an instance leaves
 * them in the state it chose. Results are copied from the manager's Retorno into ReturnApiDTO, in
 * both its PascalCase and lowercase members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using Config = Zalneren.Componentes.eDoc.Dto.Config;
using ResponsavelTecnico = Zalneren.Componentes.eDoc.Dto.ResponsavelTecnico;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Zalneren.BLL.DocumentoEletronico
{
    public class DocEletronicoBll :IDisposable
    {
        /// <summary>
        /// Data access used for every query and write in this class; Dispose sets it to null, so no
        /// method works after Dispose.
        /// </summary>
        private EntityManagerBLL managerBll;
        private PrepararNota prepararNota;
        private PrepararConfig prepararConfig;
        private PrepararConfigDir prepararConfigDir;
        private PrepararResponsavelTecnico prepararResponsavelTecnico;
        private AtualizarFusoHorario atualizarFusoHorario;

        /// <summary>
        /// The manager in current use. Invoice-specific methods replace it with one built for the
        /// invoice's stored gateway, and most rebuild it afterwards from typeIntegracaoEnum. Code
        /// that adds a method should follow the same switch-then-restore pattern.
        /// </summary>
        private GerenciadorDocumentoEletronico gerenciadorDocumentoEletronico;
        /// <summary>
        /// Configuration built once in the constructor and passed to every manager instance.
        /// EnviarPorEmail replaces its Filial, and the replacement remains for later calls on this
        /// instance.
        /// </summary>
        private Config configDocEletronico;
        private IConfigDir configDirDocEletronico;
        private ResponsavelTecnico responsavelTecnicoDocEletronico;
        /// <summary>
        /// The invoice last prepared by PrepararNota, or a placeholder built for status checks. It
        /// is null until the first method that loads a note.
        /// </summary>
        private Nota notaDocEletronico;
        private HelperComponente helperComponente;
        /// <summary>
        /// Default integration type, read once from HelperComponente in the constructor. Every
        /// manager rebuild after an operation uses it.
        /// </summary>
        Componentes.eDoc.Enum.TypeIntegracaoEnum typeIntegracaoEnum;

        /// <summary>
        /// Model given to the constructor. Only StatusServicoReceita reads it, to build a
        /// placeholder note when no invoice handle is given.
        /// </summary>
        int nfeModelo;

        /// <summary>
        /// Returns (true, "") when the operation is allowed for the invoice's NfeStatus, otherwise
        /// false with the message. Any operation name without a case, such as "Sincronizar" used by
        /// Sincronizar, reaches default and is always allowed.
        /// </summary>
        private Tuple<Boolean, String> ValidarSituacao(Notas nfe, string operacao)
        {
            string mensagem = string.Empty;
            bool isValid = true;

            switch (operacao)
            {
                // For Cancelar the already-cancelled case is tested first, so a CANCELADA note
                // gets its own message instead of the general one about authorized notes.
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                        mensagem = "O documento já está cancelado.";
                    else if (nfe.NfeStatus != "AUTORIZADA")
                        mensagem = "Cancelamento só é permitido para NF-e Autorizada.";
                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        mensagem = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        mensagem = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Enviar":
                    // Sending is allowed only for an empty or null status, "ERRO" or "REJEITADA".
                    // For example, status "AUTORIZADA" is blocked, while "REJEITADA" can be sent
                    // again.
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA")
                        mensagem = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        mensagem = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        mensagem = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                default:
                    break;
            }

            // Validity depends only on whether a message was set, so every blocking case must
            // assign a non-empty message.
            isValid = String.IsNullOrEmpty(mensagem);

            return new Tuple<bool, string>(isValid, mensagem);
        }
        /// <summary>
        /// Maps a gateway name to the integration enum. When the name is null or empty it reads the
        /// GERAL/COMPONENTE_EDOC parameter instead. Matching is exact and case-sensitive, and
        /// anything else falls back to ACBr: "Tecnospeed" gives Tecnospeed, while "tecnospeed" or
        /// an empty parameter give ACBr.
        /// </summary>
        private Componentes.eDoc.Enum.TypeIntegracaoEnum getTypeIntegracaoEnum(string gatewayDocEletronico) {
            if(string.IsNullOrEmpty(gatewayDocEletronico))            
                gatewayDocEletronico = new ParametrosBLL().getValorParametro("GERAL", "COMPONENTE_EDOC");

            switch (gatewayDocEletronico)
            {
                case "ACBr":
                    return Componentes.eDoc.Enum.TypeIntegracaoEnum.ACBr;
                case "Tecnospeed":
                    return Componentes.eDoc.Enum.TypeIntegracaoEnum.Tecnospeed;
                default:
                    return Componentes.eDoc.Enum.TypeIntegracaoEnum.ACBr;
            }
        }



        #region .: Construtores :.
        /// <summary>
        /// The order matters. The responsável técnico depends on the environment in the
        /// configuration built first, and both PrepararNota and the first manager take that same
        /// configuration object.
        /// </summary>
        public DocEletronicoBll(int nfeModelo, int handleFilial, String usuario)
        {
            this.managerBll = new EntityManagerBLL();
            this.prepararConfig = new PrepararConfig();
            this.prepararConfigDir = new PrepararConfigDir();
            this.prepararResponsavelTecnico = new PrepararResponsavelTecnico();
            this.atualizarFusoHorario = new AtualizarFusoHorario();
            this.helperComponente = new HelperComponente();
            // This value is the fallback every method restores, whatever gateway an individual
            // invoice recorded.
            typeIntegracaoEnum = helperComponente.GetTipoComponenteeDoc();

            configDocEletronico = prepararConfig.Executar(nfeModelo,handleFilial,usuario);
            configDirDocEletronico = prepararConfigDir.Executar(nfeModelo);
            // Reads ReceitaAmbiente from the configuration, so it must follow
            // prepararConfig.Executar.
            responsavelTecnicoDocEletronico = prepararResponsavelTecnico.Executar(configDocEletronico.ReceitaAmbiente);
            this.prepararNota = new PrepararNota(configDocEletronico);
            this.nfeModelo = nfeModelo;
            this.notaDocEletronico = null;

            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
        }

        /// <summary>
        /// Only sets five helper references to null. The manager, configuration, directory settings
        /// and prepared note keep their values.
        /// </summary>
        public void Dispose()
        {
            this.managerBll = null;
            this.prepararNota = null;
            this.prepararConfig = null;
            this.prepararConfigDir = null;
            this.prepararResponsavelTecnico = null;
        }
        #endregion

        #region .: Metodos :.

        /// <summary>
        /// Prepares the invoice, switches to the manager for its recorded gateway, audits it and
        /// then rebuilds the default manager. The rebuild happens before the result is copied, but
        /// the copy uses only the already returned retornoEnvio. If PrepararNota or the audit
        /// throws, the exception reaches the caller and the switched manager stays in place.
        /// </summary>
        public virtual Retorno Auditar(int nfeModelo, int ntaHandle, bool exibirHtml)
        {
            notaDocEletronico = prepararNota.Executar(ntaHandle);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            Retorno result = new Retorno(true);


            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Auditar(notaDocEletronico, exibirHtml);
            // The default manager is restored so later calls on this instance do not keep the
            // invoice's gateway.
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;



            return result;
        }

        /// <summary>
        /// Audits an XML file with whatever manager is current; no gateway switch is made here. The
        /// default is rebuilt afterwards.
        /// </summary>
        public virtual Retorno Auditar(int nfeModelo, string pathXml, bool exibirHtml)
        {
            Retorno result = new Retorno(true);

            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Auditar(nfeModelo, pathXml, exibirHtml);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            return result;
        }

        /// <summary>
        /// Cancels the invoice: checks its status, simulates and then executes the billing
        /// reversal, and on a registered event stores the protocol, date, code and XML on NotaNfe
        /// before marking Notas as CANCELADA. If no Notas row or no v_NFe_Nota data exists, the
        /// method returns the initial result from new Retorno(true), without a message. Any
        /// exception is caught and turned into a message.
        /// </summary>
        public virtual Retorno CancelarNF(int ntaHandle, String justificativa, DateTime dataHoraCancelamento, String usuarioCancelamento, Boolean manterVinculoPedido) {
            Retorno result = new Retorno(true);

            try
            {
                IQueryable<Notas> queryNotas = managerBll.Consultar<Notas>(x => x.Handle == ntaHandle);
                if (queryNotas.Any())
                {

                    Notas nota = queryNotas.First();
                    // The key, issuer CNPJ/CPF and authorization protocol sent to the manager come
                    // from this view row, not from the Notas entity.
                    List<v_NFe_Nota> listNota = NFCeBLL.getDadosNFCe(nota.Handle);
                    if (listNota != null && listNota.Any())
                    {
                        notaDocEletronico = prepararNota.Executar(ntaHandle);
                        // The invoice's own gateway is used for the cancellation. The default
                        // manager is restored after the try block.
                        this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
                        v_NFe_Nota dados = listNota.First();

                        Tuple<bool, string> validarSituacao = ValidarSituacao(nota, "Cancelar");
                        if (validarSituacao.Item1)
                        {

                            string msg = String.Empty;
                            // The billing reversal is simulated before contacting the Receita, so
                            // a note whose billing cannot be reversed is never cancelled there. A
                            // non-empty message aborts through the catch below.
                            msg = FaturamentoBLL.Simular_Cancelamento_Faturamento(nota.Handle, dataHoraCancelamento);
                            if (!String.IsNullOrEmpty(msg))
                                throw new Exception("Não foi possível cancelar o Faturamento.\n\n" + msg);

                         
                            Retorno resultEnvio = gerenciadorDocumentoEletronico.CancelarNF(dados.EmiCnpjcpf, Convert.ToInt32(nota.ModeloDocto), dados.NfeChave, dados.NfeNrprotenvio, justificativa, dataHoraCancelamento, usuarioCancelamento, manterVinculoPedido);
                            // Data is assumed to be a RetornoReceita. Any other type throws an
                            // InvalidCastException, which the catch reports.
                            RetornoReceita retorno = (RetornoReceita)resultEnvio.Data;

                            result.IsValid = retorno.Sucesso;

                            if (result.IsValid)
                            {
                                // A cStat of zero or less leaves result.IsValid as Sucesso with no
                                // message and changes nothing in the database.
                                if (retorno.cStat > 0)
                                {
                                    // Only codes in _cStatNFeEventoRegistrado apply the
                                    // cancellation locally. Other codes fall through to the
                                    // specific messages below.
                                    if (Zalneren.Util.Constantes._cStatNFeEventoRegistrado.Contains(retorno.cStat))
                                    {
                                        // The billing is actually reversed only after the Receita
                                        // registered the event. A failure here throws, although
                                        // the event is already registered remotely.
                                        msg = FaturamentoBLL.Executar_Cancelamento_Faturamento(false, nota.Handle, dataHoraCancelamento, usuarioCancelamento, justificativa, manterVinculoPedido);

                                        if (!string.IsNullOrEmpty(msg))
                                            throw new Exception("Não foi possível cancelar o Faturamento.\n\n" + msg);

                                        
					                 
                                        // NotaNfe and Notas are updated only when a NotaNfe row
                                        // exists. Without one, the billing reversal above has
                                        // already run, but the invoice status is left as it was.
                                        IQueryable<NotaNfe> queryNotaNfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == nota.Handle);
                                        if (queryNotaNfe.Any())
                                        {
                                            NotaNfe notaNfe = queryNotaNfe.First();
                                            notaNfe.DtCancelamento = retorno.dhRegEvento;
                                            notaNfe.NrProtCancelamento = retorno.nProt;
                                            notaNfe.Cstat = retorno.cStat;
                                            notaNfe.Erro = retorno.xMotivo;

                                            // guarda o xml de retorno que cancelou  a Nota na receita
                                            string pathXmlCancelamento = this.configDirDocEletronico.getPathArquivoXmlEnvio(notaDocEletronico.NfeChave, notaDocEletronico.EmiCnpjcpf);
                                            // A path returned by the manager takes precedence over
                                            // the path built from the key and the issuer CNPJ/CPF.
                                            if (!String.IsNullOrEmpty(retorno.PathArquivoXml))
                                                pathXmlCancelamento = retorno.PathArquivoXml;
                                            
                                            // The XML is loaded through XmlDocument and stored as
                                            // the UTF-8 bytes of its InnerXml. A malformed file
                                            // throws, and the catch reports it.
                                            if (File.Exists(pathXmlCancelamento))
                                            {
                                                XmlDocument xmlDoc = new XmlDocument();
                                                xmlDoc.Load(pathXmlCancelamento);
                                                notaNfe.ArquivoCancelamento = System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml);
                                            }

                                            managerBll.UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                                            // The context is cleared between the NotaNfe update
                                            // and the Notas update that follows.
                                            managerBll.Clear();
                                            nota.NfeStatus = "CANCELADA";
                                            // Only the date part of the cancellation moment is
                                            // kept in CancData.
                                            nota.CancData = DateTimeUtil.RemoveHoras(dataHoraCancelamento);
                                            nota.CancUsuario = usuarioCancelamento;
                                            nota.CancMotivo = justificativa;
                                            // The integration handle is cleared when the invoice
                                            // is cancelled.
                                            nota.HandleIntegracao = null;
                                            managerBll.UpdateAutoTransaction(nota, nota.Handle);
                                        }
                                    }

                                    else if (retorno.cStat == 573)
                                    {
                                        result.IsValid = false;
                                        result.Message = "NFC-e já está cancelado, pressione sincronizar para atualizar o status da NFC-e.";
                                    }
                                    else if (retorno.cStat == 631)
                                    {
                                        result.IsValid = false;
                                        result.Message = "NFC-e já está cancelado, pressione sincronizar para atualizar o status da NFC-e.";
                                    }
                                    else if (retorno.cStat == 637)
                                    {
                                        // Code 637 asks the user to wait and try the cancellation
                                        // again later.
                                        result.IsValid = false;
                                        result.Message = "Favor aguardar um momento e efetuar o cancelamento novamente";
                                    }
                                    else
                                    {
                                        result.IsValid = false;
                                        result.Message = retorno.xMotivo;
                                    }
                                }
                            }
                            else {
                                // When the manager reports Sucesso false, IsValid is already false
                                // and the failure text becomes the message.
                                result.Message = retorno.MensagemFalha;
                            }
                        }
                        else
                        {
                            result.IsValid = validarSituacao.Item1;
                            result.Message = validarSituacao.Item2;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                result.IsValid = false;
                // The inner exception's message is appended when present, so errors wrapped by
                // lower layers are still shown.
                result.Message = ex.InnerException != null ? String.Format("Inconsistências ao executar o processo -> {0}. Detalhes da inconsistência {1}", ex.Message, ex.InnerException.Message) : String.Format("Inconsistências ao executar o processo -> {0}.", ex.Message);
            }
            
            // Runs after both the normal and the caught path, because the catch does not rethrow.
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            return result;
        }

        /// <summary>
        /// Forwards to the manager and copies the Retorno into ReturnApiDTO. The second block
        /// mirrors the PascalCase members into the lowercase isValid/msg/data members, and the
        /// other ReturnApiDTO wrappers below repeat this pattern.
        /// </summary>
        public ReturnApiDTO ConfigGravarValor(string ini, string sessao, string eChave, object value)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.ConfigGravarValor(ini, sessao, eChave, value);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// Pure forwarder with the current manager; no gateway switch and no rebuild.
        /// </summary>
        public ReturnApiDTO ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.ConverterXmlParaArquivoImportacaNFe(nfeModelo, pathArquivoXml);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// Same wrapper pattern as above for the other XML import conversion.
        /// </summary>
        public ReturnApiDTO ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.ConverterXmlParaImportacaoNFe(nfeModelo, pathArquivoXml);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Creates the configuration INI through the current manager and wraps its result.
        /// </summary>
        public ReturnApiDTO CriarConfigIni()
        {
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.CriarConfigIni();
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// Sends a correction letter and records it in NOTA_NFE_CCE. The record handle is generated
        /// first and sent as the lot id, so the stored row and the lot share that number. The time
        /// zone and CNPJ sent come from the configuration (CNPJ without mask).
        /// </summary>
        public ReturnApiDTO EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string tipoEvento, string fusoHorario, string cnpjFilial)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            try
            {
                NotaNfeCce notaNfeCce = new NotaNfeCce();
                HandleBLL handleBLL = new HandleBLL();
                notaNfeCce.Handle = handleBLL.GeraHandle("NOTA_NFE_CCE", 1);

                Retorno retornoEnvio = gerenciadorDocumentoEletronico.EnviarCCe(modelo, chave, texto, dtHrEvento, codOrgao, notaNfeCce.Handle.ToString(), seqEvento, configDocEletronico.FusoHorario, Validacao.RemoverMascara(configDocEletronico.Filial.CnpjCpf));
                // Only an accepted event produces a stored NotaNfeCce row. Exceptions, including
                // database failures after an accepted send, become result.Message.
                if (retornoEnvio.IsValid)
                {
                    notaNfeCce.Cnpj = Validacao.RemoverMascara(configDocEletronico.Filial.CnpjCpf);
                    notaNfeCce.cOrgao = codOrgao;
                    notaNfeCce.chNFe = chave;
                    // An unparseable dtHrEvento throws here, and the catch reports it as the
                    // message.
                    notaNfeCce.dhEvento = Convert.ToDateTime(dtHrEvento);
                    notaNfeCce.tpEvento = tipoEvento;
                    notaNfeCce.nSeqEvento = seqEvento.ToString();
                    notaNfeCce.xCorrecao = texto;
                    // The Id joins "ID", the event type, the key and the sequence padded to two
                    // digits. For example, sequence 3 gives "03" and 12 stays "12"; PadLeft never
                    // truncates, so 123 stays "123".
                    notaNfeCce.Id = "ID" + tipoEvento + chave + seqEvento.ToString().PadLeft(2, '0');
                    notaNfeCce.EmailEnviado = "NÃO";

                    // The configured path is only a fallback. Non-null Data is cast to
                    // RetornoReceita and its PathArquivoXml replaces the fallback.
                    String pathXmlCCe = Zalneren.EDoc.NFe.Componente.Config.getPathArquivoXmlCartaCorrecao(notaNfeCce.chNFe, notaNfeCce.nSeqEvento, notaNfeCce.Cnpj, null);
                    if (retornoEnvio.Data != null)
                    {
                        pathXmlCCe = ((RetornoReceita)retornoEnvio.Data).PathArquivoXml;
                    }

                    if (File.Exists(pathXmlCCe))
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(pathXmlCCe);
                        notaNfeCce.Arquivo = System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml);
                    }

                    // The context is cleared before inserting the new row.
                    managerBll.Clear();
                    this.managerBll.InsertAutoTransaction(notaNfeCce);

                    result.IsValid = true;
                    result.Message = retornoEnvio.Message;
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// E-mails the stored correction-letter XML. After a successful send, EmailEnviado is set
        /// to "SIM" and saved, and the update is skipped when it is already "SIM".
        /// </summary>
        public ReturnApiDTO EnviarEmailCCe(int modelo, NotaNfeCce notaNfeCce, string emailDestinatario)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            
            try {
                Retorno retornoEnvio = gerenciadorDocumentoEletronico.EnviarEmailCCe(modelo, notaNfeCce.chNFe, notaNfeCce.nSeqEvento, notaNfeCce.Cnpj, notaNfeCce.Id, emailDestinatario, notaNfeCce.Arquivo);
                if (retornoEnvio.IsValid)
                {
                    if (notaNfeCce.EmailEnviado != "SIM")
                    {
                        notaNfeCce.EmailEnviado = "SIM";

                        managerBll.Clear();
                        this.managerBll.UpdateAutoTransaction(notaNfeCce, notaNfeCce.Handle);

                    }
                }

                result.IsValid = retornoEnvio.IsValid;
                result.Message = retornoEnvio.Message;
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Sends an invoice. It saves NotaNfe before sending, then loops at most twice, retrying
        /// only after a time-zone or emission-time rejection. It stores the response fields and
        /// XML, updates Notas status, mode and gateway, and on a clean result runs automatic print,
        /// PDF export and e-mail for model 55 or 65. PrepararNota runs outside the try, and
        /// exceptions inside it are rethrown, so failures reach the caller.
        /// </summary>
        public ReturnApiDTO Enviar(int handleNota, string usuario)
        {            
            notaDocEletronico = prepararNota.Executar(handleNota);
            ReturnApiDTO result = new ReturnApiDTO();

            try
            {
                // A new NotaNfe is used when none exists for the invoice, so the first
                // SaveAutoTransaction creates the row.
                NotaNfe notaNfe = new NotaNfe();
                IQueryable<NotaNfe> queryNotaNfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == handleNota);
                if (queryNotaNfe.Any())
                    notaNfe = queryNotaNfe.First();

                // FirstOrDefault returns null for an unknown handle, and the Modelo access below
                // then throws.
                Notas notas = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();


                // For adjustment-note models every item quantity is zeroed, but only in the
                // prepared object sent to the manager; stored items are not changed.
                if(ModelosBLL.getIsModeloNotadeAjuste(notas.Modelo.Handle)){
                    foreach (var item in notaDocEletronico.Itens)
	                {
                        item.Quantidade = decimal.Zero;
		            }
                }

                notaNfe.NtaHandle = notas;
                notaNfe.Ambiente = configDocEletronico.ReceitaAmbiente;
                notaNfe.VersaoManual = configDocEletronico.ReceitaVersaoManual;
                if (String.IsNullOrEmpty(notaNfe.DanfeImpressa)) notaNfe.DanfeImpressa = "NÃO";
                if (String.IsNullOrEmpty(notaNfe.EmailEnviado)) notaNfe.EmailEnviado = "NÃO";
                // Saved before sending so the row exists with environment, manual version and
                // "NÃO" flags even if the send fails.
                this.managerBll.SaveAutoTransaction(notaNfe);

                bool sucesso = false;
                int enviarNovamente = 0;
                Retorno retornoEnvio;
                RetornoReceita retornoReceita;
                // No caso de tentar reenviar devido a alteração do fuso horário, é tentado postar novamente.
                do
                {
                    // Counts attempts. Together with the loop condition, this allows at most two
                    // sends.
                    enviarNovamente++;
                    retornoEnvio = gerenciadorDocumentoEletronico.Enviar(notaDocEletronico);
                    retornoReceita = (RetornoReceita)retornoEnvio.Data;

                    // A manager-level failure ends the loop (sucesso true) after appending
                    // MensagemFalha. Nothing besides the initial NotaNfe save is stored in this
                    // case.
                    if (!retornoEnvio.IsValid)
                    {
                        result.IsValid = false;
                        result.Message = retornoEnvio.Message;

                        if (!string.IsNullOrEmpty(retornoReceita.MensagemFalha))
                            result.Message += "\r\n" + retornoReceita.MensagemFalha;

                        sucesso = true;
                    }
                    else
                    {
                        bool notaValida = true;
                        sucesso = true;

                        // A failure message on an otherwise valid return marks the note invalid.
                        // The response is still stored, but the post-send steps are skipped.
                        if (!string.IsNullOrEmpty(retornoReceita.MensagemFalha))
                        {
                            notaValida = false;
                            result.IsValid = false;
                            result.Message = string.Format("A nota {0} possui a seguinte anomalia. ({1})", handleNota, retornoReceita.MensagemFalha);
                        }

                        //1.1 > Valida fuso Horario
                        if (retornoReceita.cStat == 704 || retornoReceita.cStat == 703) {
                            // Only codes 703 and 704 set sucesso to false, which is the sole way
                            // the loop sends again.
                            notaValida = false;
                            result.IsValid = false;
                            sucesso = false;
                            
                            // When the time zone is updated, only the message changes and the
                            // second attempt resends the same note. Otherwise the emission
                            // date/time is reset, and the new HoraEmissao is copied into the
                            // prepared note so the second attempt carries it. Example: first try
                            // returns 704 and Executar returns false, so the time is reset,
                            // enviarNovamente is 1 and the loop sends again.
                            if (atualizarFusoHorario.Executar())
                            {
                                result.Message = "Fuso Horário atualizado com sucesso, tente enviar sua nota novamente.";
                            }
                            else if (retornoReceita.cStat == 703) {
                                // The message shows the date/time after the refresh, because it
                                // is formatted once the update has run.
                                new NotasBLL().setAtualizarDataHoraEmissao(notas, usuario);
                                notaDocEletronico.NfeHoraEmissao = notas.HoraEmissao.Value;
                                result.Message = string.Format("A Data/Hora de Emissão da nota {0} foi atualizada para {1} {2}.", handleNota, DateTimeUtil.RemoveHoras(notaDocEletronico.NfeDataEmissao).ToString("dd/MM/yyyy"), DateTimeUtil.RemoveData(notaDocEletronico.NfeHoraEmissao).ToString("HH:mm:ss"));
                            }
                            else if (retornoReceita.cStat == 704) {
                                // Same handling as 703: the stored emission date/time is refreshed
                                // and copied into the prepared note before the retry.
                                new NotasBLL().setAtualizarDataHoraEmissao(notas, usuario);
                                notaDocEletronico.NfeHoraEmissao = notas.HoraEmissao.Value;
                                result.Message = string.Format("A Data/Hora de Emissão da nota {0} foi atualizada para {1} {2}.", handleNota, DateTimeUtil.RemoveHoras(notaDocEletronico.NfeDataEmissao).ToString("dd/MM/yyyy"), DateTimeUtil.RemoveData(notaDocEletronico.NfeHoraEmissao).ToString("HH:mm:ss"));
                            }
                            
                        }


                        // The response fields are stored on every attempt, so after a retry the
                        // row holds the last answer.
                        notaNfe.Erro = ((RetornoReceita)retornoEnvio.Data).xMotivo;
                        notaNfe.Cstat = ((RetornoReceita)retornoEnvio.Data).cStat;
                        notaNfe.Chave = ((RetornoReceita)retornoEnvio.Data).chave;
                        notaNfe.NrRecibo = ((RetornoReceita)retornoEnvio.Data).nRec;
                        // The envelope XML is stored only when a key came back.
                        if (!String.IsNullOrEmpty(notaNfe.Chave))
                        {
                            String pathArquivoXml=configDirDocEletronico.getPathArquivoXmlEnvio(notaNfe.Chave, notaNfe.NtaHandle.FilHandle.CgcCpf);
                            if (!String.IsNullOrEmpty(((RetornoReceita)retornoEnvio.Data).PathArquivoXml)) //o nome do arquivo é alterado. Vem no retorno o nome pegando a tag Id
                                pathArquivoXml = ((RetornoReceita)retornoEnvio.Data).PathArquivoXml;

                            if (File.Exists(pathArquivoXml))
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.Load(pathArquivoXml);
                                notaNfe.ArquivoEnvio = System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml);
                            }
                        }

                        // Authorized codes store the authorization time and protocol. The
                        // destinatário XML replaces the envelope: Arquivo is filled and
                        // ArquivoEnvio set to null, but only when that file exists.
                        if (Constantes._cStatNFeAutorizada.Contains(((RetornoReceita)retornoEnvio.Data).cStat))
                        {
                            // result.cstat is set only here, and the e-mail condition later in
                            // this method tests it, so e-mail is sent only for authorized codes.
                            result.cstat = notaNfe.Cstat;

                            notaNfe.DtAutorizacao = ((RetornoReceita)retornoEnvio.Data).dhRecbto;
                            notaNfe.NrProtEnvio = ((RetornoReceita)retornoEnvio.Data).nProt;

                            String pathArquivoXmlEnvio=configDirDocEletronico.getPathArquivoXmlDestinatario(notaNfe.Chave, notaNfe.NtaHandle.FilHandle.CgcCpf, null);
                            if (!String.IsNullOrEmpty(((RetornoReceita)retornoEnvio.Data).PathArquivoXml)) //o nome do arquivo é alterado. Vem no retorno o nome pegando a tag Id
                                pathArquivoXmlEnvio = ((RetornoReceita)retornoEnvio.Data).PathArquivoXml;

                            if (File.Exists(pathArquivoXmlEnvio))
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.Load(pathArquivoXmlEnvio);
                                notaNfe.Arquivo = System.Text.Encoding.UTF8.GetBytes(xmlDoc.InnerXml);
                                notaNfe.ArquivoEnvio = null;
                            }
                        }
                        else if (notaDocEletronico.NfeModo != "OFFLINE" || String.IsNullOrEmpty(notaNfe.Chave))
                        {
                            result.IsValid = false;
                            result.Message = ((RetornoReceita)retornoEnvio.Data).xMotivo;
                        }

                        this.managerBll.SaveAutoTransaction(notaNfe);

                        // The new status depends on the stored code, the error text, the event
                        // description and the prepared note's previous status.
                        notas.NfeStatus = gerenciadorDocumentoEletronico.DefineStatus(notaNfe.Cstat, notaNfe.Erro, ((RetornoReceita)retornoEnvio.Data).xEvento, notaDocEletronico.NfeStatus);
                        // The mode is stored in upper case, whatever casing the configuration
                        // uses.
                        notas.NfeModo = configDocEletronico.ReceitaModo.ToUpper();
                        // The name getTypeIntegracaoEnum reads back: the enum's other names of its two values make
                        // ToString give any of them (Mono gave "Floddado", read back as ACBr).
                        notas.GatewayDocEletronico = typeIntegracaoEnum == Componentes.eDoc.Enum.TypeIntegracaoEnum.ACBr ? "ACBr" : "Tecnospeed";
                        // Notas is saved with status, mode and gateway on every attempt that
                        // reaches this point.
                        this.managerBll.SaveAutoTransaction(notas);

                        //2 Validações Finais do recebimento

                        if (notaValida)
                        {
                            // Reaching here means no failure message and no 703/704 code. The loop
                            // then ends.
                            result.IsValid = true;
                            sucesso = true;


                            // The note is prepared again after the saves, so printing, export and
                            // e-mail see the stored status and data.
                            notaDocEletronico = prepararNota.Executar(handleNota);
                            if (notaDocEletronico.NfeModelo == 55 && result.IsValid)
                            {
                                // Model 55 reads the Danfe settings. Automatic printing runs only
                                // when DanfeImprimirAutomatico is 1 and the DANFE is not yet
                                // marked printed, and only for modes "Impressora" and "Ambos".
                                if (configDocEletronico.DanfeImprimirAutomatico == 1 && notaNfe.DanfeImpressa != "SIM")
                                {
                                    if (configDocEletronico.DanfeModoImpressao == "Impressora" || configDocEletronico.DanfeModoImpressao == "Ambos")
                                    {
                                        notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                        notaDocEletronico.Arquivo = notaNfe.Arquivo;
                                        retornoEnvio = gerenciadorDocumentoEletronico.Imprimir(notaDocEletronico);

                                        // imprimir apenas Marca como impresso se não ocorrer erro na impressão
                                        if (retornoEnvio.IsValid)
                                        {
                                            // Notas.Impressa and NotaNfe.DanfeImpressa are both
                                            // set only after a successful print. For model 55 a
                                            // print failure does not change the message.
                                            notas.Impressa = 1;
                                            this.managerBll.SaveAutoTransaction(notas);
                                            notaNfe.DanfeImpressa = "SIM";
                                            this.managerBll.SaveAutoTransaction(notaNfe);
                                        }
                                    }
                                }

                                //2.2 > Danfe Exportada no Envio
                                if (configDocEletronico.DanfeModoImpressao == "PDF" || configDocEletronico.DanfeModoImpressao == "Ambos")
                                {
                                    notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                    notaDocEletronico.Arquivo = notaNfe.Arquivo;
                                    retornoEnvio = gerenciadorDocumentoEletronico.Exportar(notaDocEletronico);
                                    // Export and e-mail failures replace the message but leave
                                    // IsValid true.
                                    if (!retornoEnvio.IsValid) result.Message = retornoEnvio.Message;
                                }

                                //2.3 > Email Exportada no Envio
                                if (configDocEletronico.EmailEnviarAutomatico && Constantes._cStatNFeAutorizada.Contains(result.cstat) && !String.IsNullOrEmpty(notaDocEletronico.DestEmail))
                                {
                                    notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                    retornoEnvio = gerenciadorDocumentoEletronico.EnviarPorEmail(notaDocEletronico);
                                    if (!retornoEnvio.IsValid) result.Message = retornoEnvio.Message;
                                }
                            }
                            else if (notaDocEletronico.NfeModelo == 65 && result.IsValid)
                            {

                                //2.1 > Impressão da DanfCe Automática no Envio
                                if (configDocEletronico.DanfceImprimirAutomatico == 1 && notaNfe.DanfeImpressa != "SIM")
                                {

                                    // Model 65 reads the separate Danfce settings. Unlike model
                                    // 55, a print failure here also replaces the message.
                                    if (configDocEletronico.DanfceModoImpressao == "Impressora" || configDocEletronico.DanfceModoImpressao == "Ambos")
                                    {
                                        notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                        notaDocEletronico.Arquivo = notaNfe.Arquivo;
                                        retornoEnvio = gerenciadorDocumentoEletronico.Imprimir(notaDocEletronico);

                                        // imprimir apenas Marca como impresso se não ocorrer erro na impressão
                                        if (retornoEnvio.IsValid)
                                        {
                                            notas.Impressa = 1;
                                            this.managerBll.SaveAutoTransaction(notas);
                                            notaNfe.DanfeImpressa = "SIM";
                                            this.managerBll.SaveAutoTransaction(notaNfe);
                                        }else
                                            result.Message = retornoEnvio.Message;
                                    }
                                }

                                //2.2 > Danfe Exportada no Envio
                                if (configDocEletronico.DanfceModoImpressao == "PDF" || configDocEletronico.DanfceModoImpressao == "Ambos")
                                {
                                    notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                    notaDocEletronico.Arquivo = notaNfe.Arquivo;
                                    retornoEnvio = gerenciadorDocumentoEletronico.Exportar(notaDocEletronico);
                                    if (!retornoEnvio.IsValid) result.Message = retornoEnvio.Message;
                                }

                                //2.3 > Email Exportada no Envio
                                if (configDocEletronico.EmailEnviarAutomatico && Constantes._cStatNFeAutorizada.Contains(result.cstat) && !String.IsNullOrEmpty(notaDocEletronico.DestEmail))
                                {
                                    notaDocEletronico.FilialCnpjCpf = notas.FilHandle.CgcCpf;
                                    retornoEnvio = gerenciadorDocumentoEletronico.EnviarPorEmail(notaDocEletronico);
                                    if (!retornoEnvio.IsValid) result.Message = retornoEnvio.Message;
                                }
                            }
                        }
                    }
                }
                while (!sucesso && enviarNovamente < 2);
            }
            catch (Exception ex)
            {
                // Rethrown, so callers of Enviar receive exceptions instead of a ReturnApiDTO.
                throw ex;
            }

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// Prepares the invoice, copies its filial into the note and into
        /// configDocEletronico.Filial, and sends the e-mail with the invoice's gateway. Afterwards
        /// it rebuilds the default manager. The replaced Filial stays on the shared configuration
        /// for later calls.
        /// </summary>
        public ReturnApiDTO EnviarPorEmail(int handleNota)
        {
            notaDocEletronico = prepararNota.Executar(handleNota);
            Notas nota = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();
            notaDocEletronico.FilialCnpjCpf = nota.FilHandle.CgcCpf;
            // Requires the invoice's filial, city and state to be loaded; an unknown handle makes
            // nota null and this line throws.
            configDocEletronico.Filial = new Filial() { Cidade = nota.FilHandle.CidHandle.Nome, CnpjCpf = nota.FilHandle.CgcCpf, Estado = nota.FilHandle.CidHandle.UfHandle.Sigla, Handle = nota.FilHandle.Handle };
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.EnviarPorEmail(notaDocEletronico);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);

            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;

            return result;
        }

        /// <summary>
        /// Uses the gateway stored on the given note, not a note prepared here, so callers pass an
        /// already prepared Nota.
        /// </summary>
        public ReturnApiDTO Exportar(Nota nota)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(nota.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            Retorno retornoEnvio =gerenciadorDocumentoEletronico.Exportar(nota);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Copies only validity and message. The lowercase data mirrors Data, which this method
        /// never fills.
        /// </summary>
        public ReturnApiDTO GetAmbiente()
        {
            Retorno result = gerenciadorDocumentoEletronico.GetAmbiente();
            ReturnApiDTO retorno = new ReturnApiDTO();
            retorno.IsValid = result.IsValid;
            retorno.Message = result.Message;
            retorno.isValid = retorno.IsValid;
            retorno.msg = retorno.Message;
            retorno.data = retorno.Data;
            return retorno;
        }

        public string GetEmailsDestinatarios(Config config, Nota nota)
        {
            // Delegates to the current manager, which is the default one unless a call left a
            // switched manager behind.
            return gerenciadorDocumentoEletronico.GetEmailsDestinatarios(config, nota);
        }

        public GerenciadorDocumentoEletronico GetGerenciadorDocumentoEletronico
        {
            // Exposes the current manager instance. It is replaced by most invoice methods, so a
            // reference read earlier may no longer be the one in use.
            get { return this.gerenciadorDocumentoEletronico; }
        }

        public ReturnApiDTO GetFormaEmissao()
        {
            // Same wrapper as GetAmbiente: Data is not copied from the manager's result.
            Retorno result = gerenciadorDocumentoEletronico.GetFormaEmissao();
            ReturnApiDTO retorno = new ReturnApiDTO();
            retorno.IsValid = result.IsValid;
            retorno.Message = result.Message;
            retorno.isValid = retorno.IsValid;
            retorno.msg = retorno.Message;
            retorno.data = retorno.Data;
            return retorno;
        }

        public Zalneren.Componentes.eDoc.Enum.TypeIntegracaoEnum GetTypeIntegracaoEnum
        {
            // Returns the default integration type from construction, not the gateway of the last
            // invoice processed.
            get { return this.typeIntegracaoEnum; }
        }

        public ReturnApiDTO GetValidadeCertificado(String nomeCertificado = "")
        {
            // The optional certificate name is forwarded as given, including the empty default.
            ReturnApiDTO result = new ReturnApiDTO();

            Retorno retornoEnvio = gerenciadorDocumentoEletronico.GetValidadeCertificado(nomeCertificado);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        public string GravarIni<TType>(string ini, string sessao, string eChave, TType eValue)
        {
            // Writes an INI value through the current manager and returns its string result
            // unchanged.
            return gerenciadorDocumentoEletronico.GravarIni<TType>(ini, sessao, eChave, eValue);
        }

        /// <summary>
        /// Prints the invoice with its stored XML. A missing NotaNfe row leaves a new NotaNfe whose
        /// Arquivo is passed as is, while a missing Notas row throws at FilHandle. The invoice's
        /// gateway is used, and the default manager is rebuilt afterwards.
        /// </summary>
        public  ReturnApiDTO Imprimir(int handleNota)
        {
            NotaNfe nfe = new NotaNfe();

            IQueryable<NotaNfe> queryNota = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == handleNota);
            if (queryNota.Any())
                nfe = queryNota.First();

            Notas nota = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();
            notaDocEletronico = prepararNota.Executar(handleNota);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            notaDocEletronico.FilialCnpjCpf = nota.FilHandle.CgcCpf;
            notaDocEletronico.Arquivo = nfe.Arquivo;
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Imprimir(notaDocEletronico);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
          return  result;
        }

        public ReturnApiDTO ImprimirCCe(int modelo, NotaNfeCce notaNfeCce)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            // Finds the invoice through the NotaNfe row with the same key. No row makes
            // FirstOrDefault return null and this line throws to the caller, as there is no try
            // here.
            Notas nota = managerBll.Consultar<NotaNfe>(c => c.Chave == notaNfeCce.chNFe).FirstOrDefault().NtaHandle;
            // DataEmissao.Value throws when the invoice has no emission date.
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.ImprimirCCe(modelo, notaNfeCce.chNFe, notaNfeCce.nSeqEvento, notaNfeCce.Cnpj, notaNfeCce.Id, notaNfeCce.Arquivo, nota.DataEmissao.Value, notaNfeCce.dhEvento);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Same load, switch and restore sequence as Imprimir, calling the manager's Informacao
        /// instead.
        /// </summary>
        public ReturnApiDTO Informacao(int handleNota)
        {
            NotaNfe nfe = new NotaNfe();

            IQueryable<NotaNfe> queryNota = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == handleNota);
            if (queryNota.Any())
                nfe = queryNota.First();

            Notas nota = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();
            notaDocEletronico = prepararNota.Executar(handleNota);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            notaDocEletronico.FilialCnpjCpf = nota.FilHandle.CgcCpf;
            notaDocEletronico.Arquivo = nfe.Arquivo;
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Informacao(notaDocEletronico);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Voids a number range through the current manager. Only a valid answer is recorded in
        /// NotaNfeInut, with protocol, reason and the local current time. The string arguments are
        /// converted with Convert.ToInt32 only after the manager call, so a non-numeric year,
        /// series or number throws after the request was made.
        /// </summary>
        public virtual Retorno Inutilizar(String ano, String cnpj, String modelo, String serie, String nfeInicial, String nfeFinal, String justificativa)
        {
            Retorno result = new Retorno(true);
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Inutilizar(ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;


            if (result.IsValid) {

                NotaNfeInut notaNfeInut = new NotaNfeInut();
                notaNfeInut.Ano = Convert.ToInt32(ano);
                notaNfeInut.Cnpj = cnpj;
                notaNfeInut.Modelo = modelo;
                notaNfeInut.Serie = Convert.ToInt32(serie);
                notaNfeInut.NrInicial = Convert.ToInt32(nfeInicial);
                notaNfeInut.NrFinal = Convert.ToInt32(nfeFinal);
                notaNfeInut.Justificativa = justificativa;
                // The protocol and reason come from Data cast to RetornoReceita.
                notaNfeInut.NrProtocolo = ((RetornoReceita)result.Data).nProt;
                notaNfeInut.DtInutilizacao = DateTime.Now;
                notaNfeInut.Motivo = ((RetornoReceita)result.Data).xMotivo;
                managerBll.Clear();
                this.managerBll.InsertAutoTransaction(notaNfeInut);

            }

            return result;
        }

        /// <summary>
        /// Reads an INI value through the current manager, typed by TType.
        /// </summary>
        public TType LerIni<TType>(string ini, string sessao, string eChave)
        {
            return gerenciadorDocumentoEletronico.LerIni<TType>(ini, sessao, eChave);
        }

        /// <summary>
        /// Queries the Receita for the invoice's current state and stores the code, key, reason and
        /// any missing protocol or date. On an authorized code it also runs automatic print, export
        /// and e-mail. Exceptions are caught into the message, and the default manager is always
        /// rebuilt at the end.
        /// </summary>
        public  ReturnApiDTO Sincronizar(int handleNota)
        {
            // Handle 0 only sets a placeholder model-55 note. Everything else depends on a Notas
            // row with that handle.
            if (handleNota == 0)
                notaDocEletronico = new Nota() { NfeModelo = 55 };

            ReturnApiDTO result = new ReturnApiDTO();
            try
            {
                IQueryable<Notas> queryNota = managerBll.Consultar<Notas>(x => x.Handle == handleNota);
                if (queryNota.Any())
                {
                   

                    Notas nota = queryNota.First();
                    // The gateway comes from the Notas column, not from a prepared note.
                    this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(nota.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);

                    IQueryable<NotaNfe> queryNotaNfe = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == nota.Handle);
                    if (queryNotaNfe != null && queryNotaNfe.Any())
                    {
                        NotaNfe notaNfe = queryNotaNfe.First();

                        // "Sincronizar" has no case in ValidarSituacao, so this check always
                        // passes.
                        Tuple<bool, string> validarSituacao = ValidarSituacao(nota, "Sincronizar");
                        if (validarSituacao.Item1)
                        {

                            Retorno retornoEnvio;
                            RetornoReceita retorno = new RetornoReceita();
                            retornoEnvio = new Retorno(true);


                            // Queries by key first when one is stored. Without a key, retornoEnvio
                            // stays new Retorno(true) and retorno stays an empty RetornoReceita.
                            if (!string.IsNullOrEmpty(notaNfe.Chave))
                            {
                                retornoEnvio = gerenciadorDocumentoEletronico.ConsultarPorChave(Convert.ToInt32(nota.ModeloDocto), notaNfe.Chave, nota.FilHandle.CgcCpf);
                                retorno = (RetornoReceita)retornoEnvio.Data;
                            }

                            // Falls back to the receipt when there is no key or the key query
                            // failed. An authorized receipt answer with a key is queried again by
                            // that key. Example: empty key and receipt "R", so ConsultarPorRecibo
                            // is called; if its cStat is authorized and it returns chave "K",
                            // ConsultarPorChave("K") follows.
                            if ((string.IsNullOrEmpty(notaNfe.Chave) || !retornoEnvio.IsValid) && !string.IsNullOrEmpty(notaNfe.NrRecibo))
                            {
                                retornoEnvio = gerenciadorDocumentoEletronico.ConsultarPorRecibo(Convert.ToInt32(nota.ModeloDocto), notaNfe.NrRecibo, nota.FilHandle.CgcCpf);
                                retorno = (RetornoReceita)retornoEnvio.Data;
                                if (Constantes._cStatNFeAutorizada.Contains(retorno.cStat) && !string.IsNullOrEmpty(retorno.chave))
                                {
                                    retornoEnvio = gerenciadorDocumentoEletronico.ConsultarPorChave(Convert.ToInt32(nota.ModeloDocto), retorno.chave, nota.FilHandle.CgcCpf);
                                    retorno = (RetornoReceita)retornoEnvio.Data;
                                }

                            }

                            result.IsValid = retornoEnvio.IsValid;
                            if (result.IsValid)
                            {
                                // Only a positive code is stored. Otherwise the row is left
                                // unchanged, but the authorized routines below still test the
                                // stored Cstat.
                                if (retorno.cStat > 0)
                                {
                                    notaNfe.NtaHandle = nota;
                                    notaNfe.Chave = retorno.chave;
                                    notaNfe.Cstat = retorno.cStat;

                                    if (Zalneren.Util.Constantes._cStatNFeEventoRegistrado.Contains(notaNfe.Cstat) && retorno.xEvento == "Carta de Correção" && !string.IsNullOrEmpty(notaNfe.Erro)) //quando a nfe é autorizada mas tem uma carta de correção, ao pesquisar pela chave da nfe ele retorna o registro do evento.
                                        notaNfe.Erro = notaNfe.Erro;
                                    else
                                        notaNfe.Erro = retorno.xMotivo;

                                    // Environment and manual version are filled only when empty,
                                    // so the values saved at send time are kept.
                                    if (String.IsNullOrEmpty(notaNfe.Ambiente)) notaNfe.Ambiente = configDocEletronico.ReceitaAmbiente;
                                    if (String.IsNullOrEmpty(notaNfe.VersaoManual)) notaNfe.VersaoManual = configDocEletronico.ReceitaVersaoManual;

                                    // The status is derived from the new code, the error and the
                                    // event, with the invoice's current status as the previous
                                    // one.
                                    String novoStatus = this.gerenciadorDocumentoEletronico.DefineStatus(notaNfe.Cstat, notaNfe.Erro, retorno.xEvento, nota.NfeStatus);
                                    // Protocol and date are filled only when absent, so a repeated
                                    // sync never overwrites the first authorization or
                                    // cancellation data.
                                    switch (novoStatus)
                                    {
                                        case "AUTORIZADA":
                                            if (String.IsNullOrEmpty(notaNfe.NrProtEnvio)) notaNfe.NrProtEnvio = retorno.nProt;
                                            if (!notaNfe.DtAutorizacao.HasValue) notaNfe.DtAutorizacao = retorno.dhRecbto;
                                            break;
                                        case "CANCELADA":
                                            if (String.IsNullOrEmpty(notaNfe.NrProtCancelamento)) notaNfe.NrProtCancelamento = retorno.nProt;
                                            if (!notaNfe.DtCancelamento.HasValue) notaNfe.DtCancelamento = retorno.dhRegEvento;
                                            break;
                                        case "REJEITADA":
                                            break;
                                        default:
                                            break;
                                    }
                                    this.managerBll.UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                                    // The context is cleared between the NotaNfe and Notas
                                    // updates.
                                    managerBll.Clear();
                                    nota.NfeStatus = novoStatus;
                                    // The mode is filled from the configuration only when the
                                    // invoice has none.
                                    if (String.IsNullOrEmpty(nota.NfeModo)) nota.NfeModo = this.configDocEletronico.ReceitaModo;
                                    this.managerBll.UpdateAutoTransaction(nota, nota.Handle);
                                }

                                //ROTINAS PARA QUANDO A NOTA É AUTORIZADA
                                if (Constantes._cStatNFeAutorizada.Contains(notaNfe.Cstat))
                                {
                                    notaDocEletronico = prepararNota.Executar(nota.Handle);

                                    //1.1 > Impressão da Danfe Automática na Sincronização
                                    if (configDocEletronico.DanfeImprimirAutomatico == 1 && notaNfe.DanfeImpressa != "SIM")
                                    {
                                        if (configDocEletronico.DanfeModoImpressao == "Impressora" || configDocEletronico.DanfeModoImpressao == "Ambos")
                                        {
                                            // Calls this class's Imprimir, which loads the invoice
                                            // again and rebuilds the default manager; result is
                                            // overwritten by each routine, so the last one run
                                            // decides what is returned.
                                            result = Imprimir(nota.Handle);
                                            if (result.IsValid)
                                            {
                                                notaNfe.DanfeImpressa = "SIM";
                                                managerBll.Clear();
                                                this.managerBll.UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                                            }
                                        }

                                        //1.2 > Danfe Exportada na Sincronização
                                        if (configDocEletronico.DanfeModoImpressao == "PDF" || configDocEletronico.DanfeModoImpressao == "Ambos")
                                        {
                                            // Unlike in Enviar, the PDF export here runs only
                                            // inside the DanfeImprimirAutomatico block, and it
                                            // does not change DanfeImpressa.
                                            result = Exportar(notaDocEletronico);
                                        }
                                    }

                                    //1.3 > Email Exportada na Sincronização
                                    if (configDocEletronico.EmailEnviarAutomatico && notaNfe.EmailEnviado != "SIM" && !string.IsNullOrEmpty(notaDocEletronico.DestEmail))
                                    {
                                        // EnviarPorEmail also replaces configDocEletronico.Filial
                                        // with the invoice's filial.
                                        result = EnviarPorEmail(nota.Handle);
                                        if (result.IsValid)
                                        {
                                            notaNfe.EmailEnviado = "SIM";
                                            managerBll.Clear();
                                            this.managerBll.UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                                        }
                                    }

                                }
                            }
                            else
                                result.Message = retorno.MensagemFalha;
                        }
                        else
                        {
                            result.IsValid = validarSituacao.Item1;
                            result.Message = validarSituacao.Item2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null ? String.Format("Inconsistências ao executar o processo -> {0}. Detalhes da inconsistência {1}", ex.Message, ex.InnerException.Message) : String.Format("Inconsistências ao executar o processo -> {0}.", ex.Message);
            }


            // Runs on every path, because the catch does not rethrow.
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Handle 0 checks service status for this instance's model with the current manager.
        /// Otherwise the given invoice is loaded and its gateway is used.
        /// </summary>
        public ReturnApiDTO StatusServicoReceita(int handleNota)
        {
            if (handleNota == 0)
                notaDocEletronico = new Nota() { NfeModelo = Convert.ToInt16(nfeModelo) };
            else
            {
                // With a real handle the prepared invoice decides the gateway. With handle 0, the
                // model conversion above throws OverflowException when nfeModelo exceeds the Int16
                // range.
                notaDocEletronico = prepararNota.Executar(handleNota);

                this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            }

            ReturnApiDTO result = new ReturnApiDTO();  
            // The status query receives the note; with handle 0 only its model is set.
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.StatusReceita(notaDocEletronico);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }

        /// <summary>
        /// Same wrapper as GetAmbiente: only validity and message are copied.
        /// </summary>
        public ReturnApiDTO JustificativaInformada()
        {
            Retorno result = gerenciadorDocumentoEletronico.JustificativaInformada();
            ReturnApiDTO retorno = new ReturnApiDTO();
            retorno.IsValid = result.IsValid;
            retorno.Message = result.Message;
            retorno.isValid = retorno.IsValid;
            retorno.msg = retorno.Message;
            retorno.data = retorno.Data;
            return retorno;
        }

        /// <summary>
        /// Prepares the invoice for viewing with the filial's CNPJ/CPF and name. Adjustment-note
        /// items are zeroed in the prepared object only. An unknown handle, or an unknown filial,
        /// throws to the caller, as there is no try here. The invoice's gateway is used, and the
        /// default manager is rebuilt afterwards.
        /// </summary>
        public ReturnApiDTO Visualizar(int handleNota)
        {
            notaDocEletronico = prepararNota.Executar(handleNota);
            Notas nota = managerBll.Consultar<Notas>(c => c.Handle == handleNota).FirstOrDefault();

            if (ModelosBLL.getIsModeloNotadeAjuste(nota.Modelo.Handle)){
                foreach (var item in notaDocEletronico.Itens)
                {
                    item.Quantidade = decimal.Zero;
                }
            }

            // The filial is looked up by the prepared note's FilHandle, not by the Notas row.
            SigFiliais filial = managerBll.Consultar<SigFiliais>(c => c.Handle == notaDocEletronico.FilHandle).FirstOrDefault();
            notaDocEletronico.FilialCnpjCpf = filial.CgcCpf;
            notaDocEletronico.FilialNome = filial.Nome;
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(getTypeIntegracaoEnum(notaDocEletronico.GatewayDocEletronico), configDocEletronico, responsavelTecnicoDocEletronico);
            ReturnApiDTO result = new ReturnApiDTO();
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.Visualizar(notaDocEletronico);
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
          return result;
        }

        /// <summary>
        /// Views an XML file directly, always as model 55 with the DANFE template path from the
        /// configuration, using the current manager. A missing file is reported as a message
        /// through the catch, and the default manager is rebuilt afterwards.
        /// </summary>
        public ReturnApiDTO Visualizar(String pathXmlNFe)
        {
            ReturnApiDTO returnApiDTO = new ReturnApiDTO();
            try
            {
                if (!System.IO.File.Exists(pathXmlNFe))
                    throw new Exception(String.Format("Arquivo xml não encontrado.", pathXmlNFe));

                Retorno retorno = gerenciadorDocumentoEletronico.Visualizar(55, pathXmlNFe, configDocEletronico.DanfePathArquivoModelo);
                returnApiDTO.IsValid = retorno.IsValid;
                returnApiDTO.Message = retorno.Message;
                returnApiDTO.Data = retorno.Data;
            }
            catch (Exception ex)
            {
                returnApiDTO.IsValid = false;
                returnApiDTO.Message = ex.Message;
            }
            this.gerenciadorDocumentoEletronico = new GerenciadorDocumentoEletronico(typeIntegracaoEnum, configDocEletronico, responsavelTecnicoDocEletronico);
            returnApiDTO.isValid = returnApiDTO.IsValid;
            returnApiDTO.msg = returnApiDTO.Message;
            returnApiDTO.data = returnApiDTO.Data;
            return returnApiDTO;
        }

        public ReturnApiDTO VisualizarCCe(int modelo, NotaNfeCce notaNfeCce)
        {
            ReturnApiDTO result = new ReturnApiDTO();
            // Same lookup as ImprimirCCe: no NotaNfe with the key, or no emission date, throws to
            // the caller.
            Notas nota = managerBll.Consultar<NotaNfe>(c => c.Chave == notaNfeCce.chNFe).FirstOrDefault().NtaHandle;
            // Views the correction letter from its stored XML, with the current manager and no
            // rebuild afterwards.
            Retorno retornoEnvio = gerenciadorDocumentoEletronico.VisualizarCCe(modelo, notaNfeCce.chNFe, notaNfeCce.nSeqEvento, notaNfeCce.Cnpj, notaNfeCce.Id, notaNfeCce.Arquivo, nota.DataEmissao.Value, notaNfeCce.dhEvento);
            result.IsValid = retornoEnvio.IsValid;
            result.Message = retornoEnvio.Message;
            result.Data = retornoEnvio.Data;

            result.isValid = result.IsValid;
            result.msg = result.Message;
            result.data = result.Data;
            return result;
        }
        #endregion
    }
}
