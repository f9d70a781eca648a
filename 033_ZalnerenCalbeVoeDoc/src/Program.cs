/*
 * Starts the desktop application. It configures log4net, allows one running instance through a
 * named system mutex, and then, if the system configuration file exists, sets the pt-BR culture
 * and skins, loads parameters and configuration, and logs the user in before running FormMain. The
 * remembered login and decrypted password are tried first, and the login form is shown only when
 * that fails. Exceptions on the UI thread go to CustomExceptionHandler, and any exception during
 * startup is logged and shown and ends the application.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using log4net;
using log4net.Config;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.CalbeVo.eDoc
{
    static class Program
    {
        /// <summary>
        /// Named logger used by Main and by the exception handler, and handed to FormMain.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger("calbevo-edoc");

        /// <summary>
        /// Named with a fixed GUID so every process sees the same mutex; it is created at type
        /// initialization, before Main runs.
        /// </summary>
        private static System.Threading.Mutex mutex = new System.Threading.Mutex(true, "{2e19476a-5710-4cd5-8f77-26a53c82f18e}");

        /// <summary>
        /// Handles exceptions raised on the Windows Forms UI thread once Main registers it.
        /// </summary>
        internal class CustomExceptionHandler
        {
            /// <summary>
            /// Shows the exception dialog. If showing it throws, a fatal entry is logged, an error
            /// message is shown, and the application exits even if that message fails. Choosing
            /// Abort in the dialog also exits.
            /// </summary>
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
                try
                {

                    result = this.ShowThreadExceptionDialog(t.Exception);
                }
                catch
                {
                    try
                    {
                        string msg = "Erro Fatal.\nA aplicação será finalizada.";
                        Program.Log.Fatal(msg);
                        Forms.Controls.ControlMessage.ShowMessageError(msg);
                    }
                    finally
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }
                if (result == System.Windows.Forms.DialogResult.Abort)
                    System.Windows.Forms.Application.Exit();
            }


            private System.Windows.Forms.DialogResult ShowThreadExceptionDialog(Exception e)
            {
                return Forms.Controls.ControlMessage.ShowMessageException(e);
            }
        }


        [STAThread]
        static void Main()
        {
            #region Configurações do Log

            // ConfigureAndWatch reloads the logging settings when log4net-cfg.xml beside the
            // executable changes; the hostname property can then be used in log patterns.
            XmlConfigurator.ConfigureAndWatch(new FileInfo(Path.Combine(System.Windows.Forms.Application.StartupPath, "log4net-cfg.xml")));
            log4net.GlobalContext.Properties["hostname"] = Environment.MachineName;

            Log.Info("------- Application Start --------"); // mark off an application started
            Log.Info("App version: " + Assembly.GetExecutingAssembly().GetName().Version);
            Log.Info("App Full Path: " + Assembly.GetExecutingAssembly().FullName);

            #endregion

            // A zero timeout makes a second instance fail at once and show the message below
            // instead of waiting; the finally block releases the mutex when the application ends.
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                try
                {
                    // Without the system configuration file nothing else starts: the path is
                    // logged and shown, and the application exits.
                    if (File.Exists(AppConfig.getArquivoConfigSistema()))
                    {
                        try
                        {
                            CustomExceptionHandler ceh = new CustomExceptionHandler();
                            // Registered before any form exists, so exceptions on the UI thread
                            // from here on reach the handler.
                            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(ceh.OnThreadException);

                            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pt-BR");
                            System.Globalization.CultureInfo culture;
                            culture = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                            // The culture is cloned and given a dd/MM/yyyy short date before
                            // becoming current, so this thread displays and parses dates in that
                            // form.
                            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)culture.Clone();
                            ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                            System.Threading.Thread.CurrentThread.CurrentCulture = ci;

                            DevExpress.UserSkins.BonusSkins.Register();
                            DevExpress.Skins.SkinManager.EnableFormSkins();
                            System.Windows.Forms.Application.EnableVisualStyles();
                            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                            FormMain formularioPrincipal = new FormMain();
                            formularioPrincipal.Log = Program.Log;
                            Forms.Util.FormUtilLogin FrmLogin = new Forms.Util.FormUtilLogin();

                            // With no native connection string, the database settings dialog is
                            // shown before parameters and configuration are read from the
                            // database.
                            if (string.IsNullOrEmpty(AppConfig.getStringConexaoNativa()))
                            {
                                using (Forms.Forms.Rotina.FormRotConfBanco frmConf = new Forms.Forms.Rotina.FormRotConfBanco())
                                {
                                    frmConf.ShowDialog();
                                }
                            }

                            GlobalParametro.Load();

                            bool loginlembrar = GlobalParametro.GetValueToBool("AcessoLembrar");
                            string logindigitado = GlobalParametro.GetValueToString("AcessoUsuario");
                            // A remembered user and password let the login below succeed without
                            // showing the login form.
                            string senhadigitado = Component.Infra.Util.Crypto._Decrypt(GlobalParametro.GetValueToString("AcessoSenha"), true);

                            Config config = new BLL.ConfigBLL().getConfig();

                            GlobalConfig.setAtualizarGlobalConfig(config);

                            Zalneren.Entity.ConfigCtb configCtb = new BLL.ConfigBLL().getConfigCtb();

                            GlobalConfig.ConfigCtb = configCtb;

                            //fazer login do usuario
                            Usuario usuarioLogado = new BLL.UsuarioBLL().LoginAcesso(logindigitado, senhadigitado);
                            // The default branch falls back to the branch in the system
                            // configuration when the user has none or the login failed.
                            SigFiliais filialUsuario = usuarioLogado != null
                                ? new BLL.UsuarioBLL().getFilialPadraoDoUsuario(usuarioLogado.Login)
                                : null;
                            GlobalUsuario.Usuario = usuarioLogado;
                            GlobalUsuario.FilialPadraoUsuario = filialUsuario != null ? filialUsuario : config.FilHandle;

                            // Both paths set the log directory, licence and upper-case editing
                            // flag in the same way before running the main form, and a cancelled
                            // login form ends the application.
                            if (usuarioLogado == null)
                            {
                                FrmLogin.ShowDialog();
                                if (FrmLogin.Logado)
                                {
                                    // Mono hands out a read-only copy of the settings, so there the value is not kept.
                                    try
                                    {
                                        System.Configuration.ConfigurationManager.AppSettings["logDirectory"] = GlobalUsuario.PathConfig;
                                    }
                                    catch (NotSupportedException) { }
                                    GlobalConfig.ConfigLicenca = new BLL.LicencaBLL().getLicenca();
                                    Forms.Program.editarCaixaAlta = new BLL.ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
                                    System.Windows.Forms.Application.Run(formularioPrincipal);
                                }
                                else
                                    System.Windows.Forms.Application.Exit();
                            }
                            else
                            {
                                // Mono hands out a read-only copy of the settings, so there the value is not kept.
                                try
                                {
                                    System.Configuration.ConfigurationManager.AppSettings["logDirectory"] = GlobalUsuario.PathConfig;
                                }
                                catch (NotSupportedException) { }
                                GlobalConfig.ConfigLicenca = new BLL.LicencaBLL().getLicenca();
                                Forms.Program.editarCaixaAlta = new BLL.ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
                                System.Windows.Forms.Application.Run(formularioPrincipal);
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any exception from the startup steps above is logged and shown with
                            // its details, and it closes the application.
                            Log.Error(ex.Message);
                            Forms.Controls.ControlMessage.ShowMessageException(ex);
                            Log.Info("------- Application Exit --------");
                            System.Windows.Forms.Application.Exit();
                        }
                    }
                    else
                    {
                        var msg = "Não foi encontrado o arquivo de configurações.\n" + AppConfig.getArquivoConfigSistema();
                        Log.Error(msg);
                        Log.Info("------- Application Exit --------");
                        Forms.Controls.ControlMessage.ShowMessageError(msg);
                        System.Windows.Forms.Application.Exit();
                    }
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                Log.Info("Este programa já está sendo executado!");
                System.Windows.Forms.MessageBox.Show("Este programa já está sendo executado!");
            }
        }
    }
}
