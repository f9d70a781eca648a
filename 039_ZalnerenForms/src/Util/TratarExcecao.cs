/*
 * Shows any exception to the user through ControlMessage and closes the application when the user
 * answers Abort.
 */
using System;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public static class TratarExcecao
    {
        public static void Executar (Exception e)
        {
            var ex = Funcoes.TratarException(e, 999, 0);
            var dr = DialogResult.None;

            // For this HResult, a fixed lost-connection message replaces the exception's own text.
            if (ex.HResult == -2147467259) // não conseguiu conectar com o banco de dados
            {
                dr = ControlMessage.ShowMessageException(new Exception("O sistema perdeu a conexão com o Banco de Dados. Verifique!!!"));
            }
            else
            {
                dr = ControlMessage.ShowMessageException(ex);
            }

            if (dr == DialogResult.Abort)
                Application.Exit();
        }
    }
}
