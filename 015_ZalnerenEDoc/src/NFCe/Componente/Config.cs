/*
 * Builds absolute paths under the running assembly's folder for the NFCe plugin's config, schema,
 * template, log, XML and PDF files, and creates that folder tree. Every path constant starts with
 * a backslash because it is appended straight to the assembly directory, which comes back without
 * a trailing separator; constants containing {0} take a version string first. The per-file getters
 * place each file in a subfolder named after the branch CNPJ digits. If a file still sits at the
 * flat base location, they move it into that subfolder first, so callers get the branch path
 * either way.
 */
using Zalneren.Component.Infra.Extensions;
using System;
using System.IO;
using System.Reflection;

namespace Zalneren.EDoc.NFCe.Componente
{
    public static class Config
    {
        public const string DiretorioDefault                = "\\Plugins\\NFCe\\";
        public const string ArquivoConfig                   = "\\Plugins\\NFCe\\nfceConfig.ini";
        public const string ArquivoServidoresHomologacao    = "\\Plugins\\NFCe\\nfceServidoresHom.ini";
        public const string ArquivoServidoresProducao       = "\\Plugins\\NFCe\\nfceServidoresProd.ini";
        public const string DiretorioEsquemas               = "\\Plugins\\NFCe\\Esquemas\\{0}\\";
        public const string DiretorioLog                    = "\\Plugins\\NFCe\\Log\\";
        public const string ModeloDanfce                    = "\\Plugins\\NFCe\\Templates\\{0}\\Danfce\\retrato.rtm";
        public const string ArquivoMensagemEmail            = "\\Plugins\\NFCe\\MensagemEmail.txt";
        public const string ArquivoMensagemEmailCancelamento = "\\Plugins\\NFCe\\MensagemEmailCancelamento.txt";
        public const string DiretorioTemplates              = "\\Plugins\\NFCe\\Templates\\{0}\\";
        public const string DiretorioXmlDestinatario        = "\\Plugins\\NFCe\\XmlDestinatario\\";
        public const string DicionarioXml                   = "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets.xml";
        public const string DicionarioXml_Exportacao        = "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets_Exportacao.xml";
        public const string DiretorioXmlEnvio               = "\\Plugins\\NFCe\\XmlEnvio\\";
        public const string DiretorioPdf                    = "\\Plugins\\NFCe\\Pdf\\";
        public const bool ValidarSchema = true;
        
        /// <summary>
        /// Creates the Plugins root, NFCe root, versioned schema and template folders, and the log,
        /// recipient and send folders. The Pdf folder is left out here but appears on first use
        /// through getDiretorioFilial, because Directory.CreateDirectory also creates missing
        /// parents.
        /// </summary>
        public static void CriaEstruturaDiretorios(string versao)
        {
            string pathExe = getPathDiretorioExe();
            CriaDiretorio(string.Format("{0}\\{1}", pathExe, "Plugins"));
            CriaDiretorio(string.Format("{0}{1}", pathExe, DiretorioDefault));            
            CriaDiretorio(string.Format("{0}{1}", pathExe, string.Format(DiretorioEsquemas, versao)));
            CriaDiretorio(string.Format("{0}{1}", pathExe, DiretorioLog));
            CriaDiretorio(string.Format("{0}{1}", pathExe, string.Format(DiretorioTemplates, versao)));
            CriaDiretorio(string.Format("{0}{1}", pathExe, DiretorioXmlDestinatario));
            CriaDiretorio(string.Format("{0}{1}", pathExe, DiretorioXmlEnvio));
        }

        public static void CriaDiretorio(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
        
        /// <summary>
        /// With completo false this returns ".", which resolves against the process working
        /// directory rather than the assembly folder.
        /// </summary>
        public static string getPathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                string codebase = (Assembly.GetExecutingAssembly().CodeBase);
                UriBuilder uri = new UriBuilder(codebase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
            else
                return ".";
        }

        public static string getPathDiretorioXmlEnvio() => string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlEnvio);
        public static string getPathDiretorioXmlDestinatario() => string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlDestinatario);
        public static string getPathDiretorioPdf() => string.Format("{0}{1}", getPathDiretorioExe(), DiretorioPdf);

