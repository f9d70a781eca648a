/*
 * Static helpers for the desktop app's dialogs: a wait window and a wait-with-progress window,
 * plus message boxes, an exception dialog, a save-file dialog and a text input box. Each wait
 * window lives in a static field, so Show, Increment and Close calls made from anywhere act on the
 * same instance. Each Close call clears its field, so the next Show builds a fresh form.
 */
using DevExpress.XtraEditors;
using Zalneren.Bi;
using Zalneren.Bi.Properties;
using System;
using System.Windows.Forms;

namespace Zalneren.Bi.Infra
{
	
	public class ControlMessage
	{
		
		/// <summary>
		/// Null means no wait form is open; the Show methods reuse an open one and only replace its
		/// text.
		/// </summary>
		private static FormMessageWait form;

		private static FormMessageWaitProgress formProgress;

		public static void ShowMessageWait(string mensage)
		{
			if (form == null)
			{
				form = new FormMessageWait();
			}
			form.Mensagem = mensage;
			form.Show();
			// Update repaints at once, so the text appears even if the caller then blocks the UI
			// thread.
			form.Update();
		}

		public static void ShowMessageWait()
		{
			if (form == null)
			{
				form = new FormMessageWait();
			}
			form.Mensagem = ResourceMessage.AguardeCarregandoSistema;
			// Only this overload sets TopMost, and a form it creates stays TopMost if the other
			// overload later reuses it.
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

		public static void ShowMessageWaitProgress(string mensage)
		{
			if (formProgress == null)
			{
				formProgress = new FormMessageWaitProgress();
			}
			formProgress.Mensagem = mensage;
			formProgress.SetInfoProgressBar(0, 0);
			formProgress.Show();
			formProgress.Update();
		}

		public static void ShowMessageWaitProgress(string mensage, int valueStart, int valueEnd)
		{
			if (formProgress == null)
			{
				formProgress = new FormMessageWaitProgress();
			}
			formProgress.Mensagem = mensage;
			formProgress.SetInfoProgressBar(valueStart, valueEnd);
			formProgress.Show();
			formProgress.Update();
		}

		public static void IncrementMessageWaitProgress(int value)
		{
			// Incrementing with no progress form open does nothing instead of failing.
			if (formProgress == null)
			{
				return;
			}
			formProgress.Increment(value);
			formProgress.Update();
		}

		public static void CloseMessageWaitProgress()
		{
			if (formProgress != null)
			{
				formProgress.Close();
				formProgress = null;
			}
		}

		public static DialogResult ShowMessageException(Exception e)
		{
			// The using block disposes the dialog after ShowDialog returns.
			using (FormMessageException formMessageException = new FormMessageException())
			{
				formMessageException.SetException(e);
				return formMessageException.ShowDialog();
			}
		}

		public static void ShowMessage(string message)
		{
			MessageBox.Show(message, "EvdeNixAdmin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}

		public static void ShowMessageError(string message)
		{
			MessageBox.Show(message, "EvdeNixAdmin", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
		}

		public static void ShowMessageInformation(string message)
		{
			MessageBox.Show(message, "EvdeNixAdmin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}

		public static bool ShowMessageConfirmation(string message)
		{
			return XtraMessageBox.Show(message, ResourceMessage.Atencao, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
		}

		public static bool ShowMessageConfirmationDefaultNo(string message)
		{
			// Button2 makes No the default, so pressing Enter declines; the method above defaults
			// to Yes.
			return XtraMessageBox.Show(message, ResourceMessage.Atencao, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		public static string ShowSaveFileDialog(string title, string fileName, string filter)
		{
			// Strips the extension: for "report.xlsx" the last dot is at 6, num is 7, and "report"
			// is kept. With no dot, num is 0 and the name is unchanged.
			int num = fileName.LastIndexOf(".") + 1;
			if (num > 0)
			{
				fileName = fileName.Substring(0, num - 1);
			}
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Title = ResourceMessage.ExportarPara + title;
				saveFileDialog.FileName = fileName;
				saveFileDialog.Filter = filter;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					return saveFileDialog.FileName;
				}
			}
			// An empty string means the user cancelled.
			return "";
		}

		public static string InputBox(string title, string message, string field, string defaultvalue = "")
		{
			// On cancel the result is "" and not defaultvalue.
			string value = "";
			using (FormUtilInputBox formUtilInputBox = new FormUtilInputBox())
			{
				formUtilInputBox.Title = title;
				formUtilInputBox.Message = message;
				formUtilInputBox.Field = field;
				formUtilInputBox.Value = defaultvalue;
				if (formUtilInputBox.ShowDialog() == DialogResult.OK)
				{
					value = formUtilInputBox.Value;
				}
			}
			return value;
		}
		
	}
}
