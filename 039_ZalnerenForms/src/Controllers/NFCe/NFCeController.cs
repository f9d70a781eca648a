using System;
using Zalneren.EDoc.NFCe;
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
    }
}
