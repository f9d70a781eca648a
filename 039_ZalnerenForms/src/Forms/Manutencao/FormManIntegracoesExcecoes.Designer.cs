namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManIntegracoesExcecoes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bsIntegracoesExcecoes;

        private DevExpress.XtraEditors.TextEdit edtCodigoFornecedor;
        private DevExpress.XtraEditors.LabelControl lblCodigoFornecedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpExcecoes;
        private DevExpress.XtraEditors.LabelControl lblExcecoes;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIntegracoes;
        private DevExpress.XtraEditors.LabelControl lblIntegracao;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsIntegracoesExcecoes = new System.Windows.Forms.BindingSource();
            this.edtCodigoFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpExcecoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblExcecoes = new DevExpress.XtraEditors.LabelControl();
            this.lkpIntegracoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIntegracao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpExcecoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(348, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(428, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 126);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(513, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 128);
            this.panelControlBarra.Size = new System.Drawing.Size(513, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(513, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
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
            // edtCodigoFornecedor
            // 
            this.edtCodigoFornecedor.Location = new System.Drawing.Point(83, 43);
            this.edtCodigoFornecedor.Name = "edtCodigoFornecedor";
            this.edtCodigoFornecedor.Properties.MaxLength = 60;
            this.edtCodigoFornecedor.Size = new System.Drawing.Size(417, 20);
            this.edtCodigoFornecedor.StyleController = this.styleController;
            this.edtCodigoFornecedor.TabIndex = 10001;
            // 
            // lblCodigoFornecedor
            // 
            this.lblCodigoFornecedor.Location = new System.Drawing.Point(14, 47);
            this.lblCodigoFornecedor.Name = "lblCodigoFornecedor";
            this.lblCodigoFornecedor.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoFornecedor.TabIndex = 10000;
            this.lblCodigoFornecedor.Text = "Código : ";
            // 
            // lkpExcecoes
            // 
            this.lkpExcecoes.Location = new System.Drawing.Point(83, 69);
            this.lkpExcecoes.Name = "lkpExcecoes";
            this.lkpExcecoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpExcecoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpExcecoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpExcecoes.Size = new System.Drawing.Size(417, 20);
            this.lkpExcecoes.StyleController = this.styleController;
            this.lkpExcecoes.TabIndex = 10003;
            this.lkpExcecoes.ToolTip = "Exceção para mapeamento";
            this.lkpExcecoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpExcecoes.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblExcecoes
            // 
            this.lblExcecoes.Location = new System.Drawing.Point(14, 72);
            this.lblExcecoes.Name = "lblExcecoes";
            this.lblExcecoes.Size = new System.Drawing.Size(50, 13);
            this.lblExcecoes.TabIndex = 10002;
            this.lblExcecoes.Text = "Exceção : ";
            // 
            // lkpIntegracoes
            // 
            this.lkpIntegracoes.Location = new System.Drawing.Point(83, 95);
            this.lkpIntegracoes.Name = "lkpIntegracoes";
            this.lkpIntegracoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIntegracoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIntegracoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIntegracoes.Size = new System.Drawing.Size(417, 20);
            this.lkpIntegracoes.StyleController = this.styleController;
            this.lkpIntegracoes.TabIndex = 10005;
            this.lkpIntegracoes.ToolTip = "Condição para mapeamento";
            this.lkpIntegracoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIntegracoes_ButtonClick);
            this.lkpIntegracoes.Leave += new System.EventHandler(this.lkpIntegracoes_Leave);
            // 
            // lblIntegracao
            // 
            this.lblIntegracao.Location = new System.Drawing.Point(14, 98);
            this.lblIntegracao.Name = "lblIntegracao";
            this.lblIntegracao.Size = new System.Drawing.Size(63, 13);
            this.lblIntegracao.TabIndex = 10004;
            this.lblIntegracao.Text = "Integração : ";
            // 
            // FormManIntegracoesExcecoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(513, 164);
            this.Controls.Add(this.lkpIntegracoes);
            this.Controls.Add(this.lblIntegracao);
            this.Controls.Add(this.edtCodigoFornecedor);
            this.Controls.Add(this.lblCodigoFornecedor);
            this.Controls.Add(this.lkpExcecoes);
            this.Controls.Add(this.lblExcecoes);
            this.Name = "FormManIntegracoesExcecoes";
            this.Text = "Integração - Exceções";
            this.Shown += new System.EventHandler(this.FormManIntegracoesExcecoes_Shown);
            this.Controls.SetChildIndex(this.lblExcecoes, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lkpExcecoes, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.edtCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.lblIntegracao, 0);
            this.Controls.SetChildIndex(this.lkpIntegracoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpExcecoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
