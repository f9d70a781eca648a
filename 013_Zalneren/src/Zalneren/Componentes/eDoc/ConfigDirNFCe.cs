/*
 * Maps one default-directory prefix to configuration files, template and schema folders, and XML
 * and PDF working folders, using nfce-named config and server files and a Danfce report template.
 * Init, run by the constructor, fills every path by string concatenation. Getters expose the
 * paths, and CriaEstruturaDiretorios creates the folder tree below the program directory.
 * Per-document paths resolve inside a subfolder named after the branch tax number. A file left at
 * the flat location is pulled in, and supplied XML bytes are written when the file is absent.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Zalneren.Componentes.eDoc
{
    public class ConfigDirNFCe : IConfigDir
    {
        /// <summary>
        /// Public compile-time constant with the value true. Because it is const, its value is
        /// copied into every assembly that reads it, so changing it means rebuilding those callers.
        /// </summary>
        public const bool ValidarSchema = true;
        /// <summary>
        /// Concatenated directly in front of every other path, so it needs a trailing backslash. It
        /// is also appended right after the program directory, so it needs a leading one. Example:
        /// program directory C:\App and prefix \Dados\ give C:\App\Dados\XmlEnvio\.
        /// </summary>
        private string DiretorioDefault { get; set; }

        /// <summary>
        /// Lower-cased and placed in destination-XML and PDF file names after the key.
        /// </summary>
        private string ModeloDoctoNomeArquivo { get; set; }

        private string ArquivoConfig { get; set; }

        private string ArquivoMensagemEmail { get; set; }

        private string ArquivoMensagemEmailCancelamento { get; set; }

        private string ArquivoServidoresHomologacao { get; set; }

        private string ArquivoServidoresProducao { get; set; }

        private string DicionarioXml { get; set; }

        private string DicionarioXml_Exportacao { get; set; }

        /// <summary>
        /// Returns the prefix exactly as it was passed to the constructor.
        /// </summary>
        public string GetDiretorioDefault => this.DiretorioDefault;

        private string DiretorioEsquemas { get; set; }

        private string DiretorioLog { get; set; }

        private string DiretorioPdf { get; set; }

        private string DiretorioTemplates { get; set; }

        private string DiretorioXmlDestinatario { get; set; }

        private string DiretorioXmlEnvio { get; set; }

        private string DiretorioXmlCartaCorrecao { get; set; }

        private string DiretorioXmlManifesto { get; set; }

        private string DiretorioXmlNotasDestinadas { get; set; }

        private string ModeloDanfce { get; set; }

        /// <summary>
        /// Neither argument is checked. A null dirDefault concatenates as empty and leaves every
        /// path relative. A null modeloDoctoNomeArquivo fails later, on ToLower.
        /// </summary>
        public ConfigDirNFCe(string dirDefault, string modeloDoctoNomeArquivo)
        {
            this.DiretorioDefault = dirDefault;
            this.ModeloDoctoNomeArquivo = modeloDoctoNomeArquivo;
            this.Init();
        }

        private void Init()
        {
            // DiretorioTemplates must be set before ModeloDanfce and the two dictionary paths read
            // it. Otherwise they would be built from null and miss the templates folder.
            this.ArquivoConfig = this.DiretorioDefault + "nfceConfig.ini";
            this.ArquivoMensagemEmail = this.DiretorioDefault + "MensagemEmail.txt";
            this.ArquivoMensagemEmailCancelamento = this.DiretorioDefault + "MensagemEmailCancelamento.txt";
            this.ArquivoServidoresHomologacao = this.DiretorioDefault + "nfceServidoresHom.ini";
            this.ArquivoServidoresProducao = this.DiretorioDefault + "nfceServidoresProd.ini";
            // The {0} in both patterns is a version placeholder. Only CriaEstruturaDiretorios
            // formats it; the getters return it raw.
            this.DiretorioTemplates = this.DiretorioDefault + "Templates\\{0}\\";
            this.DiretorioEsquemas = this.DiretorioDefault + "Esquemas\\{0}\\";
            this.DiretorioLog = this.DiretorioDefault + "Log\\";
            this.DiretorioPdf = this.DiretorioDefault + "Pdf\\";
            this.DiretorioXmlDestinatario = this.DiretorioDefault + "XmlDestinatario\\";
            this.DiretorioXmlEnvio = this.DiretorioDefault + "XmlEnvio\\";
            this.DiretorioXmlCartaCorrecao = this.DiretorioDefault + "XmlCartaCorrecao\\";
            this.DiretorioXmlManifesto = this.DiretorioDefault + "XmlManifesto\\";
            this.DiretorioXmlNotasDestinadas = this.DiretorioDefault + "XmlNotasDestinadas\\";
            // Inherits the unfilled {0}, so callers format these three paths with a version, e.g.
            // \Dados\Templates\v\Danfce\retrato.rtm for version v.
            this.ModeloDanfce = this.DiretorioTemplates + "Danfce\\retrato.rtm";
            this.DicionarioXml = (this.DiretorioTemplates + "Conversor\\NFCeDataSets.xml");
            this.DicionarioXml_Exportacao = (this.DiretorioTemplates + "Conversor\\NFCeDataSets_Exportacao.xml");
        }

        public string GetArquivoMensagemEmail => this.ArquivoMensagemEmail;

        public string GetArquivoMensagemEmailCancelamento => this.ArquivoMensagemEmailCancelamento;

        public string GetArquivoConfig => this.ArquivoConfig;

        public string GetArquivoServidoresHomologacao => this.ArquivoServidoresHomologacao;

        public string GetArquivoServidoresProducao => this.ArquivoServidoresProducao;

        public string GetDiretorioEsquemas => this.DiretorioEsquemas;

        public string GetDiretorioTemplates => this.DiretorioTemplates;

        public string GetDiretorioLog => this.DiretorioLog;

        public string GetModeloDanfce => this.ModeloDanfce;

        public string GetDicionarioXml_Exportacao => this.DicionarioXml_Exportacao;

        public string GetDicionarioXml => this.DicionarioXml;

        /// <summary>
        /// Each folder is created only if absent, beneath the program directory. CreateDirectory
        /// builds intermediate folders as well, so the call order is irrelevant. The Pdf folder is
        /// created on demand by getDiretorioFilial instead.
        /// </summary>
        public void CriaEstruturaDiretorios(string versao)
        {
            string caminho = this.getPathDiretorioExe(true);
            // The explicit backslash is needed here because getPathDiretorioExe returns its
            // directory without a trailing separator.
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
        /// Root for every absolute path this class returns. Passing false yields ".", the process's
        /// current directory.
        /// </summary>
        public string getPathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                // The ExeDirectory app setting takes precedence. When it is empty or missing, the
                // assembly's CodeBase file URI is used.
                string s = ConfigurationManager.AppSettings["ExeDirectory"];
                string path = string.IsNullOrEmpty(s) ? Assembly.GetExecutingAssembly().CodeBase : s;
                // The URI path is unescaped, so %20 becomes a space, and then its last segment is
                // dropped. That removes the assembly file name from CodeBase. For a configured
                // directory it removes only the appended "_", so the configured directory itself
                // is returned.
                return Path.GetDirectoryName(
                    Path.Combine(Uri.UnescapeDataString(new UriBuilder(path).Path), string.IsNullOrEmpty(s) ? "" : "_"));
            }
            else
                return ".";
        }

        /// <summary>
        /// Absolute folder paths ending in a backslash, inherited from the stored folder names.
        /// </summary>
        public string getPathDiretorioXmlEnvio() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlEnvio);

        public string getPathDiretorioXmlDestinatario() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlDestinatario);

        public string getPathDiretorioPdf() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioPdf);

        public string getPathDiretorioXmlCartaCorrecao() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlCartaCorrecao);

        public string getPathDiretorioXmlManifesto() => string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlManifesto);

        public string getPathDiretorioXmlNotasDestinadas(string cnpjFilial) => this.getDiretorioFilial(string.Format("{0}{1}", this.getPathDiretorioExe(true), this.DiretorioXmlNotasDestinadas), cnpjFilial);

        /// <summary>
        /// Strips '.', '-' and '/' so a formatted CNPJ becomes digits only, creates that subfolder
        /// when missing and returns it with a trailing backslash. A null cnpjFilial throws in
        /// Replace.
        /// </summary>
        public string getDiretorioFilial(string diretorio, string cnpjFilial)
        {
            string str = diretorio + cnpjFilial.Replace(".", "").Replace("-", "").Replace("/", "");
            if (!Directory.Exists(str))
                Directory.CreateDirectory(str);
            return str + "\\";
        }

        /// <summary>
        /// Always returns the branch-folder path. A file at the flat location is moved in only when
        /// the branch file does not exist yet, so a branch file is never overwritten.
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

        /// <summary>
        /// conteudoXml defaults to null, so a caller may omit it and get only the path and any
        /// relocation.
        /// </summary>
        public string getPathArquivoXmlDestinatario(
          string chave,
          string cnpjFilial,
          byte[] conteudoXml = null)
        {
            // Example: key K with ModeloDoctoNomeArquivo NFCe gives K-nfce.xml in the branch
            // folder.
            string destFileName = this.getPathDiretorioXmlDestinatario() + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".xml";
            string diretorioFilial = this.getDiretorioFilial(this.getPathDiretorioXmlDestinatario(), cnpjFilial);
            string str1 = diretorioFilial + chave + "-" + this.ModeloDoctoNomeArquivo.ToLower() + ".xml";
            string str2 = str1;
            if (!File.Exists(str2) && File.Exists(destFileName))
                File.Move(destFileName, str2);
            // Writes the bytes only if the file is still missing after the move attempt, so
            // existing content is never replaced.
            if (!File.Exists(str2) && conteudoXml != null)
                File.WriteAllBytes(str2, conteudoXml);
            return str2;
        }

        public string getPathArquivoXmlCancelamento(
          string chave,
          string cnpjFilial,
          byte[] conteudoXml)
        {
            // Cancellation XML lives in the XmlDestinatario tree with a -caneve suffix in place of
            // the model name.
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
        /// Has no content parameter, so it only relocates a flat PDF and returns the expected
        /// location.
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
            // The event sequence in the name lets one key hold several correction files, e.g.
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
            // The abbreviated event type in the name separates different events for the same key,
            // each ending in -mde.xml.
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
