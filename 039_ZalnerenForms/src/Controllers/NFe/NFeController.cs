using System;
using Zalneren.EDoc.NFe;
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

        public override string GetListarCertificados()
        {
            return new NFeHelper().GetListarCertificados();
        }

        public override DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            return new NFeHelper().GetVencimentoCertificado(nomeCertificado);
        }
    }
}
