/*
 * Starts the microterminal desktop application: it requires the system configuration file to
 * exist, installs a handler for unhandled UI-thread exceptions, sets the pt-BR culture with a
 * dd/MM/yyyy short date pattern and enables skins. If no native connection string is configured it
 * first shows the database configuration dialog, then the login dialog. Only after a successful
 * login does it load the license and the uppercase-editing parameter and run the main form. Any
 * exception during startup is shown to the user and the application exits.
 */
using System;
using System.Globalization;
using System.IO;
using System.Configuration;
using System.Windows.Forms;
using System.Threading;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.Utils;
using Zalneren.Util;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;

namespace Zalneren.Microterminal
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (File.Exists(AppConfig.getArquivoConfigSistema()))
            {
                try
                {
                    CustomExceptionHandler ceh = new CustomExceptionHandler();
                    // Subscribed before any dialog is shown, so exceptions raised on this thread's
                    // message loop during configuration and login already reach this handler.
                    Application.ThreadException += new ThreadExceptionEventHandler(ceh.OnThreadException);

                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                    // The clone with the changed pattern replaces this culture, so short dates
                    // always show two-digit day and month followed by a four-digit year.
                    CultureInfo oldCI = System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
                    CultureInfo newCI = (CultureInfo)oldCI.Clone();
                    newCI.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    Thread.CurrentThread.CurrentCulture = newCI;

                    BonusSkins.Register();
                    SkinManager.EnableFormSkins();
                    // These calls come before any form is constructed below, since text rendering
                    // defaults must be set before the first window exists.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    FormServidorMicroterminal frmMicroterminal = new FormServidorMicroterminal();
                    FormUtilLogin frmlogin = new FormUtilLogin();

                    string stConexao = AppConfig.getStringConexaoNativa();

                    if (string.IsNullOrEmpty(stConexao))
                    {
                        // The login dialog follows regardless of how this configuration dialog is
                        // closed.
                        using (FormRotConfBanco frmConfBanco = new FormRotConfBanco(false))
                        {
                            frmConfBanco.ShowDialog();
                        }
                    }

                    frmlogin.ShowDialog();

                    // Without a login the main form created above is never run.
                    if (frmlogin.Logado)
                    {
                        // The log directory is redirected only after a successful login, since it
                        // depends on the logged-in user's configuration path.
                        // Mono hands out a read-only copy of the settings, so there the value is not kept.
                        try
                        {
                            ConfigurationManager.AppSettings["logDirectory"] = GlobalUsuario.PathConfig;
                        }
                        catch (NotSupportedException) { }

                        GlobalConfig.ConfigLicenca = new LicencaBLL().getLicenca();
                        // If the parameter lookup returned null, ToUpper would throw and the outer
                        // catch would show the error and exit.
                        Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();

                        // Blocks until the main form closes.
                        Application.Run(frmMicroterminal);
                    }
                    else
                        Application.Exit();
                }
                catch (Exception e)
                {
                    ControlMessage.ShowMessageException(e);
                    Application.Exit();
                }
            }
            else
            {
                // The expected path is shown after a line break so the user can see which file is
                // missing.
                ControlMessage.ShowMessageError("Não foi encontrado o arquivo de configurações.\n" + AppConfig.getArquivoConfigSistema());
                Application.Exit();
            }
        }

        internal class CustomExceptionHandler
        {
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                // Defaults to Cancel so a failure of the dialog itself never counts as Abort; that
                // path exits through the catch instead.
                DialogResult result = DialogResult.Cancel;
                try
                {
                    result = this.ShowThreadExceptionDialog(t.Exception);
                }
                catch
                {
                    try
                    {
                        ControlMessage.ShowMessageError("Erro Fatal.\nA aplicação será finalizada.");
                    }
                    finally
                    {
                        Application.Exit();
                    }
                }

                // Any other choice lets the application keep running after the exception.
                if (result == DialogResult.Abort) { Application.Exit(); }
            }

            private DialogResult ShowThreadExceptionDialog(Exception e)
            {
                // Returns whichever button the user chose in the exception message.
                return ControlMessage.ShowMessageException(e);
            }
        }
    }
}
