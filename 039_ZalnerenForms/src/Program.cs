/*
 * Starts the desktop application, but only when the system configuration file exists, otherwise it
 * shows an error and exits. Main installs exception handlers and sets the pt-BR culture with
 * dd/MM/yyyy dates, the DevExpress skins and log4net. It then makes sure a database connection is
 * configured or lets the user pick one. If the configuration file targets framework 4.0, 4.5 or
 * 4.7, Main rewrites it and ends the program. Otherwise it shows the login, reads per-user
 * settings and runs the main form. IniciarAoLado is a shorter start for companion programs, and
 * CustomExceptionHandler shows UI-thread errors in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Zalneren.Forms;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using log4net;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
namespace Zalneren.Forms
{
    public static class Program
    {
        /// <summary>
        /// Filled after login with the upper-cased SISTEMA parameters EDITAR_CAIXA_ALTA and
        /// ENTER_PULA_MEMOEDIT, and null before that.
        /// </summary>
        public static string editarCaixaAlta { get; set; }
        public static string enterPulaMemoEdit { get; set; }        
           
        public static string utilizaModuloPdv { get; set; }

        public static readonly ILog Log = LogManager.GetLogger("LogTradeExe");

        [STAThread]
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        static void Main()
        {
            if (File.Exists(AppConfig.getArquivoConfigSistema()))
            {
                try
                {



                    CustomExceptionHandler ceh = new CustomExceptionHandler();
                    // ThreadException handles errors thrown inside the Windows Forms message loop.
                    // UnhandledException only logs errors from elsewhere.
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ceh.OnThreadException);

                    AppDomain currentDomain = AppDomain.CurrentDomain;
                    currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);



                    // The pt-BR culture is cloned, its short date pattern is set to dd/MM/yyyy,
                    // and the clone becomes the thread culture. The UI culture stays plain pt-BR.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                    System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                    System.Globalization.CultureInfo customCI = (System.Globalization.CultureInfo)cultureInfo.Clone();
                    customCI.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    System.Threading.Thread.CurrentThread.CurrentCulture = customCI;

                    // Skins are registered before any form is created so that every form can use
                    // them.
                    DevExpress.UserSkins.BonusSkins.Register();
                    DevExpress.Skins.SkinManager.EnableFormSkins();
                    var assembly = typeof(DevExpress.UserSkins.SkinZalneren).Assembly;
                    DevExpress.Skins.SkinManager.Default.RegisterAssembly(assembly);
                    DevExpress.XtraSplashScreen.SplashScreenManager.RegisterUserSkins(assembly);



                    // Both calls must come before the first window is created, and FormMain is
                    // only created further down.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // ConfigureAndWatch reloads the log4net settings whenever that file changes
                    // while the program runs.
                    log4net.Config.XmlConfigurator.ConfigureAndWatch(
                        new FileInfo(Path.Combine(Application.StartupPath,
                            "cfg-lg4net-trade-exe.xml")));
                    // Sets the hostname property that log4net layouts can print.
                    log4net.GlobalContext.Properties["hostname"] = System.Environment.MachineName;

                    Log.Info("------- Application Start --------");
                    Log.Info("App version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
                    Log.Info("App Full Path: " + System.Reflection.Assembly.GetExecutingAssembly().FullName);

                    FormMain frmMain = new FormMain();
                    FormUtilLogin login = new FormUtilLogin(false);

                    string appSettings = AppConfig.getStringConexaoNativa();

                    // With no stored connection the setup dialog is shown. Its result is not
                    // checked, and the start continues.
                    if (string.IsNullOrEmpty(appSettings))
                    {
                        using (Forms.Rotina.FormRotConfBanco form = new Forms.Rotina.FormRotConfBanco(false))
                        {
                            form.ShowDialog();
                        }
                    }
                    else
                    {
                        // When the multiConexao key is missing it is added as "NAO" and no
                        // selection is shown this run. When it exists, "SIM" in any letter case
                        // shows the connection selection dialog.
                        if (!AppConfig.getExisteChave("/configuration/appSettings", "multiConexao"))
                            AppConfig.addValorChave("/configuration/appSettings", "multiConexao", "NAO");
                        else
                        {
                            var multiConexao = System.Configuration.ConfigurationManager.AppSettings["multiConexao"];
                            if (multiConexao.ToUpper() == "SIM")
                            {
                                FormSelecionarConexaoBanco formsel = new FormSelecionarConexaoBanco();
                                formsel.ShowDialog();
                            }
                        }
                    }

                    // Looks for supportedRuntime lines with framework SKU 4.0, 4.5 or 4.7 in the
                    // configuration file.
                    var linhas = System.IO.File.ReadAllLines(AppConfig.getArquivoConfigSistema());
                    if (linhas.Where(w => w.Contains("sku=\".NETFramework,Version=v4.0\"") ||
                        w.Contains("sku=\".NETFramework,Version=v4.5\"") ||
                        w.Contains("sku=\".NETFramework,Version=v4.7\"")).Any())
                    {
                        // Saves the unchanged lines next to the file, with ".Copia" added to its
                        // name, before the file is rewritten.
                        string HabInstance = AppConfig.getArquivoConfigSistema() + ".Copia";
                        System.IO.File.WriteAllLines(HabInstance, linhas);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        bool achouParam = false;
                        bool achouParam2 = false;
                        // Each matching SKU line becomes a 4.6.1 line. Lines before the <runtime>
                        // line are copied, and that line is replaced by a fixed block of binding
                        // redirects with its own closing tag. Lines from there through </runtime>
                        // are dropped, because achouParam2 only turns true at </runtime>, and
                        // lines after it are copied again. The file's earlier runtime section is
                        // therefore replaced as a whole.
                        foreach (var linha in linhas)
                        {
                            if (linha.Contains("sku=\".NETFramework,Version=v4.7\"") ||
                                linha.Contains("sku=\".NETFramework,Version=v4.0\"") ||
                                linha.Contains("sku=\".NETFramework,Version=v4.5\""))
                            {
                                sb.AppendLine("<supportedRuntime version=\"v4.0\" sku=\".NETFramework,Version=v4.6.1\" />");
                            }
                            else if (linha.Contains("</runtime>"))
                            {
                                achouParam2 = true;
                            }
                            else if (!linha.Contains("<runtime>") && !achouParam)
                                sb.AppendLine(linha);
                            else if (linha.Contains("<runtime>") && !achouParam)
                            {
                                achouParam = true;
                                sb.AppendLine("<runtime>");
                                sb.AppendLine("  <assemblyBinding xmlns=\"urn:schemas-microsoft-com:asm.v1\">");
                                sb.AppendLine("      <dependentAssembly>");
                                sb.AppendLine("          <assemblyIdentity name=\"Newtonsoft.Json\" publicKeyToken=\"30ad4fe6b2a6aeed\" culture=\"neutral\" />");
                                sb.AppendLine("          <bindingRedirect oldVersion=\"0.0.0.0-12.0.0.0\" newVersion=\"12.0.0.0\" />");
                                sb.AppendLine("      </dependentAssembly>");
                                sb.AppendLine("      <dependentAssembly>");
                                sb.AppendLine("          <assemblyIdentity name=\"Common.Logging\" publicKeyToken=\"af08829b84f0328e\" culture=\"neutral\" />");
                                sb.AppendLine("          <bindingRedirect oldVersion=\"0.0.0.0-3.4.1.0\" newVersion=\"3.4.1.0\" />");
                                sb.AppendLine("      </dependentAssembly>");
                                sb.AppendLine("  </assemblyBinding>");
                                sb.AppendLine("</runtime>");
                            }
                            else if (achouParam && achouParam2)
                                sb.AppendLine(linha);
                        }
                        string fileText = AppConfig.getArquivoConfigSistema();
                        System.IO.File.WriteAllText(fileText, sb.ToString());
                        // The rewritten file only takes effect on the next start, so this throw
                        // sends control to the Exception catch below, which logs, shows this text
                        // and exits.
                        throw new Exception("Foi ajustado uma nova configuração no arquivo de configuração.\nO sistema será finalizado para que a nova configuração seja ativada.");
                    }
                    // Modal login, and Logado decides whether the main form runs.
                    login.ShowDialog();
                    if (login.Logado)
                    {
                        // Log settings depend on the logged-in user, so they can only be set after
                        // login. The .NET Framework keeps them in the in-memory appSettings; Mono
                        // hands out a new read-only copy on every read, so there they are not kept.
                        try
                        {
                            System.Configuration.ConfigurationManager.AppSettings["logDirectory"] = GlobalUsuario.PathConfig;
                            System.Configuration.ConfigurationManager.AppSettings["logLevel"] = new ParametrosBLL().getValorParametro("SISTEMA", "GERADOR_LOG").ToUpper();
                        }
                        catch (NotSupportedException) { }

                        // Read once after login, so a changed parameter only takes effect at the
                        // next start.
                        editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
                        enterPulaMemoEdit = new ParametrosBLL().getValorParametro("SISTEMA", "ENTER_PULA_MEMOEDIT").ToUpper();

                        // Blocks until the main form closes, and only then is the close logged.
                        Application.Run(frmMain);

                        Log.Info("Fechou o Sistema");
                    }
                    else
                        Application.Exit();
                }

                catch (ApplicationException exception)
                {
                    Log.Fatal(Funcoes.PathError(exception));
                    Log.Fatal("ApplicationException: " + exception.Message);
                    ControlMessage.ShowMessageException(exception);
                    Application.Exit();
                }
                catch (Exception exception)
                {

                    Log.Fatal(Funcoes.PathError(exception));
                    Log.Fatal("Exception: " + exception.Message);
                    ControlMessage.ShowMessageException(exception);
                    Application.Exit();
                }
            }
            else
            {
                ControlMessage.ShowMessageError("Não foi encontrado o arquivo de configurações.\n" + AppConfig.getArquivoConfigSistema());
                Application.Exit();
            }
        }
        /// <summary>
        /// Only logs, and the runtime still ends the process after an unhandled exception on a
        /// non-UI thread.
        /// </summary>
        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            Log.Fatal(Funcoes.PathError(e));
            Log.Fatal("Exception: " + e.Message);
        }

        /// <summary>
        /// The start of the tray programs that run beside Trade.exe, on its settings file and
        /// database: the database setup when no connection is stored, the login (the form reads
        /// the user and the licence), then the program's own form.
        /// </summary>
        public static void IniciarAoLado(Func<System.Windows.Forms.Form> criarForm)
        {
            // Must run before the first window, here the setup or login form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The same connection check as Main, and the result of the setup dialog is not checked
            // here either.
            if (string.IsNullOrEmpty(AppConfig.getStringConexaoNativa()))
            {
                using (var formConfigConexaoBanco = new Forms.Rotina.FormRotConfBanco(false))
                    formConfigConexaoBanco.ShowDialog();
            }

            var formLogin = new FormUtilLogin();
            formLogin.ShowDialog();
            if (!formLogin.Logado)
                return;

            // The licence is loaded only after a successful login and before criarForm is called,
            // so the form's constructor can read it.
            GlobalConfig.ConfigLicenca = new LicencaBLL().getLicenca();
            Application.Run(criarForm());
        }

        public class CustomExceptionHandler
        {
            /// <summary>
            /// result starts as Cancel, so the program keeps running unless the user picks Abort.
            /// If showing the dialog throws, the error is logged, a fatal message is attempted and
            /// the finally block exits in any case.
            /// </summary>
            public void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs t)
            {
                DialogResult result = DialogResult.Cancel;
                try
                { result = ShowThreadExceptionDialog(t.Exception); }
                catch (Exception ex)
                {
                    try
                    {

                        Log.Fatal(Funcoes.PathError(ex));
                        Log.Fatal("Exception: " + ex.Message);

                        ControlMessage.ShowMessageError("Erro Fatal.\nA aplicação será finalizada.");
                    }
                    finally
                    { Application.Exit(); }
                }

                // Exits the program when the user clicks Abort.
                if (result == DialogResult.Abort)
                    Application.Exit();
            }
            private DialogResult ShowThreadExceptionDialog(Exception e)
            {
                // The dialog shows what Funcoes.TratarException returns, while the log lines below
                // record the original exception.
                var retornoException = Funcoes.TratarException(e, 999, 0);

                Log.Error(Funcoes.PathError(e));
                Log.Error("Exception: " + e.Message);

                // -2147467259 – Connection is closed.
                // An error the database itself reports (a DbException, such as Npgsql's
                // PostgresException) carries that code too and shows its own message.
                if (retornoException.HResult == -2147467259 && !(retornoException is System.Data.Common.DbException))
                    return ControlMessage.ShowMessageException(new Exception("O sistema perdeu a conexão com o Banco de Dados. Verifique!!!"));
                else
                    return ControlMessage.ShowMessageException(retornoException);
            }
        }
    }
}
