using System;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Bina
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Unhandled UI-thread exceptions go to Trade's CustomExceptionHandler and do not end the process.
            Application.ThreadException += new Forms.Program.CustomExceptionHandler().OnThreadException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (string.IsNullOrEmpty(AppConfig.getStringConexaoNativa()))
            {
                using (FormRotConfBanco frmConfBanco = new FormRotConfBanco(false))
                {
                    frmConfBanco.ShowDialog();
                }
            }

            FormUtilLogin frmLogin = new FormUtilLogin(false);
            frmLogin.ShowDialog();

            if (frmLogin.Logado)
            {
                GlobalConfig.ConfigLicenca = new BLL.LicencaBLL().getLicenca();
                Forms.Program.editarCaixaAlta = new BLL.ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
                Application.Run(new FormGerenciadorBina());
            }
        }
    }
}
