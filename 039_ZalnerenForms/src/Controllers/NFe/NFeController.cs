using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity.DTO;
using Zalneren.EDoc.Entity;
using Zalneren.EDoc.NFe;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.Common;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Controllers.NFe
{
    /// <summary>
    /// The screens' entry to the NF-e operations of Zalneren.EDoc (missing from the first commit).
    /// </summary>
    public class NFeController : DocumentoEletronicoController
    {
        private const string cNoImpressora = "ImpressoraPadraoNFe";

        public static string getImpressoraPadraoUsuarioNaFilial(ConfigNfe config)
        {
            return getImpressoraPadrao(cNoImpressora, config.FilHandle.Handle, config.DanfeImpressoraPadrao);
        }

        public static void setImpressoraPadraoUsuarioNaFilial(string handleFilial, string impressora)
        {
            setImpressoraPadrao(cNoImpressora, handleFilial, impressora);
        }

        public static void excluirArquivosHomologacao(string chave, string cnpjFilial)
        {
            excluirArquivos(new PrepararConfigDir().Executar(55), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new NFeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new NFeHelper().GetVencimentoCertificado(nomeCertificado);
        }

        public string gerarPlanilhaNFe(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string arquivo)
        {
            return gerarPlanilha(listarDocumentosNFe(55, handleFilial, emissaoInicial, emissaoFinal, situacao, "", 0), arquivo);
        }

        public List<string> gerarBackupArquivos(string tipoArquivos, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string handleTipoNotas, int handleCliente, string situacao, string diretorio, string nomeArquivo)
        {
            return gerarBackup(listarDocumentosNFe(55, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente),
                tipoArquivos, ((ConfigDir)new PrepararConfigDir().Executar(55)).getPathArquivoPDF, diretorio, nomeArquivo);
        }

        /// <summary>acao names the operation as the screens call it ("regularizar").</summary>
        public ReturnApiDTO GetRegularizarNotaEmContingencia(string acao, string modo)
        {
            return regularizarContingencia(55, modo);
        }

        /// <summary>acao names the operation as the screens call it ("cancelar").</summary>
        public ReturnApiDTO GetCancelarNFe(string acao, string handleNota, string justificativa, DateTime dataHora, string usuario, bool manterVinculoPedido)
        {
            return cancelarNota(55, handleNota, justificativa, dataHora, usuario, manterVinculoPedido);
        }

        /// <summary>
        /// Converts a note file in the tax authority's text layout into an NF-e XML beside it, with
        /// the NF-e settings of the branch; answers the XML's path.
        /// </summary>
        public string getConverterArquivoRecParaXml(string arquivo, string handleFilial)
        {
            NFeHelper helper = new NFeHelper();
            try
            {
                ConfigNfe config = NFeBLL.getConfiguracoesPorFilial(new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == Convert.ToInt32(handleFilial)).FirstOrDefault());
                helper.ConfigurarComponente(config, null);
                return helper.ConverterArquivoLayoutRecParaXml(config, arquivo);
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }

        /// <summary>
        /// Sends the note to the tax authority with its branch's settings; a printer given becomes
        /// the user's DANFE printer of that branch first (the settings read it).
        /// </summary>
        public ReturnApiDTO GetEnviarReceita(string acao, string handleNota, string impressora)
        {
            return executarNaFilialDaNota(handleNota, impressora, (bll, handle) => bll.Enviar(handle, GlobalUsuario.Usuario.Login));
        }

        public ReturnApiDTO GetImprimirDanfe(string acao, string handleNota, string impressora)
        {
            return executarNaFilialDaNota(handleNota, impressora, (bll, handle) => bll.Imprimir(handle));
        }

        /// <summary>The note's XML and DANFE to its recipients' addresses (as GetEmailsDestinatarios gives them).</summary>
        public ReturnApiDTO GetEnviarNFePorEmail(string acao, string handleNota, string emailDestinatario)
        {
            return executarNaFilialDaNota(handleNota, null, (bll, handle) => bll.EnviarPorEmail(handle));
        }

        /// <summary>The e-mail addresses an NF-e goes to (recipient, the settings' copy address, carrier).</summary>
        public static string GetEmailsDestinatarios(ConfigNfe config, Notas nota)
        {
            return juntarEmails(nota.PessoaEmail, config.EmailEnderecoCopia, nota.TraHandle?.Email);
        }

        /// <summary>The DANFE layout file opened in the component's editor over the authorized note.</summary>
        public ReturnApiDTO GetEditarDanfe(string acao, string handleNota, string pathModelo)
        {
            return editarModeloComNota(handleNota, (nota, xml) =>
            {
                NFeHelper helper = new NFeHelper();
                try
                {
                    helper.ConfigurarComponente(NFeBLL.getConfiguracoesPorFilial(nota.FilHandle), null);
                    return helper.EditarModeloDanfe(xml, pathModelo);
                }
                finally
                {
                    helper.FinalizarComponente();
                }
            });
        }

        /// <summary>The correction letter's layout opened in the component's editor over the letter's XML.</summary>
        public ReturnApiDTO GetCCeEditarModelo(string acao, string handleFilial, NotaNfeCce cce)
        {
            NFeHelper helper = new NFeHelper();
            string xml = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllBytes(xml, cce.Arquivo ?? new byte[0]);
                int filial = Convert.ToInt32(handleFilial);
                helper.ConfigurarComponente(NFeBLL.getConfiguracoesPorFilial(new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == filial).First()), null);
                Tuple<bool, string> retorno = helper.EditarModeloCCe(xml);
                return resultado(retorno.Item1, retorno.Item2, null, null);
            }
            finally
            {
                helper.FinalizarComponente();
                System.IO.File.Delete(xml);
            }
        }

        private static ReturnApiDTO executarNaFilialDaNota(string handleNota, string impressora, Func<DocEletronicoBll, int, ReturnApiDTO> operacao)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            if (!string.IsNullOrEmpty(impressora))
                setImpressoraPadraoUsuarioNaFilial(nota.FilHandle.Handle.ToString(), impressora);
            using (DocEletronicoBll bll = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login))
                return operacao(bll, handle);
        }

        /// <summary>
        /// Registration of a taxpayer at the state's service, through the NF-e settings of the
        /// user's branch; a refusal is raised with the service's message.
        /// </summary>
        public InformacoesPessoa getConsultarCadastro(string documento, string tipoDocumento, string uf)
        {
            NFeHelper helper = new NFeHelper();
            try
            {
                helper.ConfigurarComponente(NFeBLL.getConfiguracoesPorFilial(GlobalUsuario.FilialPadraoUsuario), null);
                Tuple<bool, string, InformacoesPessoa> retorno = helper.getConsultarCadastro(documento, tipoDocumento, uf);
                if (!retorno.Item1)
                    throw new Exception(retorno.Item2);
                return retorno.Item3;
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }
        /// <summary>
        /// The recipient's manifest (event type 1-4) of an NF-e listed among the branch's received
        /// documents (ImpnfeDanfe); once the event is registered the document keeps its type.
        /// </summary>
        public ReturnApiDTO GetManifestoDestinatario(string handleImpNfeDanfe, int tpEvento, string justificativa, DateTime dataEvento, int seqEvento, string codOrgao, string usuario)
        {
            ImpnfeDanfe documento = new NFeBLL().getImpNfeDanfePorHandle(Convert.ToInt32(handleImpNfeDanfe));
            return comDFe(documento.FilHandle, (config, helper, cnpj) =>
            {
                Tuple<bool, string> retorno = helper.EnviarManifestacaoDestinatario(documento.Chave, justificativa ?? "", dataEvento.ToString("yyyy-MM-ddTHH:mm:ss"),
                    codOrgao, tpEvento, seqEvento, config.FusoHorario, cnpj);
                if (retorno.Item1)
                {
                    documento.ManifestoDestinatario = tpEvento;
                    registrarAlteracao(documento, usuario);
                }
                return resultado(retorno.Item1, retorno.Item2, null, null);
            });
        }

        /// <summary>
        /// One document of the national distribution (DF-e) by its key, for the branch: its summary
        /// or, once manifested, the whole NF-e written to the settings' download folder ("Download"
        /// succeeds only then). The document is listed among the branch's received documents.
        /// </summary>
        public ReturnApiDTO GetConsultarDistribuicaoDFeChave(SigFiliais filial, string chave, string codigoUf, string acao, string usuario)
        {
            return comDFe(filial, (config, helper, cnpj) =>
            {
                List<InformacaoArquivoDFe> documentos = helper.ConsultarDistribuicaoDFePorChave(codigoUf, cnpj, config.DownloadDiretorio, chave);
                registrarDocumentosDFe(filial, documentos, usuario);
                bool valido = acao == "Download" ? documentos.Any(d => d.Download) : documentos.Any();
                return resultado(valido, valido || acao == "Download" ? null : "Nenhum documento localizado.", documentos, null);
            });
        }

        /// <summary>
        /// The branch's documents of the national distribution (DF-e) from the NSU given (tipoNsu "0"
        /// the last one, "1" that number), listed among its received documents; the query's status
        /// and time are kept on the NF-e settings, where the screen checks the authority's interval.
        /// </summary>
        public ReturnApiDTO GetConsultarDistribuicaoDFe(SigFiliais filial, string nsu, string tipoNsu, string codigoUf, string usuario)
        {
            return comDFe(filial, (config, helper, cnpj) =>
            {
                ReturnApiDTO retorno = helper.ConsultarDistribuicaoDFe(codigoUf, cnpj, config.DownloadDiretorio, string.IsNullOrEmpty(nsu) ? "0" : nsu, tipoNsu);
                List<InformacaoArquivoDFe> documentos = retorno.Data as List<InformacaoArquivoDFe> ?? new List<InformacaoArquivoDFe>();
                registrarDocumentosDFe(filial, documentos, usuario);
                RetDistDFeInt recusa = retorno.Data as RetDistDFeInt;
                config.NotasDestinadasCstat = recusa != null ? Convert.ToInt32(recusa.CStat) : 138;
                config.NotasDestinadasData = DateTime.Now;
                new EntityManagerBLL().SaveAutoTransaction(config);
                retorno.IsValid = retorno.isValid = retorno.isValid || retorno.IsValid;
                retorno.msg = retorno.Message;
                retorno.qtdRegistros = documentos.Count;
                return retorno;
            });
        }

        /// <summary>An NF-e XML file shown with the branch's DANFE layout.</summary>
        public ReturnApiDTO GetVisualizarXmlNFe(string pathXml, string handleFilial)
        {
            using (DocEletronicoBll bll = new DocEletronicoBll(55, Convert.ToInt32(handleFilial), GlobalUsuario.Usuario.Login))
            {
                ReturnApiDTO retorno = bll.Visualizar(pathXml);
                return resultado(retorno.IsValid, retorno.Message, null, null);
            }
        }

        /// <summary>An NF-e XML file checked by the component (its audit shown as a page).</summary>
        public ReturnApiDTO GetAuditarXmlNFe(string pathXml, string handleFilial)
        {
            using (DocEletronicoBll bll = new DocEletronicoBll(55, Convert.ToInt32(handleFilial), GlobalUsuario.Usuario.Login))
            {
                Zalneren.Componentes.eDoc.Dto.Retorno retorno = bll.Auditar(55, pathXml, true);
                return resultado(retorno.IsValid, retorno.Message, retorno.Data, null);
            }
        }

        private static ReturnApiDTO comDFe(SigFiliais filial, Func<ConfigNfe, NFeHelper, string, ReturnApiDTO> operacao)
        {
            ConfigNfe config = NFeBLL.getConfiguracoesPorFilial(new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == filial.Handle).First());
            NFeHelper helper = new NFeHelper();
            try
            {
                helper.ConfigurarComponente(config, null);
                return operacao(config, helper, config.FilHandle.CgcCpf.RemoverNaoNumericos(""));
            }
            catch (Exception ex)
            {
                // The component's refusals (no document found, consumption limit) come as exceptions;
                // the screens list the message of each document.
                return resultado(false, ex.Message, null, null);
            }
            finally
            {
                helper.FinalizarComponente();
            }
        }

        /// <summary>
        /// Each document of a DF-e answer as a received document of the branch (ImpnfeDanfe), its
        /// issuer, state, month, model, series and number read from the access key; a document
        /// already listed keeps its row and is marked downloaded when the whole NF-e came.
        /// </summary>
        private static void registrarDocumentosDFe(SigFiliais filial, List<InformacaoArquivoDFe> documentos, string usuario)
        {
            foreach (InformacaoArquivoDFe dfe in documentos.Where(d => !string.IsNullOrEmpty(d.Chave) && d.Chave.Length == 44))
            {
                ImpnfeDanfe documento = new NFeBLL().getImpNfeDanfePorChave(dfe.Chave);
                if (documento == null)
                {
                    SigFiliais filialDocumento = new EntityManagerBLL().Consultar<SigFiliais>(f => f.Handle == filial.Handle).First();
                    string cnpjEmitente = dfe.Chave.Substring(6, 14);
                    documento = new ImpnfeDanfe
                    {
                        Chave = dfe.Chave, FilHandle = filialDocumento, CnpjEmitente = cnpjEmitente, CodigoUf = Convert.ToInt32(dfe.Chave.Substring(0, 2)),
                        AnoMes = Convert.ToInt32(dfe.Chave.Substring(2, 4)), Modelo = dfe.Chave.Substring(20, 2), Serie = dfe.Chave.Substring(22, 3),
                        Numero = dfe.Chave.Substring(25, 9), TipoDocumento = "NFe",
                        EntSai = cnpjEmitente == filialDocumento.CgcCpf.RemoverNaoNumericos("") ? "S" : "E",
                        IUsu = usuario, IData = DateTimeUtil.GetDataAtual(), IHora = DateTimeUtil.GetHoraAtual(),
                        AUsu = usuario, AData = DateTimeUtil.GetDataAtual(), AHora = DateTimeUtil.GetHoraAtual()
                    };
                }
                if (!string.IsNullOrEmpty(dfe.EmitenteNome))
                    documento.NomeEmitente = dfe.EmitenteNome;
                if (dfe.Download)
                    documento.DownloadReceita = 1;
                registrarAlteracao(documento, usuario);
            }
        }

        private static void registrarAlteracao(ImpnfeDanfe documento, string usuario)
        {
            documento.AUsu = usuario;
            documento.AData = DateTimeUtil.GetDataAtual();
            documento.AHora = DateTimeUtil.GetHoraAtual();
            new EntityManagerBLL().SaveAutoTransaction(documento);
        }
    }
}
