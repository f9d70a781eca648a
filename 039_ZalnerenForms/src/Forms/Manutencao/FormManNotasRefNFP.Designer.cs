namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasRefNFP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblRefNFP_CNPJ_CPF = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFP_CNPJ_CPF = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaReferenciada = new System.Windows.Forms.BindingSource(this.components);
            this.edtRefNFP_mod = new DevExpress.XtraEditors.TextEdit();
            this.lblRefNFP_mod = new DevExpress.XtraEditors.LabelControl();
            this.lblRefNFP_serie = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFP_serie = new DevExpress.XtraEditors.TextEdit();
            this.lblRefNFP_cUF = new DevExpress.XtraEditors.LabelControl();
            this.lblRefNFP_dataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFP_dataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblRefNFP_nNF = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFP_nNF = new DevExpress.XtraEditors.TextEdit();
            this.lblRefNFP_IE = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNFP_IE = new DevExpress.XtraEditors.TextEdit();
            this.lkpRefNFP_cUF = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_CNPJ_CPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_mod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_serie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_dataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_dataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_nNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_IE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRefNFP_cUF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(415, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(495, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 107);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(580, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 109);
            this.panelControlBarra.Size = new System.Drawing.Size(580, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(580, 28);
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
            // lblRefNFP_CNPJ_CPF
            // 
            this.lblRefNFP_CNPJ_CPF.Location = new System.Drawing.Point(14, 74);
            this.lblRefNFP_CNPJ_CPF.Name = "lblRefNFP_CNPJ_CPF";
            this.lblRefNFP_CNPJ_CPF.Size = new System.Drawing.Size(67, 13);
            this.lblRefNFP_CNPJ_CPF.TabIndex = 10;
            this.lblRefNFP_CNPJ_CPF.Text = "CNPJ / CPF  : ";
            // 
            // edtRefNFP_CNPJ_CPF
            // 
            this.edtRefNFP_CNPJ_CPF.EditValue = "";
            this.edtRefNFP_CNPJ_CPF.Location = new System.Drawing.Point(84, 70);
            this.edtRefNFP_CNPJ_CPF.Name = "edtRefNFP_CNPJ_CPF";
            this.edtRefNFP_CNPJ_CPF.Properties.MaxLength = 18;
            this.edtRefNFP_CNPJ_CPF.Size = new System.Drawing.Size(123, 20);
            this.edtRefNFP_CNPJ_CPF.StyleController = this.styleController;
            this.edtRefNFP_CNPJ_CPF.TabIndex = 11;
            // 
            // edtRefNFP_mod
            // 
            this.edtRefNFP_mod.EditValue = "";
            this.edtRefNFP_mod.Location = new System.Drawing.Point(320, 44);
            this.edtRefNFP_mod.Name = "edtRefNFP_mod";
            this.edtRefNFP_mod.Properties.MaxLength = 2;
            this.edtRefNFP_mod.Size = new System.Drawing.Size(26, 20);
            this.edtRefNFP_mod.StyleController = this.styleController;
            this.edtRefNFP_mod.TabIndex = 5;
            this.edtRefNFP_mod.ToolTip = "01=NF ou 04=NF de Produtor";
            this.edtRefNFP_mod.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtRefNFP_mod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefNFP_mod_KeyPress);
            // 
            // lblRefNFP_mod
            // 
            this.lblRefNFP_mod.Location = new System.Drawing.Point(272, 48);
            this.lblRefNFP_mod.Name = "lblRefNFP_mod";
            this.lblRefNFP_mod.Size = new System.Drawing.Size(41, 13);
            this.lblRefNFP_mod.TabIndex = 4;
            this.lblRefNFP_mod.Text = "Modelo :";
            // 
            // lblRefNFP_serie
            // 
            this.lblRefNFP_serie.Location = new System.Drawing.Point(459, 48);
            this.lblRefNFP_serie.Name = "lblRefNFP_serie";
            this.lblRefNFP_serie.Size = new System.Drawing.Size(34, 13);
            this.lblRefNFP_serie.TabIndex = 8;
            this.lblRefNFP_serie.Text = "Série : ";
            // 
            // edtRefNFP_serie
            // 
            this.edtRefNFP_serie.EditValue = "";
            this.edtRefNFP_serie.Location = new System.Drawing.Point(496, 44);
            this.edtRefNFP_serie.Name = "edtRefNFP_serie";
            this.edtRefNFP_serie.Properties.MaxLength = 3;
            this.edtRefNFP_serie.Size = new System.Drawing.Size(28, 20);
            this.edtRefNFP_serie.StyleController = this.styleController;
            this.edtRefNFP_serie.TabIndex = 9;
            this.edtRefNFP_serie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefNFP_serie_KeyPress);
            // 
            // lblRefNFP_cUF
            // 
            this.lblRefNFP_cUF.Location = new System.Drawing.Point(14, 48);
            this.lblRefNFP_cUF.Name = "lblRefNFP_cUF";
            this.lblRefNFP_cUF.Size = new System.Drawing.Size(23, 13);
            this.lblRefNFP_cUF.TabIndex = 0;
            this.lblRefNFP_cUF.Text = "UF : ";
            // 
            // lblRefNFP_dataEmissao
            // 
            this.lblRefNFP_dataEmissao.Location = new System.Drawing.Point(130, 48);
            this.lblRefNFP_dataEmissao.Name = "lblRefNFP_dataEmissao";
            this.lblRefNFP_dataEmissao.Size = new System.Drawing.Size(45, 13);
            this.lblRefNFP_dataEmissao.TabIndex = 2;
            this.lblRefNFP_dataEmissao.Text = "Emissão :";
            // 
            // edtRefNFP_dataEmissao
            // 
            this.edtRefNFP_dataEmissao.CausesValidation = false;
            this.edtRefNFP_dataEmissao.EditValue = null;
            this.edtRefNFP_dataEmissao.Location = new System.Drawing.Point(180, 44);
            this.edtRefNFP_dataEmissao.Name = "edtRefNFP_dataEmissao";
            this.edtRefNFP_dataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRefNFP_dataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRefNFP_dataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtRefNFP_dataEmissao.Size = new System.Drawing.Size(82, 20);
            this.edtRefNFP_dataEmissao.StyleController = this.styleController;
            this.edtRefNFP_dataEmissao.TabIndex = 3;
            this.edtRefNFP_dataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtRefNFP_dataEmissao_ParseEditValue);
            // 
            // lblRefNFP_nNF
            // 
            this.lblRefNFP_nNF.Location = new System.Drawing.Point(356, 48);
            this.lblRefNFP_nNF.Name = "lblRefNFP_nNF";
            this.lblRefNFP_nNF.Size = new System.Drawing.Size(47, 13);
            this.lblRefNFP_nNF.TabIndex = 6;
            this.lblRefNFP_nNF.Text = "Número : ";
            // 
            // edtRefNFP_nNF
            // 
            this.edtRefNFP_nNF.EditValue = "";
            this.edtRefNFP_nNF.Location = new System.Drawing.Point(406, 44);
            this.edtRefNFP_nNF.Name = "edtRefNFP_nNF";
            this.edtRefNFP_nNF.Properties.MaxLength = 6;
            this.edtRefNFP_nNF.Size = new System.Drawing.Size(47, 20);
            this.edtRefNFP_nNF.StyleController = this.styleController;
            this.edtRefNFP_nNF.TabIndex = 7;
            this.edtRefNFP_nNF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefNFP_nNF_KeyPress);
            // 
            // lblRefNFP_IE
            // 
            this.lblRefNFP_IE.Location = new System.Drawing.Point(219, 74);
            this.lblRefNFP_IE.Name = "lblRefNFP_IE";
            this.lblRefNFP_IE.Size = new System.Drawing.Size(97, 13);
            this.lblRefNFP_IE.TabIndex = 12;
            this.lblRefNFP_IE.Text = "Inscrição Estadual : ";
            // 
            // edtRefNFP_IE
            // 
            this.edtRefNFP_IE.EditValue = "";
            this.edtRefNFP_IE.Location = new System.Drawing.Point(320, 70);
            this.edtRefNFP_IE.Name = "edtRefNFP_IE";
            this.edtRefNFP_IE.Properties.MaxLength = 14;
            this.edtRefNFP_IE.Size = new System.Drawing.Size(109, 20);
            this.edtRefNFP_IE.StyleController = this.styleController;
            this.edtRefNFP_IE.TabIndex = 13;
            // 
            // lkpRefNFP_cUF
            // 
            this.lkpRefNFP_cUF.Location = new System.Drawing.Point(84, 44);
            this.lkpRefNFP_cUF.Name = "lkpRefNFP_cUF";
            this.lkpRefNFP_cUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRefNFP_cUF.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpRefNFP_cUF.Properties.NullText = "";
            this.lkpRefNFP_cUF.Properties.ShowHeader = false;
            this.lkpRefNFP_cUF.Properties.ValueMember = "Ibge";
            this.lkpRefNFP_cUF.Size = new System.Drawing.Size(38, 20);
            this.lkpRefNFP_cUF.StyleController = this.styleController;
            this.lkpRefNFP_cUF.TabIndex = 1;
            this.lkpRefNFP_cUF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormManNotasRefNFP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(580, 145);
            this.Controls.Add(this.lkpRefNFP_cUF);
            this.Controls.Add(this.lblRefNFP_IE);
            this.Controls.Add(this.edtRefNFP_IE);
            this.Controls.Add(this.lblRefNFP_nNF);
            this.Controls.Add(this.edtRefNFP_nNF);
            this.Controls.Add(this.lblRefNFP_dataEmissao);
            this.Controls.Add(this.edtRefNFP_dataEmissao);
            this.Controls.Add(this.lblRefNFP_cUF);
            this.Controls.Add(this.lblRefNFP_serie);
            this.Controls.Add(this.edtRefNFP_serie);
            this.Controls.Add(this.lblRefNFP_mod);
            this.Controls.Add(this.edtRefNFP_mod);
            this.Controls.Add(this.lblRefNFP_CNPJ_CPF);
            this.Controls.Add(this.edtRefNFP_CNPJ_CPF);
            this.Name = "FormManNotasRefNFP";
            this.Text = "NF de Produtor Rural";
            this.Controls.SetChildIndex(this.edtRefNFP_CNPJ_CPF, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_CNPJ_CPF, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtRefNFP_mod, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_mod, 0);
            this.Controls.SetChildIndex(this.edtRefNFP_serie, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_serie, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_cUF, 0);
            this.Controls.SetChildIndex(this.edtRefNFP_dataEmissao, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_dataEmissao, 0);
            this.Controls.SetChildIndex(this.edtRefNFP_nNF, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_nNF, 0);
            this.Controls.SetChildIndex(this.edtRefNFP_IE, 0);
            this.Controls.SetChildIndex(this.lblRefNFP_IE, 0);
            this.Controls.SetChildIndex(this.lkpRefNFP_cUF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_CNPJ_CPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_mod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_serie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_dataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_dataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_nNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNFP_IE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRefNFP_cUF.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblRefNFP_CNPJ_CPF;
        private DevExpress.XtraEditors.TextEdit edtRefNFP_CNPJ_CPF;
        private System.Windows.Forms.BindingSource bsNotaReferenciada;
        private DevExpress.XtraEditors.TextEdit edtRefNFP_mod;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_mod;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_serie;
        private DevExpress.XtraEditors.TextEdit edtRefNFP_serie;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_cUF;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_dataEmissao;
        private DevExpress.XtraEditors.DateEdit edtRefNFP_dataEmissao;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_nNF;
        private DevExpress.XtraEditors.TextEdit edtRefNFP_nNF;
        private DevExpress.XtraEditors.LabelControl lblRefNFP_IE;
        private DevExpress.XtraEditors.TextEdit edtRefNFP_IE;
        private DevExpress.XtraEditors.LookUpEdit lkpRefNFP_cUF;
    }
}
