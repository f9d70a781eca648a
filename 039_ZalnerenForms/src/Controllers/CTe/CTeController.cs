using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.EDoc.CTe;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.Common;

namespace Zalneren.Forms.Controllers.CTe
{
    /// <summary>
    /// The screens' entry to the CT-e operations of Zalneren.EDoc (missing from the first commit).
    /// </summary>
    public class CTeController : DocumentoEletronicoController
    {
        private const string cNoImpressora = "ImpressoraPadraoCTe";

        public static string getImpressoraPadraoUsuarioNaFilial(ConfigCte config)
        {
            return getImpressoraPadrao(cNoImpressora, config.FilHandle.Handle, config.DacteImpressoraPadrao);
        }

        public static void setImpressoraPadraoUsuarioNaFilial(string handleFilial, string impressora)
        {
            setImpressoraPadrao(cNoImpressora, handleFilial, impressora);
        }

        public static void excluirArquivosHomologacao(string chave, string cnpjFilial)
        {
            excluirArquivos(configDir(), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new CTeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new CTeHelper().GetVencimentoCertificado(nomeCertificado);
        }

        private static ConfigDir configDir()
        {
            return new ConfigDir(@"\Plugins\CTe\", "cte");
        }

        /// <summary>The branch's CT-e (57) of the period with their XML.</summary>
        private static List<DocumentoArquivo> listarDocumentos(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string handleTipoNotas, int handleCliente)
        {
            List<Notas> notas = listarNotas(57, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente);
            List<int> handles = notas.Select(n => n.Handle).ToList();
            List<NotaCte> ctes = new EntityManagerBLL().Consultar<NotaCte>(c => handles.Contains(c.NtaHandle.Handle)).ToList();
            return notas.Select(n =>
            {
                NotaCte cte = ctes.FirstOrDefault(x => x.NtaHandle.Handle == n.Handle) ?? new NotaCte();
                return new DocumentoArquivo { Nota = n, Chave = cte.Chave, Protocolo = cte.NrProtEnvio, Xml = cte.Arquivo, XmlCancelamento = cte.ArquivoCancelamento };
            }).ToList();
        }

        public string gerarPlanilhaCTe(int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string arquivo)
        {
            return gerarPlanilha(listarDocumentos(handleFilial, emissaoInicial, emissaoFinal, situacao, "", 0), arquivo);
        }

        public List<string> gerarBackupArquivos(string tipoArquivos, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string handleTipoNotas, int handleCliente, string situacao, string diretorio, string nomeArquivo)
        {
            return gerarBackup(listarDocumentos(handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente),
                tipoArquivos, configDir().getPathArquivoPDF, diretorio, nomeArquivo);
        }
    }
}
