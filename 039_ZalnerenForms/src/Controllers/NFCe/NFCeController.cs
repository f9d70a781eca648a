using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.EDoc.NFCe;
using Zalneren.Entity.DTO;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.Common;

namespace Zalneren.Forms.Controllers.NFCe
{
    /// <summary>
    /// The screens' entry to the NFC-e operations of Zalneren.EDoc (missing from the first commit).
    /// </summary>
    public class NFCeController : DocumentoEletronicoController
    {
        private const string cNoImpressora = "ImpressoraPadraoNFCe";

        public static string getImpressoraPadraoUsuarioNaFilial(ConfigNfce config)
        {
            return getImpressoraPadrao(cNoImpressora, config.FilHandle.Handle, config.DanfceImpressoraPadrao);
        }

        public static void setImpressoraPadraoUsuarioNaFilial(string handleFilial, string impressora)
        {
            setImpressoraPadrao(cNoImpressora, handleFilial, impressora);
        }

        public static void excluirArquivosHomologacao(string chave, string cnpjFilial)
        {
            excluirArquivos(new PrepararConfigDir().Executar(65), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new NFCeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new NFCeHelper().GetVencimentoCertificado(nomeCertificado);
        }

        public string gerarPlanilhaNFCe(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string arquivo)
        {
            return gerarPlanilha(listarDocumentosNFe(65, handleFilial, emissaoInicial, emissaoFinal, situacao, "", 0), arquivo);
        }

        public List<string> gerarBackupArquivos(string tipoArquivos, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string handleTipoNotas, int handleCliente, string situacao, string diretorio, string nomeArquivo)
        {
            return gerarBackup(listarDocumentosNFe(65, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente),
                tipoArquivos, ((ConfigDirNFCe)new PrepararConfigDir().Executar(65)).getPathArquivoPDF, diretorio, nomeArquivo);
        }

        /// <summary>acao names the operation as the screens call it ("regularizar").</summary>
        public ReturnApiDTO GetRegularizarNotaEmContingencia(string acao, string modo)
        {
            return regularizarContingencia(65, modo);
        }

        /// <summary>acao names the operation as the screens call it ("cancelar").</summary>
        public ReturnApiDTO GetCancelarNFCe(string acao, string handleNota, string justificativa, DateTime dataHora, string usuario, bool manterVinculoPedido)
        {
            return cancelarNota(65, handleNota, justificativa, dataHora, usuario, manterVinculoPedido);
        }

        /// <summary>The tax authority's service status for the branch of the NFC-e settings.</summary>
        public ReturnApiDTO GetStatusServicoReceita(ConfigNfce config)
        {
            using (DocEletronicoBll bll = new DocEletronicoBll(65, config.FilHandle.Handle, GlobalUsuario.Usuario.Login))
                return bll.StatusServicoReceita(0);
        }

        /// <summary>acao names the operation as the screens call it ("enviar"): sends the note's NFC-e.</summary>
        public ReturnApiDTO GetEnviarReceita(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Enviar(handle, GlobalUsuario.Usuario.Login));

        /// <summary>acao "imprimir": prints the note's DANFC-e.</summary>
        public ReturnApiDTO GetImprimirDanfce(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Imprimir(handle));

        /// <summary>acao "visualizar": shows the note's DANFC-e.</summary>
        public ReturnApiDTO GetVisualizarDanfce(string acao, string handleNota) => comNota(handleNota, (bll, handle) => bll.Visualizar(handle));

        private static ReturnApiDTO comNota(string handleNota, Func<DocEletronicoBll, int, ReturnApiDTO> operacao)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            using (DocEletronicoBll bll = new DocEletronicoBll(65, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login))
                return operacao(bll, handle);
        }
    }
}
