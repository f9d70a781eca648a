/*
 * Builds the folder and file paths that an electronic fiscal document component uses, as strings
 * relative to a root directory given to the constructor. The constructor stores that root and the
 * file-name model, and Init then derives every path once. The getters hand out these raw relative
 * strings, while the getPath methods put the directory of the running assembly in front of them.
 * CriaEstruturaDiretorios creates the folder tree on disk. The per-file methods place each
 * document under a subfolder named after the branch's CNPJ digits, moving a file left in the older
 * flat folder into that subfolder the first time it is requested.
 */
using System;

namespace Zalneren.Componente.eDoc
{
    public class ConfigDir : IConfigDir
    {
        // Estrutura de Diretórios
        private string DiretorioDefault { get; set; }
        /// <summary>
        /// Lower-cased and written into the recipient XML and PDF file names, after the key and a
        /// hyphen.
        /// </summary>
        private string ModeloDoctoNomeArquivo { get; set; }

        // Variaveis com nome completo de paths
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

        public ConfigDir(string dirDefault,string modeloDoctoNomeArquivo)
        {
            this.DiretorioDefault = dirDefault;
            this.ModeloDoctoNomeArquivo = modeloDoctoNomeArquivo;

            // Init reads both fields set above, so it must run after they are assigned.
            Init();
        }

        private void Init()
        {
            ArquivoConfig = DiretorioDefault + @"nfeConfig.ini";
            ArquivoMensagemEmail = DiretorioDefault + @"MensagemEmail.txt";
            ArquivoMensagemEmailCancelamento = DiretorioDefault + @"MensagemEmailCancelamento.txt";
            ArquivoServidoresHomologacao = DiretorioDefault + @"nfeServidoresHom.ini";
            ArquivoServidoresProducao = DiretorioDefault + @"nfeServidoresProd.ini";

            // Templates and Esquemas keep a literal {0} placeholder for a version, so callers must
            // pass them through String.Format; e.g. @"\nfe\Templates\{0}\" with "v1" gives
            // @"\nfe\Templates\v1\".
            DiretorioTemplates = DiretorioDefault + @"Templates\{0}\";
            DiretorioEsquemas = DiretorioDefault + @"Esquemas\{0}\";
            DiretorioLog = DiretorioDefault + @"Log\";
            DiretorioPdf = DiretorioDefault + @"Pdf\";
            DiretorioXmlDestinatario = DiretorioDefault + @"XmlDestinatario\";
            DiretorioXmlEnvio = DiretorioDefault + @"XmlEnvio\";
            DiretorioXmlCartaCorrecao = DiretorioDefault + @"XmlCartaCorrecao\";
            DiretorioXmlManifesto = DiretorioDefault + @"XmlManifesto\";
            DiretorioXmlNotasDestinadas = DiretorioDefault + @"XmlNotasDestinadas\";
            
            // Built from DiretorioTemplates, so ModeloDanfe and both dictionaries below also carry
            // the {0} placeholder until someone formats them.
            ModeloDanfe = DiretorioTemplates + @"Danfe\retrato.rtm";

            DicionarioXml = DiretorioTemplates + @"Conversor\NFeDataSets.xml";
            DicionarioXml_Exportacao = DiretorioTemplates + @"Conversor\NFeDataSets_Exportacao.xml";
        }
        
        #region getter
        /// <summary>
        /// These getters return the strings exactly as Init built them: relative, and with any {0}
        /// placeholder still unformatted.
        /// </summary>
        public string GetArquivoConfig
        {
            get { return ArquivoConfig; }
        }

        public string GetArquivoServidoresHomologacao
        {
            get { return ArquivoServidoresHomologacao; }
        }

        public string GetArquivoServidoresProducao
        {
            get { return ArquivoServidoresProducao; }
        }

        public string GetDicionarioXml
        {
            get { return DicionarioXml; }
        }

        public string GetDicionarioXml_Exportacao
        {
            get { return DicionarioXml_Exportacao; }
        }

        public string GetDiretorioEsquemas
        {
            get { return DiretorioEsquemas; }
        }

        public string GetDiretorioTemplates
        {
            get { return DiretorioTemplates; }
        }

        public string GetDiretorioLog
        {
            get { return DiretorioLog; }
        }
        public string GetModeloDanfe
        {
            get { return ModeloDanfe; }
        }

        #endregion getter

        #region Atualiza e constroi diretorios e arquivos

