/*
 * A modal message box with three ways out, each reported through DialogResult: Sair gives Cancel,
 * Visualizar gives Yes and Imprimir gives OK. The caller fills the read-only edtMensagem and reads
 * DialogResult after the form closes. When the form is shown it plays the Hand system sound and
 * focuses the Sair button.
 */
using System;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public class FormMessageImprimirVisualizar : FormBase
    {
        public SimpleButton btnFechar;
        public MemoEdit edtMensagem;
        public PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnImprimir;
        public DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private System.ComponentModel.IContainer components = null;

        public FormMessageImprimirVisualizar()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Focusing btnFechar makes Cancel the default keyboard choice, so a stray Enter does not
        /// print.
        /// </summary>
        private void FormMessageImprimirVisualizar_Shown(object sender, EventArgs e)
        {
            System.Media.SystemSounds.Hand.Play();
            btnFechar.Focus();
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
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.edtMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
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
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(262, 2);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 40);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Tag = "0";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // edtMensagem
            // 
            this.edtMensagem.EditValue = "Mensagem";
            this.edtMensagem.Location = new System.Drawing.Point(10, 12);
            this.edtMensagem.Margin = new System.Windows.Forms.Padding(10);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMensagem.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtMensagem.Properties.Appearance.Options.UseFont = true;
            this.edtMensagem.Properties.Appearance.Options.UseForeColor = true;
            this.edtMensagem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtMensagem.Properties.ReadOnly = true;
            this.edtMensagem.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtMensagem.Size = new System.Drawing.Size(322, 91);
            this.edtMensagem.TabIndex = 1;
            this.edtMensagem.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnVisualizar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnFechar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 112);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(344, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisualizar.Appearance.Options.UseFont = true;
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizar.Image = Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizar.Location = new System.Drawing.Point(102, 2);
            this.btnVisualizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(80, 40);
            this.btnVisualizar.TabIndex = 1;
            this.btnVisualizar.Tag = "-1";
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar o relatório";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Image = Zalneren.Forms.Properties.Resources.printer;
            this.btnImprimir.Location = new System.Drawing.Point(182, 2);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 40);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Tag = "-1";
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir o relatório";
            this.btnImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FormMessageImprimirVisualizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(344, 156);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.edtMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormMessageImprimirVisualizar";
            this.Text = "ATENÇÃO";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FormMessageImprimirVisualizar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
