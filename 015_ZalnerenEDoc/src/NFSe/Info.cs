/*
 * Holds fixed NFSe settings as compile-time constants. These are ini and text file names, relative
 * folder paths that each end in a backslash, a certificate store name, and two boolean switches.
 */
namespace Zalneren.EDoc.NFSe
{
    public static class Info
    {
        public const string ArquivoLocais = "nfseLocais.ini";
        public const string ArquivoServidoresHom = "nfseServidoresHom.ini";
        public const string ArquivoServidoresProd = "nfseServidoresProd.ini";
        /// <summary>
        /// Both paths are relative and sit inside the folder that DiretorioImagens names.
        /// </summary>
        public const string ArquivoMunicipios = @"Templates\Impressao\municipios.txt";
        public const string ArquivoRtm = @"Templates\Impressao\ModeloImpressao.rtm";
        public const string DiretorioPadrao = @"Plugins\NFSe\";
        public const string DiretorioImagens = @"Templates\Impressao\";
        public const string DiretorioEsquemas = @"Esquemas\";
        public const string DiretorioLog = @"Log\";
        public const string DiretorioPdf = @"PDF\";
        public const string DiretorioScripts = @"Scripts\";
        public const string DiretorioTemp = @"Temp\";
        public const string DiretorioTemplates = @"Templates\";
        public const string DiretorioXmlEnvio = @"XmlEnvio\";
        public const string DiretorioXmlImpressao = @"XmlImpressao\";
        /// <summary>
        /// Being const, these values are copied into each calling assembly when it is built, so
        /// changing one means rebuilding every assembly that reads it.
        /// </summary>
        public const bool IgnoreInvalidCertificates = true;
        public const string MappingFileName = "Mapping.txt";
        public const string Repositorio = "CURRENT_USER_STORE";
        public const bool ValidarEsquemaAntesEnvio = false;
    }
}
