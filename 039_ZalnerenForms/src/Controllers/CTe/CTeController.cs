using System;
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
            excluirArquivos(new ConfigDir(@"\Plugins\CTe\", "cte"), chave, cnpjFilial);
        }

        public override string GetListarCertificados()
        {
            return new CTeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new CTeHelper().GetVencimentoCertificado(nomeCertificado);
        }
    }
}