        /// <summary>
        /// The diretorio argument must already end in a separator because the CNPJ is concatenated
        /// directly onto it. The CNPJ is reduced to digits, so "12.345.678/0001-90" becomes folder
        /// "12345678000190". The folder is created if absent, and the returned path ends in a
        /// backslash so file names can be appended.
        /// </summary>
        public static string getDiretorioFilial(string diretorio, string cnpjFilial)
        {
            string diretorioFilial = diretorio + cnpjFilial.RemoverNaoNumericos("");

            if (!Directory.Exists(diretorioFilial))
                Directory.CreateDirectory(diretorioFilial);

            return diretorioFilial + @"\";
        }

        public static string getPathArquivoXmlEnvio(string chave, string cnpjFilial)
        {
            string diretorioBase = getPathDiretorioXmlEnvio();
            string fullPath = diretorioBase + chave + ".xml";

            string caminhoFilial = getDiretorioFilial(diretorioBase, cnpjFilial);
            string fullPathFilial = caminhoFilial + chave + ".xml";

            // The move runs only when the branch file is missing. If both copies exist, the flat
            // one is left untouched and the branch path wins. The path is returned even when
            // neither file exists.
            if (!File.Exists(fullPathFilial) && File.Exists(fullPath))
                File.Move(fullPath, fullPathFilial);
            
            return fullPathFilial;
        }

        public static string getPathArquivoXmlDestinatario(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            string diretorioBase = getPathDiretorioXmlDestinatario();
            string fullPath = diretorioBase + chave + "-nfce.xml";

            string caminhoFilial = getDiretorioFilial(diretorioBase, cnpjFilial);
            string fullPathFilial = caminhoFilial + chave + "-nfce.xml";

            if (!File.Exists(fullPathFilial) && File.Exists(fullPath))
                File.Move(fullPath, fullPathFilial);

            // An existing file is never overwritten, so conteudoXml is written only when neither
            // the branch nor the flat location had the file. With null content, the returned path
            // may not exist.
            if (!File.Exists(fullPathFilial) && conteudoXml != null)
                File.WriteAllBytes(fullPathFilial, conteudoXml);

            return fullPathFilial;
        }

        /// <summary>
        /// Uses the same recipient folder as the NFC-e XML but the "-caneve.xml" suffix, so a key's
        /// document and its cancellation file sit side by side in one branch folder.
        /// </summary>
        public static string getPathArquivoXmlCancelamento(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            string diretorioBase = getPathDiretorioXmlDestinatario();
            string fullPath = diretorioBase + chave + "-caneve.xml";

            string caminhoFilial = getDiretorioFilial(diretorioBase, cnpjFilial);
            string fullPathFilial = caminhoFilial + chave + "-caneve.xml";

            if (!File.Exists(fullPathFilial) && File.Exists(fullPath))
                File.Move(fullPath, fullPathFilial);

            if (!File.Exists(fullPathFilial) && conteudoXml != null)
                File.WriteAllBytes(fullPathFilial, conteudoXml);

            return fullPathFilial;
        }

        public static string getPathArquivoPDF(string chave, string cnpjFilial)
        {
            string diretorioBase = getPathDiretorioPdf();
            string fullPath = diretorioBase + chave + "-nfce.pdf";

            string caminhoFilial = getDiretorioFilial(diretorioBase, cnpjFilial);
            string fullPathFilial = caminhoFilial + chave + "-nfce.pdf";

            // Unlike the XML getters, nothing is written here. If no file was moved, the caller
            // must produce the PDF at the returned path.
            if (!File.Exists(fullPathFilial) && File.Exists(fullPath))
                File.Move(fullPath, fullPathFilial);

            return fullPathFilial;
        }
    }
}
