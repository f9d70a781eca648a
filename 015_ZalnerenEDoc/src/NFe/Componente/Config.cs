/*
 * Builds and resolves the on-disk folder layout for NFe plugin files under the application's
 * directory. Every path helper starts from getPathDiretorioExe and appends one of the relative
 * constants. The per-file helpers place each file in a subfolder named after the digits of the
 * branch CNPJ and create that subfolder on demand. The first time a file is asked for, they move
 * it from the shared parent folder into that subfolder. Some helpers also write supplied bytes
 * when the file is still absent.
 */
using Zalneren.Component.Infra.Extensions;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Zalneren.EDoc.NFe.Componente
{
    public static class Config
    {
        /// <summary>
        /// The {0} in these templates is filled with a version string through string.Format, as
        /// CriaEstruturaDiretorios does. Each constant starts with a backslash because it is
        /// appended directly to the exe directory, which Path.GetDirectoryName returns without a
        /// trailing separator.
        /// </summary>
        public const string DicionarioXml = "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets.xml";
        public const string DicionarioXml_Exportacao = "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets_Exportacao.xml";

        public const string ArquivoConfig = "\\Plugins\\NFe\\nfeConfig.ini";
        public const string ArquivoServidoresHomologacao = "\\Plugins\\NFe\\nfeServidoresHom.ini";
        public const string ArquivoServidoresProducao = "\\Plugins\\NFe\\nfeServidoresProd.ini";

        public const string ModeloDanfe = "\\Plugins\\NFe\\Templates\\{0}\\Danfe\\retrato.rtm";
        public const string ArquivoMensagemEmail = "\\Plugins\\NFe\\MensagemEmail.txt";
        public const string ArquivoMensagemEmailCancelamento = "\\Plugins\\NFe\\MensagemEmailCancelamento.txt";

        public const string DiretorioDefault = "\\Plugins\\NFe\\";
        public const string DiretorioEsquemas = "\\Plugins\\NFe\\Esquemas\\{0}\\";
        public const string DiretorioLog = "\\Plugins\\NFe\\Log\\";
        public const string DiretorioPdf = "\\Plugins\\NFe\\Pdf\\";
        public const string DiretorioTemplates = "\\Plugins\\NFe\\Templates\\{0}\\";
        public const string DiretorioXmlDestinatario = "\\Plugins\\NFe\\XmlDestinatario\\";
        public const string DiretorioXmlEnvio = "\\Plugins\\NFe\\XmlEnvio\\";
        public const string DiretorioXmlCartaCorrecao = "\\Plugins\\NFe\\XmlCartaCorrecao\\";
        public const string DiretorioXmlManifesto = "\\Plugins\\NFe\\XmlManifesto\\";
        public const string DiretorioXmlNotasDestinadas = "\\Plugins\\NFe\\XmlNotasDestinadas\\";

        public const bool ValidarSchema = true;

        /// <summary>
        /// Creates the Plugins root and then each fixed folder. versao fills the {0} in the schema
        /// and template paths, so "4.00" gives \Plugins\NFe\Esquemas\4.00\. The Pdf folder is not
        /// in this list; it gets created as a parent when getDiretorioFilial builds a branch folder
        /// beneath it.
        /// </summary>
        public static void CriaEstruturaDiretorios(string versao)
        {
            string diretorio = getPathDiretorioExe();
            CriaDiretorio(string.Format("{0}\\{1}", diretorio, "Plugins"));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioDefault));
            CriaDiretorio(string.Format("{0}{1}", diretorio, string.Format(DiretorioEsquemas, versao)));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioLog));
            CriaDiretorio(string.Format("{0}{1}", diretorio, string.Format(DiretorioTemplates, versao)));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioXmlDestinatario));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioXmlEnvio));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioXmlCartaCorrecao));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioXmlManifesto));
            CriaDiretorio(string.Format("{0}{1}", diretorio, DiretorioXmlNotasDestinadas));
        }

        public static void CriaDiretorio(string path)
        {
            // Directory.CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// With completo false the result is the relative path ".", resolved against the process's
        /// current directory rather than the assembly location.
        /// </summary>
        public static string getPathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                // A non-empty ExeDirectory app setting overrides the assembly location and is
                // treated as a directory, not a file.
                var exeDirectory = ConfigurationManager.AppSettings["ExeDirectory"];
                var codeBase = string.IsNullOrEmpty(exeDirectory) ? Assembly.GetExecutingAssembly().CodeBase : exeDirectory;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return string.IsNullOrEmpty(exeDirectory) ? Path.GetDirectoryName(path) : Path.GetDirectoryName(Path.Combine(path, "_"));
            }
            return ".";
        }

        public static string getPathDiretorioXmlEnvio()
        {
            return string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlEnvio);
        }

        public static string getPathDiretorioXmlDestinatario()
        {
            return string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlDestinatario);
        }

        public static string getPathDiretorioPdf()
        {
            return string.Format("{0}{1}", getPathDiretorioExe(), DiretorioPdf);
        }

        public static string getPathDiretorioXmlCartaCorrecao()
        {
            return string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlCartaCorrecao);
        }

        public static string getPathDiretorioXmlManifesto()
        {
            return string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlManifesto);
        }

        /// <summary>
        /// Unlike the other directory getters, this one returns the per-branch folder and creates
        /// it if missing.
        /// </summary>
        public static string getPathDiretorioXmlNotasDestinadas(string cnpjFilial)
        {
            return getDiretorioFilial(string.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlNotasDestinadas), cnpjFilial);
        }

        /// <summary>
        /// Non-digits are stripped from the CNPJ, so "12.345.678/0001-90" becomes the folder
        /// 12345678000190. diretorio must already end with a separator, because it is concatenated
        /// directly. The result ends with a backslash so callers can append a file name.
        /// </summary>
        public static string getDiretorioFilial(string diretorio, string cnpjFilial)
        {
            var path = diretorio + cnpjFilial.RemoverNaoNumericos();
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path + @"\"; 
        }

        /// <summary>
        /// When the file exists only in the shared folder, it is moved into the branch folder. When
        /// both copies exist, the shared copy is left alone and the branch path is returned. The
        /// returned path may point to a file that does not exist yet.
        /// </summary>
        public static string getPathArquivoXmlEnvio(string chave, string cnpjFilial)
        {
            var dir = getPathDiretorioXmlEnvio();
            var feNaPastaPrincipal = dir + chave + ".xml";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);
            var feNaPastaFilial = somenteCnpjFilial + chave + ".xml";
            if (!File.Exists(feNaPastaFilial) && File.Exists(feNaPastaPrincipal))
                File.Move(feNaPastaPrincipal, feNaPastaFilial);
            return feNaPastaFilial;
        }

        /// <summary>
        /// Same move rule as the XML sending helper. Afterwards conteudoXml is written only when
        /// the branch file is still absent, so an existing file is never overwritten. With null
        /// content, the returned path may not exist.
        /// </summary>
        public static string getPathArquivoXmlDestinatario(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlDestinatario();
            var feNaPastaPrincipal = dir + chave + "-nfe.xml";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);
            var feNaPastaFilial = somenteCnpjFilial + chave + "-nfe.xml";
            if (!File.Exists(feNaPastaFilial) && File.Exists(feNaPastaPrincipal))
                File.Move(feNaPastaPrincipal, feNaPastaFilial);
            if (!File.Exists(feNaPastaFilial) && conteudoXml != null)
                File.WriteAllBytes(feNaPastaFilial, conteudoXml);
            return feNaPastaFilial;
        }

        /// <summary>
        /// Cancellation event XML shares the recipient folder and is told apart only by the
        /// "-caneve.xml" suffix.
        /// </summary>
        public static string getPathArquivoXmlCancelamento(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlDestinatario();
            var feNaPastaPrincipal = dir + chave + "-caneve.xml";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);
            var feNaPastaFilial = somenteCnpjFilial + chave + "-caneve.xml";
            if (!File.Exists(feNaPastaFilial) && File.Exists(feNaPastaPrincipal))
                File.Move(feNaPastaPrincipal, feNaPastaFilial);
            if (!File.Exists(feNaPastaFilial) && conteudoXml != null)
                File.WriteAllBytes(feNaPastaFilial, conteudoXml);
            return feNaPastaFilial;
        }

        /// <summary>
        /// Only moves an existing PDF into the branch folder; it never writes one.
        /// </summary>
        public static string getPathArquivoPDF(string chave, string cnpjFilial)
        {
            var dir = getPathDiretorioPdf();
            var fePdfNaPastaPrincipal = dir + chave + "-nfe.pdf";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);
            var fePdfNaPastaFilial = somenteCnpjFilial + chave + "-nfe.pdf";
            if (!File.Exists(fePdfNaPastaFilial) && File.Exists(fePdfNaPastaPrincipal))
                File.Move(fePdfNaPastaPrincipal, fePdfNaPastaFilial);
            return fePdfNaPastaFilial;
        }

        /// <summary>
        /// seqEvento in the name keeps each correction sequence in its own file, for example
        /// &lt;chave&gt;-2-cce.xml beside &lt;chave&gt;-1-cce.xml.
        /// </summary>
        public static string getPathArquivoXmlCartaCorrecao(string chave, string seqEvento, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlCartaCorrecao();
            var feNaPastaPrincipal = dir + chave + "-" + seqEvento + "-cce.xml";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);
            var feNaPastaFilial = somenteCnpjFilial + chave + "-" + seqEvento + "-cce.xml";
            if (!File.Exists(feNaPastaFilial) && File.Exists(feNaPastaPrincipal))
                File.Move(feNaPastaPrincipal, feNaPastaFilial);
            if (!File.Exists(feNaPastaFilial) && conteudoXml != null)
                File.WriteAllBytes(feNaPastaFilial, conteudoXml);
            return feNaPastaFilial;            
        }

        /// <summary>
        /// tpEventoAbrev in the name keeps different manifest event types for the same key in
        /// separate files.
        /// </summary>
        public static string getPathArquivoXmlManifesto(string chave, string tpEventoAbrev, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlManifesto();
            var feNaPastaPrincipal = dir + chave + "-" + tpEventoAbrev + "-mde.xml";
            var somenteCnpjFilial = getDiretorioFilial(dir, cnpjFilial);            
            var feNaPastaFilial = somenteCnpjFilial + chave + "-" + tpEventoAbrev + "-mde.xml";
            if (!File.Exists(feNaPastaFilial) && File.Exists(feNaPastaPrincipal))
                File.Move(feNaPastaPrincipal, feNaPastaFilial);
            if (!File.Exists(feNaPastaFilial) && conteudoXml != null)
                File.WriteAllBytes(feNaPastaFilial, conteudoXml);
            return feNaPastaFilial;            
        }
    }
}
