/*
 * Builds absolute paths for the CTe plugin's folders and files under the directory of the
 * executing assembly. getPathDiretorioExe gives the base directory, and each folder getter appends
 * one of the relative constants to it. Each file getter then adds a per-branch subfolder through
 * getDiretorioFilial, which creates that subfolder if needed. If the file is still at the older
 * flat location and not yet in the branch subfolder, the getter moves it there. Two getters also
 * write caller-supplied bytes when the file is still absent.
 */
using System;
using System.Reflection;

namespace Zalneren.EDoc.CTe.Componente
{
    public static class Config
    {
        #region Parâmetros

        /// <summary>
        /// Every path constant starts with a backslash because the base directory it is appended to
        /// has no trailing separator.
        /// </summary>
        public const string ArquivoConfig = "\\Plugins\\CTe\\cteConfig.ini";
        public const string ArquivoMensagemEmail = "\\Plugins\\CTe\\MensagemEmail.txt";
        public const string ArquivoMensagemEmailCancelamento = "\\Plugins\\CTe\\MensagemEmailCancelamento.txt";
        public const string ArquivoServidoresHomologacao = "\\Plugins\\CTe\\cteServidoresHom.ini";
        public const string ArquivoServidoresProducao = "\\Plugins\\CTe\\cteServidoresProd.ini";

        public const string DiretorioDefault = "\\Plugins\\CTe\\";
        public const string DiretorioEsquemas = "\\Plugins\\CTe\\Esquemas\\";
        public const string DiretorioTemplates = "\\Plugins\\CTe\\Templates\\";
        public const string DiretorioLog = "\\Plugins\\CTe\\Log\\";
        public const string DiretorioPdf = "\\Plugins\\CTe\\Pdf\\";
        public const string DiretorioXmlDestinatario = "\\Plugins\\CTe\\XmlDestinatario\\";
        public const string DiretorioXmlEnvio = "\\Plugins\\CTe\\XmlEnvio\\";
        public const string DiretorioXmlCartaCorrecao = "\\Plugins\\CTe\\XmlCartaCorrecao\\";

        /// <summary>
        /// The {0} placeholder is left for callers to fill with String.Format; nothing in this
        /// class fills it.
        /// </summary>
        public const string ModeloDacte = "\\Plugins\\CTe\\Templates\\{0}\\DACTE\\Retrato.rtm";
        public const string ModeloCCe = "\\Plugins\\CTe\\Templates\\cce\\Impressao\\modeloCCe.rtm";

        public const bool ValidarSchema = true;

        #endregion

