/*
 * Derives every configuration file and working folder path from one default-directory prefix,
 * hands them out through getters, creates the folder tree under the program directory and resolves
 * where each XML or PDF for an access key lives. The constructor runs Init, which builds all paths
 * by plain string concatenation, so every other member depends on it having run. Per-document
 * methods go through getDiretorioFilial, which creates a subfolder per branch tax number. A file
 * still sitting in the flat parent folder is moved into the branch folder, and the XML methods
 * also write supplied bytes when no file exists yet.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Zalneren.Componentes.eDoc
{
    public class ConfigDir : IConfigDir
    {
        /// <summary>
        /// Prefix for every other path, joined without a separator, so it must end in a backslash
        /// for names like nfeConfig.ini to fall inside it. CriaEstruturaDiretorios also appends it
        /// straight after the program directory, so it should start with one too. Example: program
        /// directory C:\App and prefix \Dados\ give C:\App\Dados\Log\.
        /// </summary>
        private string DiretorioDefault { get; set; }

        /// <summary>
        /// Lower-cased and inserted into destination-XML and PDF file names between the key and the
        /// extension.
        /// </summary>
        private string ModeloDoctoNomeArquivo { get; set; }

        private string ArquivoConfig { get; set; }

        private string ArquivoMensagemEmail { get; set; }

        private string ArquivoMensagemEmailCancelamento { get; set; }

        private string ArquivoServidoresHomologacao { get; set; }

        private string ArquivoServidoresProducao { get; set; }

        private string DicionarioXml { get; set; }

        private string DicionarioXml_Exportacao { get; set; }

        private string DiretorioEsquemas { get; set; }

        private string DiretorioLog { get; set; }

        private string DiretorioPdf { get; set; }

        private string DiretorioTemplates { get; set; }

        private string DiretorioXmlDestinatario { get; set; }

        private string DiretorioXmlEnvio { get; set; }

        private string DiretorioXmlCartaCorrecao { get; set; }

        private string DiretorioXmlManifesto { get; set; }

        private string DiretorioXmlNotasDestinadas { get; set; }

        private string ModeloDanfe { get; set; }

        public ConfigDir(string dirDefault, string modeloDoctoNomeArquivo)
        {
            this.DiretorioDefault = dirDefault;
            this.ModeloDoctoNomeArquivo = modeloDoctoNomeArquivo;
            this.Init();
        }

        private void Init()
        {
            // Order matters: DiretorioTemplates is assigned before the three template-based paths
            // at the end read it. If it were assigned after them, they would be built from null
            // and lose their folder prefix.
            this.ArquivoConfig = this.DiretorioDefault + "nfeConfig.ini";
            this.ArquivoMensagemEmail = this.DiretorioDefault + "MensagemEmail.txt";
            this.ArquivoMensagemEmailCancelamento = this.DiretorioDefault + "MensagemEmailCancelamento.txt";
            this.ArquivoServidoresHomologacao = this.DiretorioDefault + "nfeServidoresHom.ini";
            this.ArquivoServidoresProducao = this.DiretorioDefault + "nfeServidoresProd.ini";
            // Templates and Esquemas keep a literal {0} placeholder for a version string.
            // CriaEstruturaDiretorios fills it with string.Format, but the getters return it
            // unfilled.
            this.DiretorioTemplates = this.DiretorioDefault + "Templates\\{0}\\";
            this.DiretorioEsquemas = this.DiretorioDefault + "Esquemas\\{0}\\";
            this.DiretorioLog = this.DiretorioDefault + "Log\\";
            this.DiretorioPdf = this.DiretorioDefault + "Pdf\\";
            this.DiretorioXmlDestinatario = this.DiretorioDefault + "XmlDestinatario\\";
            this.DiretorioXmlEnvio = this.DiretorioDefault + "XmlEnvio\\";
            this.DiretorioXmlCartaCorrecao = this.DiretorioDefault + "XmlCartaCorrecao\\";
            this.DiretorioXmlManifesto = this.DiretorioDefault + "XmlManifesto\\";
            this.DiretorioXmlNotasDestinadas = this.DiretorioDefault + "XmlNotasDestinadas\\";
            // Built from the unformatted templates pattern, so this and both dictionary paths
            // still contain {0} and must be formatted by the caller. Example: prefix \Dados\ and
            // version v give \Dados\Templates\v\Danfe\retrato.rtm.
            this.ModeloDanfe = this.DiretorioTemplates + "Danfe\\retrato.rtm";
            this.DicionarioXml = this.DiretorioTemplates + "Conversor\\NFeDataSets.xml";
            this.DicionarioXml_Exportacao = this.DiretorioTemplates + "Conversor\\NFeDataSets_Exportacao.xml";
        }

        public string GetArquivoMensagemEmail => this.ArquivoMensagemEmail;

        public string GetArquivoMensagemEmailCancelamento => this.ArquivoMensagemEmailCancelamento;

        public string GetArquivoConfig => this.ArquivoConfig;

        public string GetArquivoServidoresHomologacao => this.ArquivoServidoresHomologacao;

        public string GetArquivoServidoresProducao => this.ArquivoServidoresProducao;

        public string GetDiretorioDefault => this.DiretorioDefault;

        /// <summary>
        /// Returns the pattern with {0} still unfilled.
        /// </summary>
        public string GetDiretorioEsquemas => this.DiretorioEsquemas;

        public string GetDiretorioTemplates => this.DiretorioTemplates;

        public string GetDiretorioLog => this.DiretorioLog;

        public string GetModeloDanfe => this.ModeloDanfe;

        public string GetDicionarioXml_Exportacao => this.DicionarioXml_Exportacao;

        public string GetDicionarioXml => this.DicionarioXml;

        /// <summary>
        /// Creates each folder only if it is missing, all rooted at the program directory.
        /// Directory.CreateDirectory also builds missing parents, so the order of these calls does
        /// not matter. The Pdf folder is not listed here; it appears when getDiretorioFilial first
        /// creates a branch folder beneath it.
        /// </summary>
        public void CriaEstruturaDiretorios(string versao)
        {
            string caminho = this.getPathDiretorioExe(true);
            // Plugins is the only folder joined with an explicit backslash, because
            // getPathDiretorioExe returns a path with no trailing separator.
            this.CriaDiretorio(string.Format("{0}\\{1}", caminho, "Plugins"));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioDefault));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, string.Format(this.DiretorioEsquemas, versao)));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioLog));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, string.Format(this.DiretorioTemplates, versao)));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioXmlDestinatario));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioXmlEnvio));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioXmlCartaCorrecao));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioXmlManifesto));
            this.CriaDiretorio(string.Format("{0}{1}", caminho, this.DiretorioXmlNotasDestinadas));
        }

        public void CriaDiretorio(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Resolves the directory that every absolute path in this class is rooted at. With
        /// completo false it returns ".", the process's current directory.
        /// </summary>
        public string getPathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                // An ExeDirectory app setting overrides the location. Otherwise the assembly's
                // CodeBase, a file URI pointing at the assembly itself, is used.
                string s = ConfigurationManager.AppSettings["ExeDirectory"];
                string path = string.IsNullOrEmpty(s) ? Assembly.GetExecutingAssembly().CodeBase : s;
                // UriBuilder.Path yields the URI's path part, and UnescapeDataString decodes
                // sequences such as %20. GetDirectoryName then drops the last segment. For
                // CodeBase that segment is the assembly file name. For a configured directory it
                // is the dummy "_" appended first, so the configured directory itself is returned
                // instead of its parent.
                return Path.GetDirectoryName(
                    Path.Combine(Uri.UnescapeDataString(new UriBuilder(path).Path), string.IsNullOrEmpty(s) ? "" : "_"));
            }
            return ".";
        }

        /// <summary>
        /// Each getPathDiretorio* result is absolute and ends in a backslash, because the stored
        /// folder names end in one.
        /// </summary>
        public string getPathDiretorioXmlEnvio() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlEnvio);

        public string getPathDiretorioXmlDestinatario() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlDestinatario);

        public string getPathDiretorioPdf() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioPdf);

        public string getPathDiretorioXmlCartaCorrecao() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlCartaCorrecao);

        public string getPathDiretorioXmlManifesto() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlManifesto);

        public string getPathDiretorioXmlNotasDestinadas(string cnpjFilial) => this.getDiretorioFilial(string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlNotasDestinadas), cnpjFilial);

        /// <summary>
        /// Removes dots, hyphens and slashes from the tax number, so an 18-character formatted CNPJ
        /// becomes its 14 digits. It then creates that subfolder if needed and returns it with a
        /// trailing backslash. A null cnpjFilial throws NullReferenceException from Replace.
        /// </summary>
        public string getDiretorioFilial(string diretorio, string cnpjFilial)
        {
            string str = diretorio + cnpjFilial.Replace(".", "").Replace("-", "").Replace("/", "");
            if (!Directory.Exists(str))
                Directory.CreateDirectory(str);
            return str + "\\";
        }

        /// <summary>
        /// Returns the branch-folder path for the key whether or not a file exists there. A file at
        /// the old flat location is moved in only when the branch copy is absent, so an existing
        /// branch file is never replaced and the flat copy is then left alone.
        /// </summary>
        public string getPathArquivoXmlEnvio(string chave, string cnpjFilial)
        {
            string destFileName = this.getPathDiretorioXmlEnvio() + chave + ".xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlEnvio(), cnpjFilial);
            string str1 = diretorioFilial + chave + ".xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            return str2;
        }

        public string getPathArquivoXmlDestinatario(
          string chave,
          string cnpjFilial,
          byte[] conteudoXml)
        {
            // Example: key K with ModeloDoctoNomeArquivo NFe gives K-nfe.xml. A null
            // ModeloDoctoNomeArquivo throws on ToLower.
            string destFileName = this.getPathDiretorioXmlDestinatario() + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlDestinatario(), cnpjFilial);
            // Trim only strips surrounding whitespace from the branch folder path before the file
            // name is appended.
            string str1 = diretorioFilial.Trim() + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            // Bytes are written only when neither the move nor an earlier save produced the file.
            // Existing content is kept, and a null conteudoXml just yields the path.
            if (!File.Exists(str2) && conteudoXml != null)
                File.WriteAllBytes(str2, conteudoXml);
            return str2;
        }

        public string getPathArquivoXmlCancelamento(
          string chave,
          string cnpjFilial,
          byte[] conteudoXml)
        {
            // Cancellation files share the XmlDestinatario tree and are told apart by the -caneve
            // suffix instead of the model name.
            string destFileName = this.getPathDiretorioXmlDestinatario() + chave + "-caneve.xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlDestinatario(), cnpjFilial);
            string str1 = diretorioFilial + chave + "-caneve.xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            if (!File.Exists(str2) && conteudoXml != null)
                File.WriteAllBytes(str2, conteudoXml);
            return str2;
        }

        /// <summary>
        /// Accepts no content: it only moves a stray flat PDF into place and returns where the PDF
        /// belongs.
        /// </summary>
        public string getPathArquivoPDF(string chave, string cnpjFilial)
        {
            string destFileName = this.getPathDiretorioPdf() + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".pdf";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioPdf(), cnpjFilial);
            string str1 = diretorioFilial + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".pdf";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            return str2;
        }

        public string getPathArquivoXmlCartaCorrecao(
          string chave,
          string seqEvento,
          string cnpjFilial,
          byte[] conteudoXml)
        {
            // seqEvento in the name keeps several correction files for one key apart, e.g.
            // K-1-cce.xml and K-2-cce.xml.
            string destFileName = this.getPathDiretorioXmlCartaCorrecao() + chave + "-" + seqEvento + "-cce.xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlCartaCorrecao(), cnpjFilial);
            string str1 = diretorioFilial + chave + "-" + seqEvento + "-cce.xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            if (!File.Exists(str2) && conteudoXml != null)
                File.WriteAllBytes(str2, conteudoXml);
            return str2;
        }

        public string getPathArquivoXmlManifesto(
          string chave,
          string tpEventoAbrev,
          string cnpjFilial,
          byte[] conteudoXml)
        {
            // tpEventoAbrev in the name keeps files for different event types of the same key
            // apart, each ending in -mde.xml.
            string destFileName = this.getPathDiretorioXmlManifesto() + chave + "-" + tpEventoAbrev + "-mde.xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlManifesto(), cnpjFilial);
            string str1 = diretorioFilial + chave + "-" + tpEventoAbrev + "-mde.xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            if (!File.Exists(str2) && conteudoXml != null)
                File.WriteAllBytes(str2, conteudoXml);
            return str2;
        }
    }
}
