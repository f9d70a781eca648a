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
    }
}
