/*
 * Starts the desktop app with pt-BR culture, DevExpress skins and a global handler for UI-thread
 * exceptions, but only if the system configuration file exists. Before login it asks the web API
 * for the latest BI database version and compares it with "versaoBancoDadosBI" in the app
 * settings. If the API's version is higher and the user agrees, it downloads the listed files into
 * a per-version folder, unzips them, and restores the extracted .bak through sqlcmd in a temporary
 * batch file. It then writes the new version number back to the config. Finally it shows the login
 * dialog and runs the main menu only after a successful login.
 */
using DevExpress.Skins;
using DevExpress.UserSkins;
using Newtonsoft.Json;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Tabelas.Dto;
using Zalneren.Bi.Util;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Zalneren.Bi
{
    /// <summary>
    /// Holds the startup sequence, the path guard used for every downloaded or extracted name, and
    /// the thread-exception handler.
    /// </summary>
    static class Program
    {
       
        public static string EditarCaixaAlta { get; set; }
        public static string EnterPulaMemoEdit { get; set; }
        public static string UtilizaModuloPdv { get; set; }

        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (File.Exists(AppConfig.getArquivoConfigSistema()))
            {
                // Any exception raised during startup, including the update and restore steps,
                // lands in the catch below, which shows it and closes the app.
                try
                {
                    // Adiciona a classe que vai controlar as exceptions
                    Application.ThreadException += new ThreadExceptionEventHandler(new CustomExceptionHandler().OnThreadException);

                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                    // The assignment sets CurrentCulture to pt-BR and yields that culture, which
                    // is cloned so its short date pattern can be changed before it is assigned
                    // back to the thread.
                    CultureInfo culture = (CultureInfo)(Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR")).Clone();
                    culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    Thread.CurrentThread.CurrentCulture = culture;

                    BonusSkins.Register();
                    SkinManager.EnableFormSkins();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    CalbeVoWebApi webApi = new CalbeVoWebApi(ConfigurationManager.AppSettings["urlApiTeltevoBi"]);
                    var parameters = new { cnpjCpf = ConfigurationManager.AppSettings["cnpjCpfLicenca"] };
                    // The license CNPJ/CPF from the app settings is sent as a query parameter, and
                    // the returned Data is read as a VersaoDto.
                    RetornoApiCalbeVo retornoBi = webApi.Obter("api/bi/getbyversao", parameters);
                    VersaoDto versaoBd = new VersaoDto();
                    if (retornoBi.IsValid)
                    {
                        versaoBd = JsonConvert.DeserializeObject<VersaoDto>(Convert.ToString(retornoBi.Data));
                    }

                    // The object is null only when the API answered valid data that deserializes
                    // to null. An invalid answer leaves the empty VersaoDto created above.
                    if (versaoBd != null)
                    {
                        // A missing or empty setting counts as version 0, so any positive Handle
                        // from the API offers an update. A non-numeric value throws and ends
                        // startup through the outer catch.
                        var versaoBdConfig = !string.IsNullOrEmpty(ConfigurationManager.AppSettings["versaoBancoDadosBI"]) ? Convert.ToInt32(ConfigurationManager.AppSettings["versaoBancoDadosBI"]) : 0;
                        if (versaoBd.Handle > versaoBdConfig)
                        {
                            if (MessageBox.Show("Existe uma versão mais atual do banco de dados, deseja atualizar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                try
                                {
                                    //insere arquivos
                                    var parameter = new { handle = versaoBd.HandleBI };
                                    // Files are requested by HandleBI, while the comparison above
                                    // and the value saved below use Handle.
                                    RetornoApiCalbeVo retorno = webApi.Obter("api/bi/getarquivos", parameter);
                                    List<EvdeNixDto> listEvdeNix = new List<EvdeNixDto>();
                                    if (retorno.IsValid)
                                    {
                                        listEvdeNix = JsonConvert.DeserializeObject<List<EvdeNixDto>>(Convert.ToString(retorno.Data));
                                    }

                                    if (listEvdeNix.Any())
                                    {
                                        // The first file's name up to its first underscore names
                                        // the subfolder, so "123_base.zip" gives the folder "123".
                                        // A name without an underscore uses the whole name.
                                        var nomePasta = listEvdeNix.FirstOrDefault().NomeArquivo.Split('_');
                                        var pastaAtualizacao = Path.Combine(AppConfig.getPathSistema(), "Download-Backup-BI");
                                        if (!Directory.Exists(pastaAtualizacao))
                                        {
                                            Directory.CreateDirectory(pastaAtualizacao);
                                        }

                                        // Each path built from a server-supplied name goes through
                                        // CombinarNaPasta, which throws if the name would resolve
                                        // outside the download folder.
                                        var pastaAtualizacao2 = CombinarNaPasta(pastaAtualizacao, nomePasta[0]);
                                        if (!Directory.Exists(pastaAtualizacao2))
                                        {
                                            Directory.CreateDirectory(pastaAtualizacao2);
                                        }
                                        foreach (var item in listEvdeNix)
                                        {
                                            var parametersDown = new { nomeArquivo = item.NomeArquivo };
                                            // Each file is fetched separately. A file whose
                                            // download answer is not valid is skipped without an
                                            // error, and the loop goes on.
                                            var retornoDown = webApi.Obter("api/document/download", parametersDown);
                                            if (retornoDown.IsValid)
                                            {
                                                var result = JsonConvert.DeserializeObject<EvdeNixConteudoDto>(Convert.ToString(retornoDown.Data));

                                                File.WriteAllBytes(CombinarNaPasta(pastaAtualizacao2, item.NomeArquivo), result.Conteudo);
                                            }
                                        }

                                        // Old .bak files are removed before extraction, so the
                                        // lookup after it can only find a .bak that came out of
                                        // this archive.
                                        Directory.GetFiles(pastaAtualizacao2, "*.bak").ToList().ForEach(p => File.Delete(p));

                                        //extrair .zip
                                        using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(CombinarNaPasta(pastaAtualizacao2, listEvdeNix.FirstOrDefault().NomeArquivo)))
                                        {
                                            foreach (Ionic.Zip.ZipEntry entrada in zip)
                                            {
                                                // The return value is unused. The call only checks
                                                // each entry name and throws before ExtractAll if
                                                // any entry would land outside the folder.
                                                CombinarNaPasta(pastaAtualizacao2, entrada.FileName);
                                            }
                                            // Files already in the folder with the same names are
                                            // overwritten without a prompt.
                                            zip.ExtractAll(pastaAtualizacao2, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                        }

                                        // If the archive held no .bak, this is null and the
                                        // RESTORE command below gets an empty disk path.
                                        var pathExe = Directory.GetFiles(pastaAtualizacao2, "*.bak").FirstOrDefault();

                                        var pastaAtualizacaoBancoDados = Path.Combine(AppConfig.getPathSistema(), "BancoDados");
                                        if (!Directory.Exists(pastaAtualizacaoBancoDados))
                                        {
                                            Directory.CreateDirectory(pastaAtualizacaoBancoDados);
                                        }

                                        // Single quotes in both paths are doubled so they stay
                                        // valid inside the T-SQL string literals. REPLACE
                                        // overwrites the existing TradeBI database, and the MOVE
                                        // clauses place its data and log files in the BancoDados
                                        // folder.
                                        var exe = $"sqlcmd -S {Servidor.GetBd()} -d master -U sa -P CHANGE_ME_PASSWORD -Q \"RESTORE DATABASE TradeBI FROM DISK = '{pathExe?.Replace("'", "''")}' WITH RECOVERY, REPLACE, MOVE 'TradeBI' TO '{pastaAtualizacaoBancoDados.Replace("'", "''")}\\TradeBI.mdf', MOVE 'TradeBI_Log' TO '{pastaAtualizacaoBancoDados.Replace("'", "''")}\\TradeBI_Log.ldf'\"";

                                        // A relative name resolves against the process's current
                                        // directory. Any older copy is deleted first so the batch
                                        // file holds only this command.
                                        var pathBat = "exe-backup.bat";
                                        if (File.Exists(pathBat))
                                        {
                                            File.Delete(pathBat);
                                        }

                                        File.WriteAllText(pathBat, exe);

                                        var proc = new ProcessStartInfo
                                        {                                            
                                            FileName = pathBat,
                                            CreateNoWindow = false
                                        };

                                        // Startup blocks until sqlcmd finishes, so the batch file
                                        // is deleted and the version is saved only after the
                                        // restore attempt. The exit code is not checked.
                                        Process.Start(proc).WaitForExit();

                                        if (File.Exists(pathBat))
                                        {
                                            File.Delete(pathBat);
                                        }
                                    }

                                    // This step also runs when the API returned no files, so the
                                    // saved version moves forward even though nothing was
                                    // restored.
                                    Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                                    var config = configuration.AppSettings.Settings["versaoBancoDadosBI"];
                                    config.Value = versaoBd.Handle.ToString();

                                    configuration.Save(ConfigurationSaveMode.Modified);
                                    // Refreshing the section makes later
                                    // ConfigurationManager.AppSettings reads return the value that
                                    // was just saved.
                                    ConfigurationManager.RefreshSection(configuration.AppSettings.SectionInformation.Name);
                                }
                                catch (ConfigurationErrorsException)
                                {
                                    // Only configuration errors are absorbed here, and startup
                                    // continues to the login. Download, zip or process errors go
                                    // to the outer catch and close the app.
                                    Console.WriteLine("Error writing app settings");
                                }
                            }
                        }
                    }

                    FormLogin frmLogin = new FormLogin();                    

                    // The menu form is built before the login dialog opens, but it runs only when
                    // the dialog reports Logado.
                    dxFormMenu frmMenu = new dxFormMenu();
                    frmLogin.ShowDialog();
                    if (frmLogin.Logado)
                    {
                        Application.Run(frmMenu);
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
                catch (Exception erro)
                {
                    ControlMessage.ShowMessageException(erro);
                    // Fecha o aplicativo
                    Application.Exit();
                }
            }
            else
            {
                // Without the configuration file, no skin, culture or form is set up. The expected
                // path is shown and the app closes.
                ControlMessage.ShowMessageError("Não foi encontrado o arquivo de configurações.\n" + AppConfig.getArquivoConfigSistema());
                // Fecha o aplicativo
                Application.Exit();
            }
        }

        /// <summary>
        /// Resolves nome against pasta and returns the full path only if it is the folder itself or
        /// lies inside it; the comparison ignores case. With pasta "C:\A\B", the name "x.zip" gives
        /// "C:\A\B\x.zip", while "..\x" gives "C:\A\x", which fails the prefix check and throws.
        /// </summary>
        private static string CombinarNaPasta(string pasta, string nome)
        {
            // Trailing separators are trimmed so the base matches whether or not pasta ends with
            // one. The separator is then added back in the prefix test, so a sibling such as
            // "C:\A\BB" is not accepted.
            var baseCompleta = Path.GetFullPath(pasta).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var caminho = Path.GetFullPath(Path.Combine(pasta, nome));
            if (!string.Equals(caminho.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), baseCompleta, StringComparison.OrdinalIgnoreCase)
                && !caminho.StartsWith(baseCompleta + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Nome de arquivo inválido: " + nome);
            }
            return caminho;
        }

        /// <summary>
        /// Captura a exceção de Thread para vários tipos de exceção, evitando o fechamento do aplicativo.
        /// </summary>
        internal class CustomExceptionHandler
        {
            /// <summary>
            /// Adiciona um evento no Thread Exception do aplicativo.
            /// </summary>
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                // Cancel is the default, so if the dialog throws, the Abort check below does not
                // fire again after the exit in the finally block.
                DialogResult result = DialogResult.Cancel;
                try
                {
                    result = ShowThreadExceptionDialog(t.Exception);
                }
                catch
                {

                    // The finally block closes the app even if showing the fatal-error message
                    // also fails.
                    try
                    {
                        ControlMessage.ShowMessageError("Erro Fatal.\nA aplicação será finalizada.");
                    }
                    finally
                    {
                        // Fecha o aplicativo
                        Application.Exit();
                    }
                }

                // Caso seja uma falha de sistema o aplicativo é fechado.
                if (result == DialogResult.Abort)
                    Application.Exit();
            }

            /// <summary>
            /// Exibe exceções.
            /// </summary>
            private DialogResult ShowThreadExceptionDialog(Exception e)
            {
                // The button the user picks is returned, so OnThreadException can close the app
                // when it is Abort.
                return ControlMessage.ShowMessageException(e);
            }
        }
    }
}