        /// <summary>
        /// Plugins is joined with an explicit backslash because it has no constant of its own; the
        /// other folders come from the constants, which already begin with one.
        /// </summary>
        public static void CriaEstruturaDiretorios(String versao)
        {
            String diretorio = getPathDiretorioExe(true);

            CriaDiretorio(String.Format("{0}\\{1}", diretorio, "Plugins"));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioDefault));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioEsquemas));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioTemplates));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioLog));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioXmlDestinatario));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioXmlEnvio));
            CriaDiretorio(String.Format("{0}{1}", diretorio, DiretorioXmlCartaCorrecao));
        }

        public static void CriaDiretorio(String path)
        {
            if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);
        }

        /// <summary>
        /// With completo false the result is ".", which is relative to the process's current
        /// working directory rather than the assembly's folder.
        /// </summary>
        public static String getPathDiretorioExe(Boolean completo = true)
        {
            if (completo)
            {
                String codebase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codebase);
                String path = Uri.UnescapeDataString(uri.Path);
                return System.IO.Path.GetDirectoryName(path);
            }
            else return @".";
        }

        public static String getPathDiretorioXmlEnvio()
        {
            return String.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlEnvio);
        }

        public static String getPathDiretorioXmlDestinatario()
        {
            return String.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlDestinatario);
        }

        public static String getPathDiretorioPdf()
        {
            return String.Format("{0}{1}", getPathDiretorioExe(), DiretorioPdf);
        }

        public static String getPathDiretorioXmlCartaCorrecao()
        {
            return String.Format("{0}{1}", getPathDiretorioExe(), DiretorioXmlCartaCorrecao);
        }

        /// <summary>
        /// The diretorio argument must already end with a separator, since the cleaned CNPJ is
        /// appended directly. The returned path ends with a backslash so callers can append a file
        /// name.
        /// </summary>
        public static String getDiretorioFilial(String diretorio, String cnpjFilial)
        {
            String dirCompleto = diretorio + Zalneren.Component.Infra.Util.Validacao.RemoverMascara(cnpjFilial);
            if (!System.IO.Directory.Exists(dirCompleto))
                System.IO.Directory.CreateDirectory(dirCompleto);
            return dirCompleto + '\\';
        }

        public static String getPathArquivoXmlEnvio(String chave, String cnpjFilial)
        {
            String dir = getPathDiretorioXmlEnvio();
            // The "antigo" path is the file directly in the shared folder; the "novo" path is the
            // same name inside the branch subfolder.
            String dirAntigo = dir + chave + ".xml";
            String dirFilial = getDiretorioFilial(dir, cnpjFilial);
            String dirNovo = dirFilial + chave + ".xml";

            // The move happens only when the branch copy is missing and the old one exists. An
            // existing branch file therefore always wins, and any old file is left where it is.
            if (!System.IO.File.Exists(dirNovo) && System.IO.File.Exists(dirAntigo))
                System.IO.File.Move(dirAntigo, dirNovo);

            return dirNovo;
        }

        /// <summary>
        /// The method runs the same migration and then writes conteudoXml only if the file is still
        /// missing. An existing file is never overwritten, and passing null only resolves the path.
        /// </summary>
        public static String getPathArquivoXmlDestinatario(String chave, String cnpjFilial, Byte[] conteudoXml)
        {
            String dir = getPathDiretorioXmlDestinatario();
            String dirAntigo = dir + chave + "-cte.xml";
            String dirFilial = getDiretorioFilial(dir, cnpjFilial);
            String dirNovo = dirFilial + chave + "-cte.xml";

            if (!System.IO.File.Exists(dirNovo) && System.IO.File.Exists(dirAntigo))
                System.IO.File.Move(dirAntigo, dirNovo);

            if (!System.IO.File.Exists(dirNovo) && conteudoXml != null)
                System.IO.File.WriteAllBytes(dirNovo, conteudoXml);
            
            return dirNovo;
        }

        /// <summary>
        /// Cancellation files share the destinatario folder and branch subfolder with the CTe XML,
        /// distinguished only by the -can suffix.
        /// </summary>
        public static String getPathArquivoXmlCancelamento(String chave, String cnpjFilial, Byte[] conteudoXml)
        {
            String dir = getPathDiretorioXmlDestinatario();
            String dirAntigo = dir + chave + "-can.xml";
            String dirFilial = getDiretorioFilial(dir, cnpjFilial);
            String dirNovo = dirFilial + chave + "-can.xml";

            if (!System.IO.File.Exists(dirNovo) && System.IO.File.Exists(dirAntigo))
                System.IO.File.Move(dirAntigo, dirNovo);

            if (!System.IO.File.Exists(dirNovo) && conteudoXml != null)
                System.IO.File.WriteAllBytes(dirNovo, conteudoXml);

            return dirNovo;
        }

        /// <summary>
        /// Unlike the destinatario getters, the PDF getter only resolves and migrates the path and
        /// never writes content.
        /// </summary>
        public static String getPathArquivoPDF(String chave, String cnpjFilial)
        {
            String dir = getPathDiretorioPdf();
            String dirAntigo = dir + chave + "-cte.pdf";
            String dirFilial = getDiretorioFilial(dir, cnpjFilial);
            String dirNovo = dirFilial + chave + "-cte.pdf";

            if (!System.IO.File.Exists(dirNovo) && System.IO.File.Exists(dirAntigo))
                System.IO.File.Move(dirAntigo, dirNovo);

            return dirNovo;
        }

        public static String getPathArquivoXmlCartaCorrecao(String chave, String seqEvento, String cnpjFilial)
        {
            String dir = getPathDiretorioXmlCartaCorrecao();
            // seqEvento is part of the file name, so each correction event for the same key gets
            // its own file, for example key-1-cce.xml and key-2-cce.xml.
            String dirAntigo = dir + chave + "-" + seqEvento + "-cce.xml";
            String dirFilial = getDiretorioFilial(dir, cnpjFilial);
            String dirNovo = dirFilial + chave + "-" + seqEvento + "-cce.xml";
            
            if (!System.IO.File.Exists(dirNovo) && System.IO.File.Exists(dirAntigo))
                System.IO.File.Move(dirAntigo, dirNovo);
            
            return dirNovo;
        }
    }
}
