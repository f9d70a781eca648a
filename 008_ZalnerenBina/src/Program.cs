using System;
using System.Threading;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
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
            // Unhandled UI-thread exceptions go to CustomExceptionHandler and do not end the process.
            Application.ThreadException += new CustomExceptionHandler().OnThreadException;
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

        internal class CustomExceptionHandler
        {
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                DialogResult result = DialogResult.Cancel;
                try
                {
                    result = ControlMessage.ShowMessageException(t.Exception);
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
                if (result == DialogResult.Abort)
                    Application.Exit();
            }
        }
    }
}
