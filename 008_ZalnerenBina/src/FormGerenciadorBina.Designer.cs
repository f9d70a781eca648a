namespace Zalneren.Bina
{
    partial class FormGerenciadorBina
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGerenciadorBina));
            this.ntfBina = new System.Windows.Forms.NotifyIcon();
            this.lstHistoricoLigacao = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sbLimparHistorico = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sbAtenderLigacao = new DevExpress.XtraEditors.SimpleButton();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.edtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.sbConfigurar = new DevExpress.XtraEditors.SimpleButton();
            this.lblLiberacaoModulo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ntfBina
            // 
            this.ntfBina.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ntfBina.BalloonTipText = "Zalneren Bina";
            this.ntfBina.BalloonTipTitle = "Zalneren Bina";
            this.ntfBina.Icon = ((System.Drawing.Icon)(resources.GetObject("ntfBina.Icon")));
            this.ntfBina.Text = "Zalneren Bina";
            this.ntfBina.Visible = true;
            this.ntfBina.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // lstHistoricoLigacao
            // 
            this.lstHistoricoLigacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstHistoricoLigacao.FormattingEnabled = true;
            this.lstHistoricoLigacao.HorizontalScrollbar = true;
            this.lstHistoricoLigacao.Location = new System.Drawing.Point(0, 0);
            this.lstHistoricoLigacao.Name = "lstHistoricoLigacao";
            this.lstHistoricoLigacao.Size = new System.Drawing.Size(242, 222);
            this.lstHistoricoLigacao.TabIndex = 0;
            this.lstHistoricoLigacao.Click += new System.EventHandler(this.lstHistoricoLigacao_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sbLimparHistorico);
            this.panel1.Controls.Add(this.lstHistoricoLigacao);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 222);
            this.panel1.TabIndex = 1;
            // 
            // sbLimparHistorico
            // 
            this.sbLimparHistorico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sbLimparHistorico.Location = new System.Drawing.Point(0, 186);
            this.sbLimparHistorico.Name = "sbLimparHistorico";
            this.sbLimparHistorico.Size = new System.Drawing.Size(242, 36);
            this.sbLimparHistorico.TabIndex = 1;
            this.sbLimparHistorico.Text = "Limpar Histórico";
            this.sbLimparHistorico.Click += new System.EventHandler(this.sbLimparHistorico_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblLiberacaoModulo);
            this.panel2.Controls.Add(this.sbAtenderLigacao);
            this.panel2.Controls.Add(this.lblTelefone);
            this.panel2.Controls.Add(this.edtTelefone);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.edtNome);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(242, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 222);
            this.panel2.TabIndex = 2;
            // 
            // sbAtenderLigacao
            // 
            this.sbAtenderLigacao.Location = new System.Drawing.Point(14, 77);
            this.sbAtenderLigacao.Name = "sbAtenderLigacao";
            this.sbAtenderLigacao.Size = new System.Drawing.Size(473, 34);
            this.sbAtenderLigacao.TabIndex = 4;
            this.sbAtenderLigacao.Text = "F4 - Atender Ligação";
            this.sbAtenderLigacao.Click += new System.EventHandler(this.sbAtenderLigacao_Click);
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(11, 15);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Size = new System.Drawing.Size(52, 13);
            this.lblTelefone.TabIndex = 3;
            this.lblTelefone.Text = "Telefone:";
            // 
            // edtTelefone
            // 
            this.edtTelefone.Location = new System.Drawing.Point(69, 12);
            this.edtTelefone.Name = "edtTelefone";
            this.edtTelefone.Size = new System.Drawing.Size(187, 20);
            this.edtTelefone.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nome:";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(69, 38);
            this.edtNome.Name = "edtNome";
            this.edtNome.Size = new System.Drawing.Size(418, 20);
            this.edtNome.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.sbConfigurar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(242, 186);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(504, 36);
            this.panel3.TabIndex = 3;
            // 
            // sbConfigurar
            // 
            this.sbConfigurar.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbConfigurar.Location = new System.Drawing.Point(391, 0);
            this.sbConfigurar.Name = "sbConfigurar";
            this.sbConfigurar.Size = new System.Drawing.Size(111, 34);
            this.sbConfigurar.TabIndex = 0;
            this.sbConfigurar.Text = "Configurar";
            this.sbConfigurar.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblLiberacaoModulo
            // 
            this.lblLiberacaoModulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiberacaoModulo.Location = new System.Drawing.Point(19, 135);
            this.lblLiberacaoModulo.Name = "lblLiberacaoModulo";
            this.lblLiberacaoModulo.Size = new System.Drawing.Size(468, 23);
            this.lblLiberacaoModulo.TabIndex = 5;
            this.lblLiberacaoModulo.Text = "Entre em contato com a Zalneren para liberação deste módulo.";
            this.lblLiberacaoModulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLiberacaoModulo.Visible = false;
            // 
            // FormGerenciadorBina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 222);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormGerenciadorBina";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Histórico de Ligações - Zalneren Bina";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGerenciadorBina_KeyDown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.NotifyIcon ntfBina;
        private System.Windows.Forms.ListBox lstHistoricoLigacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTelefone;
        private DevExpress.XtraEditors.TextEdit edtTelefone;
        private DevExpress.XtraEditors.SimpleButton sbLimparHistorico;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton sbConfigurar;
        private DevExpress.XtraEditors.SimpleButton sbAtenderLigacao;
        private System.Windows.Forms.Label lblLiberacaoModulo;
    }
}
