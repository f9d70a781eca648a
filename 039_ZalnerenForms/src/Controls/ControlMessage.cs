using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Controls
{
    /// <summary>
    /// Message boxes and the wait window of the ERP screens (the custom control library
    /// Zalneren.Forms.Controls, missing from the first commit). Written after the same class of the
    /// BI program (Zalneren.Bi.Infra.ControlMessage), with the ERP's own wait window.
    /// </summary>
    public class ControlMessage
    {
        private const string Titulo = "Trade";

        /// <summary>
        /// Only one wait window exists at a time; repeated Show calls reuse it and just replace the
        /// text.
        /// </summary>
        private static FormMessageWait form;

        public static void ShowMessageWait(string mensage = "Aguarde...")
        {
            // A window already disposed is gone: a new one is made.
            if (form == null || form.IsDisposed)
                form = new FormMessageWait();
            form.Mensagem = mensage;
            form.Show();
            form.Update();
        }

        public static void CloseMessageWait()
        {
            // The window is let go before it goes, so a call made meanwhile finds none to close
            // and a new wait makes a new window. It goes by Dispose alone: Mono's Close gives the
            // focus back to the form active when it closes (the main window, while the screen that
            // asked for the wait is still in its Load), whose screen then takes Validated again on
            // its field (the card panel opened its card a second time inside the first one's Load);
            // and Mono ignores Close() while a modal screen is the active form.
            var aberta = form;
            form = null;
            if (aberta != null && !aberta.IsDisposed)
                aberta.Dispose();
        }

        public static DialogResult ShowMessageException(Exception e)
        {
            using (Zalneren.Form.Form.Util.FormMessageException formMessageException = new Zalneren.Form.Form.Util.FormMessageException())
            {
                formMessageException.SetException(e);
                return formMessageException.ShowDialog();
            }
        }

        /// <summary>The exception window, as the Foods order screens show a failed lookup.</summary>
        public static DialogResult ShowMessageDiscod(Exception e) => ShowMessageException(e);

        /// <summary>The exception's text in an information box (a list of results, not a failure).</summary>
        public static void ShowMessageExceptionInformation(Exception e) => ShowMessageInformation(e.Message);

        public static void ShowMessage(string message)
        {
            XtraMessageBox.Show(message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageExclamation(string message)
        {
            XtraMessageBox.Show(message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowMessageError(string message)
        {
            XtraMessageBox.Show(message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowMessageInformation(string message)
        {
            XtraMessageBox.Show(message, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool ShowMessageConfirmation(string message)
        {
            // Yes is the default button, so Enter confirms.
            return XtraMessageBox.Show(message, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
        }

        /// <summary>Path chosen for an export, or an empty string when the user cancels.</summary>
        public static string ShowSaveFileDialog(string title, string fileName, string filter)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Exportar para " + title;
                saveFileDialog.FileName = fileName;
                saveFileDialog.Filter = filter;
                return saveFileDialog.ShowDialog() == DialogResult.OK ? saveFileDialog.FileName : "";
            }
        }

        /// <summary>Text typed by the user, or an empty string when the user cancels.</summary>
        public static string InputBox(string title, string message, string field, string defaultvalue = "")
        {
            using (Zalneren.Forms.Forms.Util.FormUtilInputBox formUtilInputBox = new Zalneren.Forms.Forms.Util.FormUtilInputBox())
            {
                formUtilInputBox.Title = title;
                formUtilInputBox.Message = message;
                formUtilInputBox.Field = field;
                formUtilInputBox.Value = defaultvalue;
                return formUtilInputBox.ShowDialog() == DialogResult.OK ? formUtilInputBox.Value : "";
            }
        }

        /// <summary>
        /// Captures the whole screen to a PNG file in the temporary folder and returns its path;
        /// the caller sends it on and deletes it.
        /// </summary>
        public static string PrintScreen()
        {
            Rectangle area = Screen.PrimaryScreen.Bounds;
            string arquivo = Path.Combine(Path.GetTempPath(), "Trade_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png");
            using (Bitmap imagem = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(imagem))
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                imagem.Save(arquivo, ImageFormat.Png);
            }
            return arquivo;
        }

        public static bool ShowMessageConfirmationDefaultNo(string message)
        {
            // No is the default button, so pressing Enter declines.
            return XtraMessageBox.Show(message, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
