/*
 * Starts the point-of-sale application. It first needs the system configuration file; without it,
 * it shows an error and exits. It then installs a UI exception handler, sets a pt-BR culture and
 * registers skins. If no native connection string exists, it asks for the database settings, then
 * shows the login form. Only after a successful login does it load the license and parameters and
 * run the main PDV form.
 */
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using Zalneren.BLL;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Pdv
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (System.IO.File.Exists(AppConfig.getArquivoConfigSistema()))
            {
                try
                {
                    var handler = new CustomExceptionHandler();
                    // With a ThreadException handler attached, exceptions raised inside the
                    // message loop go to this handler. The surrounding catch does not see them.
                    Application.ThreadException += handler.OnThreadException;
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                    var CurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                    // The short date pattern is changed on a clone and the clone is then set as
                    // the thread culture. The result is dates such as 05/03/2024 shown as
                    // day/month/year.
                    var culture = (CultureInfo)CurrentCulture.Clone();
                    culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    Thread.CurrentThread.CurrentCulture = culture;
                    BonusSkins.Register();
                    SkinManager.EnableFormSkins();
                    // Registers the skins in SkinZalneren's assembly so "Zalneren PDV" can be
                    // applied after login.
                    Assembly asm = typeof(SkinZalneren).Assembly;
                    SkinManager.Default.RegisterAssembly(asm);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    var _frmPdv = new FormPdv_v3();
                    var _frmLogin = new FormUtilLogin();
                    string conexaoNativa = AppConfig.getStringConexaoNativa();
                    if (string.IsNullOrEmpty(conexaoNativa))
                    {
                        // Runs before login, which presumably needs a database connection.
                        using (var f = new FormRotConfBanco(false))
                            f.ShowDialog();
                    }
                    _frmLogin.ShowDialog();
                    if (_frmLogin.Logado)
                    {
                        // This skin name must match one registered from SkinZalneren's assembly
                        // above.
                        UserLookAndFeel.Default.SetSkinStyle("Zalneren PDV");
                        // Mono hands out a read-only copy of the settings, so there the value is not kept.
                        try
                        {
                            System.Configuration.ConfigurationManager.
                                AppSettings["logDirectory"] = GlobalUsuario.PathConfig;
                        }
                        catch (NotSupportedException) { }
                        GlobalConfig.ConfigLicenca = new LicencaBLL().getLicenca();
                        // The parameter value is upper-cased so later comparisons do not depend on
                        // how it was stored.
                        Forms.Program.editarCaixaAlta =
                            new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();

                        Application.Run(_frmPdv);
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
                ControlMessage.ShowMessageError($"Não foi encontrado o arquivo de configurações." +
                    $"\n{AppConfig.getArquivoConfigSistema()}");
                Application.Exit();
            }
        }

        internal class CustomExceptionHandler
        {
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                // Defaults to Cancel, so the Abort check below fails when the dialog itself threw.
                DialogResult result = DialogResult.Cancel;
                try
                {
                    result = ShowThreadExceptionDialog(t.Exception);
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
                // Only an Abort answer from the exception dialog ends the application. Any other
                // answer lets the message loop continue.
                if (result == DialogResult.Abort)
                    Application.Exit();
            }

            private DialogResult ShowThreadExceptionDialog(Exception e)
            {
                return ControlMessage.ShowMessageException(e);
            }
        }
    }
}
