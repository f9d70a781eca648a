using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Zalneren.Atualizador.Classes
{
    public class ControlMessage
    {
        #region ShowMessageWait

        static Telas.FormMessageWait form = null;
        public static void ShowMessageWait(string mensage)
        {
            if (form == null)
            {
                form = new Telas.FormMessageWait();
            }
            form.Mensagem = mensage;
            form.Show();
            form.Update();
        }

        public static void ShowMessageWait()
        {
            if (form == null)
            {
                form = new Telas.FormMessageWait();
            }
            form.Mensagem = "Carregando o sistema, aguarde ...";
            form.TopMost = true;
            form.Show();
            form.Update();
        }

        public static void CloseMessageWait()
        {
            if (form != null)
            {
                form.Close();
                form = null;
            }
        }

        #endregion

        #region ShowMessage

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, "Atualizador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        public static void ShowMessageError(string message)
        {
            MessageBox.Show(message, "Atualizador", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public static void ShowMessageInformation(string message)
        {
            MessageBox.Show(message, "Atualizador", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        #endregion

        #region ShowMessageValidation

        public static bool ShowMessageConfirmation(string message)
        {
            return XtraMessageBox.Show(message, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        public static bool ShowMessageConfirmationDefaultNo(string message)
        {
            return XtraMessageBox.Show(message, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        #endregion

        #region ShowFileDialog

        public static string ShowSaveFileDialog(string title, string fileName, string filter)
        {
            int indOf = fileName.LastIndexOf(".") + 1;
            if (indOf > 0)
            {
                fileName = fileName.Substring(0, indOf - 1);
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Exportar para " + title;
            sfd.FileName = fileName;
            sfd.Filter = filter;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            return "";
        }

        #endregion
    }
}
