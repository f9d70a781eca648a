/*
 * A borderless, always-on-top window with a fixed bold heading, one line of text and a progress
 * bar. Callers set the range through ValorInicialProgressBar and ValorMaximoProgressBar, move the
 * bar through ProgressoProgressBar and replace the text through Mensagem. Each property reads and
 * writes a designer-built control directly and keeps no state of its own. Because of that, every
 * property needs InitializeComponent to have run first, which the constructor does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class FormMessageProgress : FormBase
    {
        #region [ Construtores ]

        public FormMessageProgress()
        {
            InitializeComponent();
        }

        #endregion

        #region [ Propriedades Publicas ]

        public String Mensagem
        {
            get { return this.edtMensagem.Text; }
            set { this.edtMensagem.Text = value; }
        }

        public int ValorInicialProgressBar
        {
            get { return this.pbcMessage.Properties.Minimum; }
            set { this.pbcMessage.Properties.Minimum = value; }
        }

        public int ValorMaximoProgressBar
        {
            get { return this.pbcMessage.Properties.Maximum; }
            set { this.pbcMessage.Properties.Maximum = value; }
        }

        public int ProgressoProgressBar
        {
            get { return this.pbcMessage.Position; }
            set { this.pbcMessage.Position = value; }
        }

        #endregion

        #region [ Windows Form Designer generated code ]

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl edtMensagem;
        private DevExpress.XtraEditors.ProgressBarControl pbcMessage;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base form release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pbcMessage = new DevExpress.XtraEditors.ProgressBarControl();
            this.edtMensagem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.Azure;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BorderColor = Color.Silver;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.Controls.Add(this.pbcMessage);
            this.panelControl1.Controls.Add(this.edtMensagem);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(295, 77);
            this.panelControl1.TabIndex = 0;
            // 
            // pbcMessage
            // 
            this.pbcMessage.Location = new Point(6, 47);
            this.pbcMessage.Name = "pbcMessage";
            this.pbcMessage.Properties.Step = 1;
            this.pbcMessage.Size = new Size(284, 23);
            this.pbcMessage.TabIndex = 3;
            // 
            // edtMensagem
            // 
            this.edtMensagem.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtMensagem.Appearance.Options.UseFont = true;
            this.edtMensagem.Location = new Point(12, 27);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Size = new Size(51, 13);
            this.edtMensagem.TabIndex = 2;
            this.edtMensagem.Text = "Mensagem";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(11, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(152, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Aguarde o processamento.";
            // 
            // FormMessageProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(295, 77);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "FormMessageProgress";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "Mensagem";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcMessage.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
