/*
 * Starts one of several order-integration windows, chosen by the first command-line argument.
 * Before that it makes sure only one copy per argument runs, that the system configuration file
 * exists, that a database connection is set and that a user has logged in. The named mutex is
 * keyed on that argument, so different windows can run side by side while a second copy of the
 * same one is refused. Culture, skins and the unhandled-exception handler are set before the form
 * is built, and the form runs only after a successful login. Any exception during setup is shown
 * and the application exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.IO;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Integracao.Foods
{
    static class Program
    {
        /// <summary>
        /// Replaced by the named mutex at the start of Main; this initial instance is never waited
        /// on.
        /// </summary>
        static Mutex mutex = new Mutex(true);

        [STAThread]
        static void Main(string[] args)
        {
            // Example: with no arguments the name ends in "-Zalneren"; with "FormAnotaAI" it ends
            // in "-FormAnotaAI".
            var nameApp = string.Format("{0}-{1}", "{a6282f69-53a0-4e0b-96c2-fff6a582a76d}", args.Length == 0 ? "Zalneren" : args[0]);
            // Different first arguments give different names, so only copies started with the same
            // argument block each other.
            mutex = new Mutex(true, nameApp);

            // A zero timeout makes the check return false at once when another process already
            // owns this name, instead of waiting for it.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                try
                {
                    // Without the configuration file nothing else is attempted; the else branch
                    // reports the expected path.
                    if (File.Exists(AppConfig.getArquivoConfigSistema()))
                    {
                        //Tratamento de exceções
                        try
                        {
                            //Trata as exceções nao tratadas dentro do aplicativo
                            Application.ThreadException += new ThreadExceptionEventHandler(new CustomExceptionHandler().OnThreadException);

                            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                            // The formatting culture below is a clone of pt-BR with the short date
                            // pattern forced to dd/MM/yyyy.
                            var culture = Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                            var newFormat = (System.Globalization.CultureInfo)culture.Clone();
                            newFormat.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                            Thread.CurrentThread.CurrentCulture = newFormat;

                            //Define o tema do sistema
                            BonusSkins.Register();
                            SkinManager.EnableFormSkins();
                            Application.EnableVisualStyles();
                            // These two calls must come before the first window is created, which
                            // is why they precede building the form.
                            Application.SetCompatibleTextRenderingDefault(false);

                            Forms.FormBase form = null;

                            // With no arguments the args.Length > 1 test is always false, so 30 is
                            // always used; an unknown name falls back to FormGerenciadorNew. For
                            // FormAcconDelivery and FormAnotaAI the number has a floor of 30: "10"
                            // gives 30, "45" gives 45. A non-numeric second argument makes
                            // Convert.ToInt32 throw, which the catch below reports before exiting.
                            if (args.Length == 0)
                                form = new FormIFoodMerchantConfirmed(args.Length > 1 ? Convert.ToInt32(args[1]) : 30);
                            else if (args[0] == "FormIFoodConfirmed")
                                form = new FormIFoodConfirmed();
                            else if (args[0] == "FormGerenciadorReceberPedidos")
                                form = new FormGerenciadorReceberPedidos();
                            else if (args[0] == "FormGerenciadorAceitarPedidos")
                                form = new FormGerenciadorAceitarPedidos();
                            else if (args[0] == "FormGerenciadorNew")
                                form = new FormGerenciadorNew(false);
                            else if (args[0] == "FormDeliveryDireto")
                                form = new FormDeliveryDiretoConfirmed(args.Length > 1 ? Convert.ToInt32(args[1]) : 15);
                            else if (args[0] == "FormIFoodMerchantConfirmed")
                                form = new FormIFoodMerchantConfirmed(args.Length > 1 ? Convert.ToInt32(args[1]) : 30);
                            else if (args[0] == "FormIFoodMerchantConfirmedTrue")
                                form = new FormIFoodMerchantConfirmed(true, args.Length > 1 ? Convert.ToInt32(args[1]) : 30);
                            else if (args[0] == "FormAcconDelivery")
                                form = new FormAcconDelivery(args.Length > 1 ? (Convert.ToInt32(args[1]) < 30 ? 30 : Convert.ToInt32(args[1])) : 30);
                            else if (args[0] == "FormAnotaAI")
                                form = new FormAnotaAI(args.Length > 1 ? (Convert.ToInt32(args[1]) < 30 ? 30 : Convert.ToInt32(args[1])) : 30);
                            else
                                form = new FormGerenciadorNew(false);

                            //Faz o Login
                            FormUtilLogin formLogin = new FormUtilLogin();

                            var _stringConexao = AppConfig.getStringConexaoNativa();
                            // When no connection string is stored, the database setup dialog opens
                            // before login so the login has a database to check against.
                            if (string.IsNullOrEmpty(_stringConexao))
                            {
                                using (var formConfigConexaoBanco = new Forms.Forms.Rotina.FormRotConfBanco())
                                {
                                    formConfigConexaoBanco.ShowDialog();
                                }
                            }

                            formLogin.ShowDialog();

                            if (formLogin.Logado)
                            {
                                // Only after a successful login: user paths, licence and
                                // parameters need the logged-in session, so they are loaded before
                                // the main form starts.
                                // Mono hands out a read-only copy of the settings, so there the value is not kept.
                                try
                                {
                                    System.Configuration.ConfigurationManager.AppSettings["logDirectory"] = Zalneren.Forms.GlobalUsuario.PathConfig;
                                }
                                catch (NotSupportedException) { }
                                GlobalConfig.ConfigLicenca = new Zalneren.BLL.LicencaBLL().getLicenca();
                                Zalneren.Forms.Program.editarCaixaAlta = new Zalneren.BLL.ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
                                //Exibe o Form Principal do Sistema
                                Application.Run(form);
                            }
                            else
                                Application.Exit();
                        }
                        catch (Exception ex)
                        {
                            // Covers failures in culture setup, form construction, login and the
                            // post-login loads, since they all run inside this try.
                            ControlMessage.ShowMessageException(ex);

                            //Finaliza o Sistema
                            Application.Exit();
                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessageError("Não foi encontrado o arquivo de configurações.\n" + AppConfig.getArquivoConfigSistema());

                        //Finaliza o Sistema
                        Application.Exit();
                    }
                }
                finally
                {
                    // Runs after Application.Run returns, after a refused login and after setup
                    // errors, so the name is released on every path once ownership was gained.
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                // Reached when another process holds the mutex for the same argument.
                MessageBox.Show("Este programa já está sendo executado!");
            }
        }

        /// <summary> 
        /// Exceções não tratadas pelo Sistema
        /// </summary>
        internal class CustomExceptionHandler
        {
            /// <summary>
            /// The application closes only when the dialog returns Abort or when showing the dialog
            /// itself fails; any other answer lets it keep running.
            /// </summary>
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                // Starts as Cancel so that, when the dialog fails, the check at the end does not
                // call Exit a second time.
                DialogResult result = DialogResult.Cancel;
                try
                {
                    result = this.ShowThreadExceptionDialog(t.Exception);
                }
                catch
                {
                    try
                    {
                        // Exit in the finally runs even if this message cannot be shown.
                        ControlMessage.ShowMessageError("Erro Fatal.\nA aplicação será finalizada.");
                    }
                    finally
                    {
                        Application.Exit();
                    }
                }
                if (result == DialogResult.Abort)
                    Application.Exit();
            }

            /// Creates and displays the error message
            private DialogResult ShowThreadExceptionDialog(Exception e)
            {
                DialogResult rs = ControlMessage.ShowMessageException(e);
                return rs;
            }
        }
    }
}
