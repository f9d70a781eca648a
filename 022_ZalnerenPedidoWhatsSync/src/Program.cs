using System;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.PedidoWhats.Sync
{
    static class Program
    {
        /// <summary>
        /// Runs beside Trade.exe, on its settings file and database: the database setup when no
        /// connection is stored, the login (the form reads the user and the licence), then the
        /// tray form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (string.IsNullOrEmpty(AppConfig.getStringConexaoNativa()))
            {
                using (var formConfigConexaoBanco = new Forms.Forms.Rotina.FormRotConfBanco())
                    formConfigConexaoBanco.ShowDialog();
            }

            var formLogin = new FormUtilLogin();
            formLogin.ShowDialog();
            if (!formLogin.Logado)
                return;

            GlobalConfig.ConfigLicenca = new BLL.LicencaBLL().getLicenca();
            Application.Run(new FormPedidoWhatsSync());
        }
    }
}
