/*
 * Sets the thread's UI and formatting cultures to pt-BR with a dd/MM/yyyy short date pattern,
 * shows the login dialog modally, and runs the script updater form only when that dialog returns
 * OK.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Zalneren.Atualizador
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");

            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The clone takes the custom short date pattern and then becomes the current culture,
            // leaving the first pt-BR object unmodified.
            CultureInfo ci1 = (CultureInfo)ci.Clone();
            ci1.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = ci1;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var frmLogin = new Atualizador.Telas.FormLogin();
            if (frmLogin.ShowDialog() == DialogResult.OK)
                Application.Run(new Atualizador.Telas.FormAtualizadorScripts());
            else
                Application.Exit();
        }
    }
}
