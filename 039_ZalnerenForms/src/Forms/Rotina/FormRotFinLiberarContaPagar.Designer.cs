namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotFinLiberarContaPagar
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpInfoBloqueio = new DevExpress.XtraEditors.GroupControl();
            this.edtBloqueioUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblBloqueioHora = new DevExpress.XtraEditors.LabelControl();
            this.edtBloqueioHora = new DevExpress.XtraEditors.TextEdit();
            this.edtBloqueioData = new DevExpress.XtraEditors.TextEdit();
            this.lblBloqueioUsuario = new DevExpress.XtraEditors.LabelControl();
            this.edtBloqueioMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.lblBloqueioData = new DevExpress.XtraEditors.LabelControl();
            this.lblBloqueioMotivo = new DevExpress.XtraEditors.LabelControl();
            this.grpInfoLiberacao = new DevExpress.XtraEditors.GroupControl();
            this.edtLiberacaoUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblLiberacaoHora = new DevExpress.XtraEditors.LabelControl();
            this.edtLiberacaoHora = new DevExpress.XtraEditors.TextEdit();
            this.edtLiberacaoData = new DevExpress.XtraEditors.TextEdit();
            this.lblLiberacaoUsuario = new DevExpress.XtraEditors.LabelControl();
            this.edtLiberacaoJustificativa = new DevExpress.XtraEditors.MemoEdit();
            this.lblLiberacaoData = new DevExpress.XtraEditors.LabelControl();
            this.lblLiberacaoJustificativa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoBloqueio)).BeginInit();
            this.grpInfoBloqueio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoLiberacao)).BeginInit();
            this.grpInfoLiberacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoJustificativa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 337);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(534, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(369, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(449, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpInfoBloqueio
            // 
            this.grpInfoBloqueio.Controls.Add(this.edtBloqueioUsuario);
            this.grpInfoBloqueio.Controls.Add(this.lblBloqueioHora);
            this.grpInfoBloqueio.Controls.Add(this.edtBloqueioHora);
            this.grpInfoBloqueio.Controls.Add(this.edtBloqueioData);
            this.grpInfoBloqueio.Controls.Add(this.lblBloqueioUsuario);
            this.grpInfoBloqueio.Controls.Add(this.edtBloqueioMotivo);
            this.grpInfoBloqueio.Controls.Add(this.lblBloqueioData);
            this.grpInfoBloqueio.Controls.Add(this.lblBloqueioMotivo);
            this.grpInfoBloqueio.Location = new System.Drawing.Point(12, 12);
            this.grpInfoBloqueio.Name = "grpInfoBloqueio";
            this.grpInfoBloqueio.Size = new System.Drawing.Size(505, 194);
            this.grpInfoBloqueio.TabIndex = 0;
            this.grpInfoBloqueio.Text = "Informações sobre o Bloqueio";
            // 
            // edtBloqueioUsuario
            // 
            this.edtBloqueioUsuario.EditValue = "";
            this.edtBloqueioUsuario.Location = new System.Drawing.Point(319, 27);
            this.edtBloqueioUsuario.Name = "edtBloqueioUsuario";
            this.edtBloqueioUsuario.Properties.ReadOnly = true;
            this.edtBloqueioUsuario.Size = new System.Drawing.Size(88, 20);
            this.edtBloqueioUsuario.StyleController = this.styleController;
            this.edtBloqueioUsuario.TabIndex = 5;
            this.edtBloqueioUsuario.TabStop = false;
            // 
            // lblBloqueioHora
            // 
            this.lblBloqueioHora.Location = new System.Drawing.Point(170, 31);
            this.lblBloqueioHora.Name = "lblBloqueioHora";
            this.lblBloqueioHora.Size = new System.Drawing.Size(30, 13);
            this.lblBloqueioHora.TabIndex = 2;
            this.lblBloqueioHora.Text = "Hora :";
            // 
            // edtBloqueioHora
            // 
            this.edtBloqueioHora.Location = new System.Drawing.Point(204, 27);
            this.edtBloqueioHora.Name = "edtBloqueioHora";
            this.edtBloqueioHora.Properties.ReadOnly = true;
            this.edtBloqueioHora.Size = new System.Drawing.Size(59, 20);
            this.edtBloqueioHora.StyleController = this.styleController;
            this.edtBloqueioHora.TabIndex = 3;
            this.edtBloqueioHora.TabStop = false;
            // 
            // edtBloqueioData
            // 
            this.edtBloqueioData.Location = new System.Drawing.Point(83, 27);
            this.edtBloqueioData.Name = "edtBloqueioData";
            this.edtBloqueioData.Properties.ReadOnly = true;
            this.edtBloqueioData.Size = new System.Drawing.Size(76, 20);
            this.edtBloqueioData.StyleController = this.styleController;
            this.edtBloqueioData.TabIndex = 1;
            this.edtBloqueioData.TabStop = false;
            // 
            // lblBloqueioUsuario
            // 
            this.lblBloqueioUsuario.Location = new System.Drawing.Point(272, 31);
            this.lblBloqueioUsuario.Name = "lblBloqueioUsuario";
            this.lblBloqueioUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblBloqueioUsuario.TabIndex = 4;
            this.lblBloqueioUsuario.Text = "Usuário :";
            // 
            // edtBloqueioMotivo
            // 
            this.edtBloqueioMotivo.EditValue = "";
            this.edtBloqueioMotivo.Location = new System.Drawing.Point(83, 54);
            this.edtBloqueioMotivo.Name = "edtBloqueioMotivo";
            this.edtBloqueioMotivo.Properties.ReadOnly = true;
            this.edtBloqueioMotivo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtBloqueioMotivo.Size = new System.Drawing.Size(405, 130);
            this.edtBloqueioMotivo.StyleController = this.styleController;
            this.edtBloqueioMotivo.TabIndex = 7;
            this.edtBloqueioMotivo.TabStop = false;
            // 
            // lblBloqueioData
            // 
            this.lblBloqueioData.Location = new System.Drawing.Point(14, 31);
            this.lblBloqueioData.Name = "lblBloqueioData";
            this.lblBloqueioData.Size = new System.Drawing.Size(30, 13);
            this.lblBloqueioData.TabIndex = 0;
            this.lblBloqueioData.Text = "Data :";
            // 
            // lblBloqueioMotivo
            // 
            this.lblBloqueioMotivo.Location = new System.Drawing.Point(14, 113);
            this.lblBloqueioMotivo.Name = "lblBloqueioMotivo";
            this.lblBloqueioMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblBloqueioMotivo.TabIndex = 6;
            this.lblBloqueioMotivo.Text = "Motivo :";
            // 
            // grpInfoLiberacao
            // 
            this.grpInfoLiberacao.Controls.Add(this.edtLiberacaoUsuario);
            this.grpInfoLiberacao.Controls.Add(this.lblLiberacaoHora);
            this.grpInfoLiberacao.Controls.Add(this.edtLiberacaoHora);
            this.grpInfoLiberacao.Controls.Add(this.edtLiberacaoData);
            this.grpInfoLiberacao.Controls.Add(this.lblLiberacaoUsuario);
            this.grpInfoLiberacao.Controls.Add(this.edtLiberacaoJustificativa);
            this.grpInfoLiberacao.Controls.Add(this.lblLiberacaoData);
            this.grpInfoLiberacao.Controls.Add(this.lblLiberacaoJustificativa);
            this.grpInfoLiberacao.Location = new System.Drawing.Point(12, 217);
            this.grpInfoLiberacao.Name = "grpInfoLiberacao";
            this.grpInfoLiberacao.Size = new System.Drawing.Size(505, 107);
            this.grpInfoLiberacao.TabIndex = 1;
            this.grpInfoLiberacao.Text = "Informações sobre a Liberação";
            // 
            // edtLiberacaoUsuario
            // 
            this.edtLiberacaoUsuario.Location = new System.Drawing.Point(319, 27);
            this.edtLiberacaoUsuario.Name = "edtLiberacaoUsuario";
            this.edtLiberacaoUsuario.Properties.ReadOnly = true;
            this.edtLiberacaoUsuario.Size = new System.Drawing.Size(88, 20);
            this.edtLiberacaoUsuario.StyleController = this.styleController;
            this.edtLiberacaoUsuario.TabIndex = 5;
            this.edtLiberacaoUsuario.TabStop = false;
            // 
            // lblLiberacaoHora
            // 
            this.lblLiberacaoHora.Location = new System.Drawing.Point(170, 31);
            this.lblLiberacaoHora.Name = "lblLiberacaoHora";
            this.lblLiberacaoHora.Size = new System.Drawing.Size(30, 13);
            this.lblLiberacaoHora.TabIndex = 2;
            this.lblLiberacaoHora.Text = "Hora :";
            // 
            // edtLiberacaoHora
            // 
            this.edtLiberacaoHora.EditValue = "";
            this.edtLiberacaoHora.Location = new System.Drawing.Point(204, 27);
            this.edtLiberacaoHora.Name = "edtLiberacaoHora";
            this.edtLiberacaoHora.Properties.ReadOnly = true;
            this.edtLiberacaoHora.Size = new System.Drawing.Size(59, 20);
            this.edtLiberacaoHora.StyleController = this.styleController;
            this.edtLiberacaoHora.TabIndex = 3;
            this.edtLiberacaoHora.TabStop = false;
            // 
            // edtLiberacaoData
            // 
            this.edtLiberacaoData.EditValue = "";
            this.edtLiberacaoData.Location = new System.Drawing.Point(83, 27);
            this.edtLiberacaoData.Name = "edtLiberacaoData";
            this.edtLiberacaoData.Properties.ReadOnly = true;
            this.edtLiberacaoData.Size = new System.Drawing.Size(76, 20);
            this.edtLiberacaoData.StyleController = this.styleController;
            this.edtLiberacaoData.TabIndex = 1;
            this.edtLiberacaoData.TabStop = false;
            // 
            // lblLiberacaoUsuario
            // 
            this.lblLiberacaoUsuario.Location = new System.Drawing.Point(272, 31);
            this.lblLiberacaoUsuario.Name = "lblLiberacaoUsuario";
            this.lblLiberacaoUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblLiberacaoUsuario.TabIndex = 4;
            this.lblLiberacaoUsuario.Text = "Usuário :";
            // 
            // edtLiberacaoJustificativa
            // 
            this.edtLiberacaoJustificativa.Location = new System.Drawing.Point(83, 54);
            this.edtLiberacaoJustificativa.Name = "edtLiberacaoJustificativa";
            this.edtLiberacaoJustificativa.Properties.MaxLength = 200;
            this.edtLiberacaoJustificativa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.edtLiberacaoJustificativa.Size = new System.Drawing.Size(405, 43);
            this.edtLiberacaoJustificativa.StyleController = this.styleController;
            this.edtLiberacaoJustificativa.TabIndex = 7;
            // 
            // lblLiberacaoData
            // 
            this.lblLiberacaoData.Location = new System.Drawing.Point(14, 31);
            this.lblLiberacaoData.Name = "lblLiberacaoData";
            this.lblLiberacaoData.Size = new System.Drawing.Size(30, 13);
            this.lblLiberacaoData.TabIndex = 0;
            this.lblLiberacaoData.Text = "Data :";
            // 
            // lblLiberacaoJustificativa
            // 
            this.lblLiberacaoJustificativa.Location = new System.Drawing.Point(14, 69);
            this.lblLiberacaoJustificativa.Name = "lblLiberacaoJustificativa";
            this.lblLiberacaoJustificativa.Size = new System.Drawing.Size(64, 13);
            this.lblLiberacaoJustificativa.TabIndex = 6;
            this.lblLiberacaoJustificativa.Text = "Justificativa :";
            // 
            // FormRotFinLiberarContaPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(534, 373);
            this.Controls.Add(this.grpInfoLiberacao);
            this.Controls.Add(this.grpInfoBloqueio);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinLiberarContaPagar";
            this.Text = "Liberar Lançamento Conta a Pagar";
            this.Shown += new System.EventHandler(this.FormRotBloquearFinanceiro_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoBloqueio)).EndInit();
            this.grpInfoBloqueio.ResumeLayout(false);
            this.grpInfoBloqueio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueioMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfoLiberacao)).EndInit();
            this.grpInfoLiberacao.ResumeLayout(false);
            this.grpInfoLiberacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLiberacaoJustificativa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpInfoBloqueio;
        private DevExpress.XtraEditors.TextEdit edtBloqueioUsuario;
        private DevExpress.XtraEditors.LabelControl lblBloqueioHora;
        private DevExpress.XtraEditors.TextEdit edtBloqueioHora;
        private DevExpress.XtraEditors.TextEdit edtBloqueioData;
        private DevExpress.XtraEditors.LabelControl lblBloqueioUsuario;
        private DevExpress.XtraEditors.MemoEdit edtBloqueioMotivo;
        private DevExpress.XtraEditors.LabelControl lblBloqueioData;
        private DevExpress.XtraEditors.LabelControl lblBloqueioMotivo;
        private DevExpress.XtraEditors.GroupControl grpInfoLiberacao;
        private DevExpress.XtraEditors.TextEdit edtLiberacaoUsuario;
        private DevExpress.XtraEditors.LabelControl lblLiberacaoHora;
        private DevExpress.XtraEditors.TextEdit edtLiberacaoHora;
        private DevExpress.XtraEditors.TextEdit edtLiberacaoData;
        private DevExpress.XtraEditors.LabelControl lblLiberacaoUsuario;
        private DevExpress.XtraEditors.MemoEdit edtLiberacaoJustificativa;
        private DevExpress.XtraEditors.LabelControl lblLiberacaoData;
        private DevExpress.XtraEditors.LabelControl lblLiberacaoJustificativa;
    }
}
