namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManIntegracoesCondicoes {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManIntegracoesCondicoes));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsIntegracoesCondicoes = new System.Windows.Forms.BindingSource(this.components);
            this.edtCodigoFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpCondicoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.lkpIntegracoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescFormaPagtoiFood = new DevExpress.XtraEditors.TextEdit();
            this.chkPagamentoOnline = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesCondicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescFormaPagtoiFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagamentoOnline.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(448, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(528, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 145);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(613, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 147);
            this.panelControlBarra.Size = new System.Drawing.Size(613, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(613, 28);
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
            this.edtCodigoFornecedor.Properties.MaxLength = 50;
            this.edtCodigoFornecedor.Size = new System.Drawing.Size(157, 20);
            this.edtCodigoFornecedor.StyleController = this.styleController;
            this.edtCodigoFornecedor.TabIndex = 10001;
            this.edtCodigoFornecedor.Leave += new System.EventHandler(this.edtCodigoFornecedor_Leave);
            // 
            // lblCodigoFornecedor
            // 
            this.lblCodigoFornecedor.Location = new System.Drawing.Point(14, 47);
            this.lblCodigoFornecedor.Name = "lblCodigoFornecedor";
            this.lblCodigoFornecedor.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoFornecedor.TabIndex = 10000;
            this.lblCodigoFornecedor.Text = "Código : ";
            // 
            // lkpCondicoes
            // 
            this.lkpCondicoes.Location = new System.Drawing.Point(83, 69);
            this.lkpCondicoes.Name = "lkpCondicoes";
            this.lkpCondicoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicoes.Size = new System.Drawing.Size(514, 20);
            this.lkpCondicoes.StyleController = this.styleController;
            this.lkpCondicoes.TabIndex = 10004;
            this.lkpCondicoes.ToolTip = "Condição para mapeamento";
            this.lkpCondicoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpCondicoes.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(14, 72);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(54, 13);
            this.lblCondicao.TabIndex = 10003;
            this.lblCondicao.Text = "Condição : ";
            // 
            // lkpIntegracoes
            // 
            this.lkpIntegracoes.Location = new System.Drawing.Point(83, 95);
            this.lkpIntegracoes.Name = "lkpIntegracoes";
            this.lkpIntegracoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIntegracoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIntegracoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIntegracoes.Size = new System.Drawing.Size(514, 20);
            this.lkpIntegracoes.StyleController = this.styleController;
            this.lkpIntegracoes.TabIndex = 10006;
            this.lkpIntegracoes.ToolTip = "Condição para mapeamento";
            this.lkpIntegracoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIntegracoes_ButtonClick);
            this.lkpIntegracoes.Leave += new System.EventHandler(this.lkpIntegracoes_Leave);
            // 
            // lblIntegracao
            // 
            this.lblIntegracao.Location = new System.Drawing.Point(14, 98);
            this.lblIntegracao.Name = "lblIntegracao";
            this.lblIntegracao.Size = new System.Drawing.Size(63, 13);
            this.lblIntegracao.TabIndex = 10005;
            this.lblIntegracao.Text = "Integração : ";
            // 
            // edtDescFormaPagtoiFood
            // 
            this.edtDescFormaPagtoiFood.Location = new System.Drawing.Point(246, 44);
            this.edtDescFormaPagtoiFood.Name = "edtDescFormaPagtoiFood";
            this.edtDescFormaPagtoiFood.Properties.MaxLength = 50;
            this.edtDescFormaPagtoiFood.Properties.ReadOnly = true;
            this.edtDescFormaPagtoiFood.Size = new System.Drawing.Size(351, 20);
            this.edtDescFormaPagtoiFood.StyleController = this.styleController;
            this.edtDescFormaPagtoiFood.TabIndex = 10002;
            this.edtDescFormaPagtoiFood.TabStop = false;
            // 
            // chkPagamentoOnline
            // 
            this.chkPagamentoOnline.Location = new System.Drawing.Point(83, 120);
            this.chkPagamentoOnline.Name = "chkPagamentoOnline";
            this.chkPagamentoOnline.Properties.Caption = "Pagamento Online";
            this.chkPagamentoOnline.Size = new System.Drawing.Size(115, 20);
            this.chkPagamentoOnline.StyleController = this.styleController;
            this.chkPagamentoOnline.TabIndex = 10007;
            this.chkPagamentoOnline.ToolTip = "Indica se é para ser visível no módulo Foods";
            // 
            // FormManIntegracoesCondicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(613, 183);
            this.Controls.Add(this.chkPagamentoOnline);
            this.Controls.Add(this.edtDescFormaPagtoiFood);
            this.Controls.Add(this.lkpIntegracoes);
            this.Controls.Add(this.lblIntegracao);
            this.Controls.Add(this.edtCodigoFornecedor);
            this.Controls.Add(this.lblCodigoFornecedor);
            this.Controls.Add(this.lkpCondicoes);
            this.Controls.Add(this.lblCondicao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManIntegracoesCondicoes";
            this.Text = "Integração - Condições";
            this.Shown += new System.EventHandler(this.FormManIntegracoesCondicoes_Shown);
            this.Controls.SetChildIndex(this.lblCondicao, 0);
            this.Controls.SetChildIndex(this.lkpCondicoes, 0);
            this.Controls.SetChildIndex(this.lblCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.edtCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.lblIntegracao, 0);
            this.Controls.SetChildIndex(this.lkpIntegracoes, 0);
            this.Controls.SetChildIndex(this.edtDescFormaPagtoiFood, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.chkPagamentoOnline, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesCondicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescFormaPagtoiFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPagamentoOnline.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit edtCodigoFornecedor;
        private DevExpress.XtraEditors.LabelControl lblCodigoFornecedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicoes;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIntegracoes;
        private DevExpress.XtraEditors.LabelControl lblIntegracao;
        private System.Windows.Forms.BindingSource bsIntegracoesCondicoes;
        private DevExpress.XtraEditors.TextEdit edtDescFormaPagtoiFood;
        private DevExpress.XtraEditors.CheckEdit chkPagamentoOnline;
    }
}
