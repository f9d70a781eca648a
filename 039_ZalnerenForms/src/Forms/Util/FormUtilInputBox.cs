/*
 * Modal prompt for one line of text. The caller sets Title, Message and an initial Value, shows
 * the form, and reads Value after it closes. Load copies those properties into the caption, label
 * and editor, Shown focuses the editor, and each button writes Value before closing.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Util
{
    public class FormUtilInputBox : Zalneren.Forms.Util.FormUtil
	{
		private DevExpress.XtraEditors.TextEdit edtValue;
		private DevExpress.XtraEditors.LabelControl lblMessage;
		private DevExpress.XtraEditors.SimpleButton btnConfirmar;
		private DevExpress.XtraEditors.SimpleButton btnCancelar;
		private System.ComponentModel.IContainer components = null;

		public string Value { get; set; }
		public string Message { get; set; }
		public string Field { get; set; }
		public string Title { get; set; }

		public FormUtilInputBox()
		{
			InitializeComponent();
		}
		
		private void btnConfirmar_Click(object sender, EventArgs e)
		{
			// An empty entry keeps the dialog open, names Field in the warning and puts focus back
			// in the editor.
			if (string.IsNullOrEmpty(edtValue.Text))
			{
				ControlMessage.ShowMessage(string.Format("O campo {0} deve ser informado", Field));
				edtValue.Focus();
			}
			else
			{
				Value = edtValue.Text;
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			// Cancel also closes with DialogResult.OK, so callers tell it apart from a confirm
			// only by the empty Value.
			Value = string.Empty;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void FormUtilInputBox_Load(object sender, EventArgs e)
		{
			Text = Title;
			lblMessage.Text = Message;
			edtValue.Text = Value;
		}

		private void FormUtilInputBox_Shown(object sender, EventArgs e)
		{
			edtValue.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblMessage = new DevExpress.XtraEditors.LabelControl();
			this.edtValue = new DevExpress.XtraEditors.TextEdit();
			this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
			this.panelControlPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnFechar
			// 
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFechar.Location = new System.Drawing.Point(5, 5);
			this.btnFechar.Visible = false;
			// 
			// panelControlPrincipal
			// 
			this.panelControlPrincipal.Controls.Add(this.edtValue);
			this.panelControlPrincipal.Controls.Add(this.lblMessage);
			this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControlPrincipal.Size = new System.Drawing.Size(480, 70);
			this.panelControlPrincipal.TabIndex = 0;
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Controls.Add(this.btnConfirmar);
			this.panelControlBarra.Controls.Add(this.btnCancelar);
			this.panelControlBarra.Location = new System.Drawing.Point(0, 72);
			this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
			this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 70);
			this.panelControlLinhaBottom.TabIndex = 1;
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 14);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(165, 13);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "Informe a mensagem a ser exibida";
			// 
			// edtValue
			// 
			this.edtValue.Location = new System.Drawing.Point(12, 31);
			this.edtValue.Name = "edtValue";
			this.edtValue.Size = new System.Drawing.Size(456, 20);
			this.edtValue.TabIndex = 1;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
			this.btnConfirmar.Location = new System.Drawing.Point(325, 5);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(75, 26);
			this.btnConfirmar.TabIndex = 0;
			this.btnConfirmar.Text = "&Confirmar";
			this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnCancelar.Image = Zalneren.Forms.Properties.Resources.close;
			this.btnCancelar.Location = new System.Drawing.Point(400, 5);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(75, 26);
			this.btnCancelar.TabIndex = 1;
			this.btnCancelar.Text = "&Sair";
			this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// FormUtilInputBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(480, 108);
			this.Name = "FormUtilInputBox";
			this.Load += new System.EventHandler(this.FormUtilInputBox_Load);
			this.Shown += new System.EventHandler(this.FormUtilInputBox_Shown);
			((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
			this.panelControlPrincipal.ResumeLayout(false);
			this.panelControlPrincipal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValue.Properties)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