        /// <summary>
        /// Creates the folder tree under the executable directory, putting versao into the Esquemas
        /// and Templates paths. Folders that already exist are left as they are, so a repeated call
        /// changes nothing.
        /// </summary>
        public void CriaEstruturaDiretorios(string versao)
        {
            var dir = getPathDiretorioExe();

            // Plugins is a bare name, so a separator is added here; the other entries rely on the
            // leading backslash of DiretorioDefault.
            CriaDiretorio(String.Format(@"{0}\{1}", dir, @"Plugins"));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioDefault));
            CriaDiretorio(String.Format(@"{0}{1}", dir, String.Format(DiretorioEsquemas, versao)));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioLog));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioPdf));
            CriaDiretorio(String.Format(@"{0}{1}", dir, String.Format(DiretorioTemplates, versao)));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioXmlDestinatario));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioXmlEnvio));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioXmlCartaCorrecao));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioXmlManifesto));
            CriaDiretorio(String.Format(@"{0}{1}", dir, DiretorioXmlNotasDestinadas));
        }

        /// <summary>
        /// Skips folders that already exist; CreateDirectory also creates any missing parent
        /// folders.
        /// </summary>
        public void CriaDiretorio(string path)
        {
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Returns the folder that holds the executing assembly, with no trailing separator. With
        /// completo false it returns ".", so paths resolve against the current working directory
        /// instead.
        /// </summary>
        public string getPathDiretorioExe(bool completo = true)
        {
            if (completo)
            {
                // CodeBase is a file URI, and UriBuilder.Path gives its path part still escaped
                // (%20 for spaces). The next line unescapes it, and GetDirectoryName then drops
                // the assembly file name.
                UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return System.IO.Path.GetDirectoryName(path);
            }
            else { return "."; }
        }

        /// <summary>
        /// Absolute outgoing-XML folder; it ends with a backslash because DiretorioXmlEnvio does.
        /// </summary>
        public string getPathDiretorioXmlEnvio()
        {
            return String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioXmlEnvio);
        }

        public string getPathDiretorioXmlDestinatario()
        {
            return String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioXmlDestinatario);
        }

        public string getPathDiretorioPdf()
        {
            return String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioPdf);
        }

        public string getPathDiretorioXmlCartaCorrecao()
        {
            return String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioXmlCartaCorrecao);
        }

        public string getPathDiretorioXmlManifesto()
        {
            return String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioXmlManifesto);
        }

        /// <summary>
        /// Returns one branch's received-notes folder, creating it on disk as a side effect.
        /// </summary>
        public string getPathDiretorioXmlNotasDestinadas(string cnpjFilial)
        {
            return getDiretorioFilial(String.Format(@"{0}{1}", getPathDiretorioExe(), this.DiretorioXmlNotasDestinadas), cnpjFilial);
        }

        /// <summary>
        /// Removes dots, hyphens and slashes from a formatted CNPJ and appends the digits as a
        /// folder name, creating the folder if needed. Example: "12.345.678/0001-90" under
        /// @"C:\app\nfe\Pdf\" gives @"C:\app\nfe\Pdf\12345678000190\". diretorio must already end
        /// with a separator, and a null cnpjFilial throws on the first Replace.
        /// </summary>
        public string getDiretorioFilial(string diretorio, string cnpjFilial)
        {
            var dir = diretorio + cnpjFilial.Replace(".", "").Replace("-", "").Replace("/", "");
            
            if ( !System.IO.Directory.Exists(dir) )
            {
                System.IO.Directory.CreateDirectory(dir);
            }

            // The trailing backslash lets callers append a file name directly.
            return dir + "\\";
        }

        /// <summary>
        /// Returns the branch-level path of the sent XML, named &lt;chave&gt;.xml, whether or not
        /// that file exists yet.
        /// </summary>
        public string getPathArquivoXmlEnvio(string chave, string cnpjFilial)
        {
            var dir = getPathDiretorioXmlEnvio();
            var path = dir + chave + ".xml";
            var pathFilial = getDiretorioFilial(dir, cnpjFilial) + chave + ".xml";

            // Moves the flat-folder file only when the branch copy is absent. File.Move therefore
            // never meets an existing target, and later calls find nothing to move.
            if (!System.IO.File.Exists(pathFilial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, pathFilial);
            }

            return pathFilial;
        }

        /// <summary>
        /// Resolves &lt;chave&gt;-&lt;model in lower case&gt;.xml in the branch folder, e.g. chave
        /// "K1" with model "NFe" gives "K1-nfe.xml". A flat-folder copy is migrated first; if there
        /// is still no file, conteudoXml is written. An existing file is never overwritten, and a
        /// null conteudoXml writes nothing.
        /// </summary>
        public string getPathArquivoXmlDestinatario(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlDestinatario();
            var path = dir + chave + "-" + ModeloDoctoNomeArquivo.ToLower() + ".xml";
            var dirFilial = getDiretorioFilial(dir, cnpjFilial);
            var path_Filial = dirFilial + chave + "-" + ModeloDoctoNomeArquivo.ToLower() + ".xml";

            if (!System.IO.File.Exists(path_Filial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, path_Filial);
            }

            // Checked after the move, so a migrated file takes precedence over the supplied bytes.
            if (!System.IO.File.Exists(path_Filial) && conteudoXml != null)
            {
                // só deve executar uma vez no programa.
                System.IO.File.WriteAllBytes(path_Filial, conteudoXml);
            }
            
            return path_Filial;
        }

        /// <summary>
        /// Follows the same move-then-write order as the recipient XML, in the same Destinatario
        /// folder but with the fixed suffix "caneve", e.g. "K1-caneve.xml".
        /// </summary>
        public string getPathArquivoXmlCancelamento(string chave, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlDestinatario();
            var path = dir + chave + "-" + ("caneve") + ".xml";
            var dirFilial = getDiretorioFilial(dir, cnpjFilial);
            var path_Filial = dirFilial + chave + "-" + ("caneve") + ".xml";

            if (!System.IO.File.Exists(path_Filial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, path_Filial);
            }

            if (!System.IO.File.Exists(path_Filial) && conteudoXml != null)
            {
                // só deve executar uma vez no programa.
                System.IO.File.WriteAllBytes(path_Filial, conteudoXml);
            }
            return path_Filial;
        }

        /// <summary>
        /// Only migrates an old flat-folder PDF and writes nothing, so the returned path may not
        /// exist yet. getDiretorioFilial creates the Pdf folder along with the branch folder.
        /// </summary>
        public string getPathArquivoPDF(string chave, string cnpjFilial)
        {
            var dir = getPathDiretorioPdf();
            var path = dir + chave + "-" + ModeloDoctoNomeArquivo.ToLower() + ".pdf";
            var dirFilial = getDiretorioFilial(dir, cnpjFilial);
            var path_Filial = dirFilial + chave + "-" + ModeloDoctoNomeArquivo.ToLower() + ".pdf";

            if (!System.IO.File.Exists(path_Filial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, path_Filial);
            }

            return path_Filial;
        }

        /// <summary>
        /// The name includes the event sequence, so chave "K1" with seqEvento "2" gives
        /// "K1-2-cce.xml" and each sequence keeps its own file. The bytes are written only when no
        /// such file exists.
        /// </summary>
        public string getPathArquivoXmlCartaCorrecao(string chave, string seqEvento, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlCartaCorrecao();
            var path = dir + chave + "-" + seqEvento + "-cce.xml";
            var dirFilial = getDiretorioFilial(dir, cnpjFilial);
            var path_Filial = dirFilial + chave + "-" + seqEvento + "-cce.xml";

            if (!System.IO.File.Exists(path_Filial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, path_Filial);
            }

            if (!System.IO.File.Exists(path_Filial) && conteudoXml != null)
            {
                // só deve executar uma vez no programa.
                System.IO.File.WriteAllBytes(path_Filial, conteudoXml);
            }
            return path_Filial;
        }

        /// <summary>
        /// One file per key and event abbreviation, named
        /// &lt;chave&gt;-&lt;tpEventoAbrev&gt;-mde.xml, with the same migrate-then-write-once rule
        /// as the other XML methods.
        /// </summary>
        public string getPathArquivoXmlManifesto(string chave, string tpEventoAbrev, string cnpjFilial, byte[] conteudoXml)
        {
            var dir = getPathDiretorioXmlManifesto();
            var path = dir + chave + "-" + tpEventoAbrev + "-mde.xml";
            var dirFilial = getDiretorioFilial(dir, cnpjFilial);
            var path_Filial = dirFilial + chave + "-" + tpEventoAbrev + "-mde.xml";

            if (!System.IO.File.Exists(path_Filial) && System.IO.File.Exists(path))
            {
                // so deve executar uma vez
                System.IO.File.Move(path, path_Filial);
            }

            if (!System.IO.File.Exists(path_Filial) && conteudoXml != null)
            {
                // só deve executar uma vez no programa.
                System.IO.File.WriteAllBytes(path_Filial, conteudoXml);
            }
            return path_Filial;
        }
        #endregion
    }
}
