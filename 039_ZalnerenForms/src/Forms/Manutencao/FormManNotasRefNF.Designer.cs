namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasRefNF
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblRefNF_CNPJ = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNF_CNPJ = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaReferenciada = new System.Windows.Forms.BindingSource(this.components);
            this.lblRefNF_mod = new DevExpress.XtraEditors.LabelControl();
            this.lblRefNF_serie = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNF_serie = new DevExpress.XtraEditors.TextEdit();
            this.lblRefNF_cUF = new DevExpress.XtraEditors.LabelControl();
            this.lblRefNF_dataEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNF_dataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblRefNF_nNF = new DevExpress.XtraEditors.LabelControl();
            this.edtRefNF_nNF = new DevExpress.XtraEditors.TextEdit();
            this.cbbRefNF_mod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpRefNF_cUF = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_CNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_serie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_dataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_dataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_nNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRefNF_mod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRefNF_cUF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(267, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(347, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 106);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(432, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 108);
            this.panelControlBarra.Size = new System.Drawing.Size(432, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(432, 28);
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
            // lblRefNF_CNPJ
            // 
            this.lblRefNF_CNPJ.Location = new System.Drawing.Point(260, 48);
            this.lblRefNF_CNPJ.Name = "lblRefNF_CNPJ";
            this.lblRefNF_CNPJ.Size = new System.Drawing.Size(32, 13);
            this.lblRefNF_CNPJ.TabIndex = 4;
            this.lblRefNF_CNPJ.Text = "CNPJ :";
            // 
            // edtRefNF_CNPJ
            // 
            this.edtRefNF_CNPJ.EditValue = "";
            this.edtRefNF_CNPJ.Location = new System.Drawing.Point(296, 44);
            this.edtRefNF_CNPJ.Name = "edtRefNF_CNPJ";
            this.edtRefNF_CNPJ.Properties.MaxLength = 18;
            this.edtRefNF_CNPJ.Size = new System.Drawing.Size(121, 20);
            this.edtRefNF_CNPJ.StyleController = this.styleController;
            this.edtRefNF_CNPJ.TabIndex = 5;
            // 
            // lblRefNF_mod
            // 
            this.lblRefNF_mod.Location = new System.Drawing.Point(14, 73);
            this.lblRefNF_mod.Name = "lblRefNF_mod";
            this.lblRefNF_mod.Size = new System.Drawing.Size(44, 13);
            this.lblRefNF_mod.TabIndex = 6;
            this.lblRefNF_mod.Text = "Modelo : ";
            // 
            // lblRefNF_serie
            // 
            this.lblRefNF_serie.Location = new System.Drawing.Point(260, 73);
            this.lblRefNF_serie.Name = "lblRefNF_serie";
            this.lblRefNF_serie.Size = new System.Drawing.Size(31, 13);
            this.lblRefNF_serie.TabIndex = 10;
            this.lblRefNF_serie.Text = "Série :";
            // 
            // edtRefNF_serie
            // 
            this.edtRefNF_serie.EditValue = "";
            this.edtRefNF_serie.Location = new System.Drawing.Point(296, 69);
            this.edtRefNF_serie.Name = "edtRefNF_serie";
            this.edtRefNF_serie.Properties.MaxLength = 3;
            this.edtRefNF_serie.Size = new System.Drawing.Size(28, 20);
            this.edtRefNF_serie.StyleController = this.styleController;
            this.edtRefNF_serie.TabIndex = 11;
            this.edtRefNF_serie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefNF_serie_KeyPress);
            // 
            // lblRefNF_cUF
            // 
            this.lblRefNF_cUF.Location = new System.Drawing.Point(14, 48);
            this.lblRefNF_cUF.Name = "lblRefNF_cUF";
            this.lblRefNF_cUF.Size = new System.Drawing.Size(20, 13);
            this.lblRefNF_cUF.TabIndex = 0;
            this.lblRefNF_cUF.Text = "UF :";
            // 
            // lblRefNF_dataEmissao
            // 
            this.lblRefNF_dataEmissao.Location = new System.Drawing.Point(113, 48);
            this.lblRefNF_dataEmissao.Name = "lblRefNF_dataEmissao";
            this.lblRefNF_dataEmissao.Size = new System.Drawing.Size(45, 13);
            this.lblRefNF_dataEmissao.TabIndex = 2;
            this.lblRefNF_dataEmissao.Text = "Emissão :";
            // 
            // edtRefNF_dataEmissao
            // 
            this.edtRefNF_dataEmissao.CausesValidation = false;
            this.edtRefNF_dataEmissao.EditValue = null;
            this.edtRefNF_dataEmissao.Location = new System.Drawing.Point(163, 44);
            this.edtRefNF_dataEmissao.Name = "edtRefNF_dataEmissao";
            this.edtRefNF_dataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRefNF_dataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtRefNF_dataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtRefNF_dataEmissao.Size = new System.Drawing.Size(85, 20);
            this.edtRefNF_dataEmissao.StyleController = this.styleController;
            this.edtRefNF_dataEmissao.TabIndex = 3;
            this.edtRefNF_dataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtRefNF_dataEmissao_ParseEditValue);
            // 
            // lblRefNF_nNF
            // 
            this.lblRefNF_nNF.Location = new System.Drawing.Point(113, 73);
            this.lblRefNF_nNF.Name = "lblRefNF_nNF";
            this.lblRefNF_nNF.Size = new System.Drawing.Size(44, 13);
            this.lblRefNF_nNF.TabIndex = 8;
            this.lblRefNF_nNF.Text = "Número :";
            // 
            // edtRefNF_nNF
            // 
            this.edtRefNF_nNF.EditValue = "";
            this.edtRefNF_nNF.Location = new System.Drawing.Point(163, 69);
            this.edtRefNF_nNF.Name = "edtRefNF_nNF";
            this.edtRefNF_nNF.Properties.MaxLength = 9;
            this.edtRefNF_nNF.Size = new System.Drawing.Size(85, 20);
            this.edtRefNF_nNF.StyleController = this.styleController;
            this.edtRefNF_nNF.TabIndex = 9;
            this.edtRefNF_nNF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtRefNF_nNF_KeyPress);
            // 
            // cbbRefNF_mod
            // 
            this.cbbRefNF_mod.EditValue = "01";
            this.cbbRefNF_mod.Location = new System.Drawing.Point(62, 69);
            this.cbbRefNF_mod.Name = "cbbRefNF_mod";
            this.cbbRefNF_mod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRefNF_mod.Properties.Items.AddRange(new object[] {
            "01",
            "02"});
            this.cbbRefNF_mod.Properties.MaxLength = 2;
            this.cbbRefNF_mod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbRefNF_mod.Size = new System.Drawing.Size(38, 20);
            this.cbbRefNF_mod.TabIndex = 7;
            // 
            // lkpRefNF_cUF
            // 
            this.lkpRefNF_cUF.Location = new System.Drawing.Point(62, 44);
            this.lkpRefNF_cUF.Name = "lkpRefNF_cUF";
            this.lkpRefNF_cUF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRefNF_cUF.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpRefNF_cUF.Properties.NullText = "";
            this.lkpRefNF_cUF.Properties.ShowHeader = false;
            this.lkpRefNF_cUF.Properties.ValueMember = "Ibge";
            this.lkpRefNF_cUF.Size = new System.Drawing.Size(38, 20);
            this.lkpRefNF_cUF.StyleController = this.styleController;
            this.lkpRefNF_cUF.TabIndex = 1;
            this.lkpRefNF_cUF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManNotasRefNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(432, 144);
            this.Controls.Add(this.lkpRefNF_cUF);
            this.Controls.Add(this.cbbRefNF_mod);
            this.Controls.Add(this.lblRefNF_nNF);
            this.Controls.Add(this.edtRefNF_nNF);
            this.Controls.Add(this.lblRefNF_dataEmissao);
            this.Controls.Add(this.edtRefNF_dataEmissao);
            this.Controls.Add(this.lblRefNF_cUF);
            this.Controls.Add(this.lblRefNF_serie);
            this.Controls.Add(this.edtRefNF_serie);
            this.Controls.Add(this.lblRefNF_mod);
            this.Controls.Add(this.lblRefNF_CNPJ);
            this.Controls.Add(this.edtRefNF_CNPJ);
            this.Name = "FormManNotasRefNF";
            this.Text = "NF modelo 01/1A ou 02";
            this.Controls.SetChildIndex(this.edtRefNF_CNPJ, 0);
            this.Controls.SetChildIndex(this.lblRefNF_CNPJ, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblRefNF_mod, 0);
            this.Controls.SetChildIndex(this.edtRefNF_serie, 0);
            this.Controls.SetChildIndex(this.lblRefNF_serie, 0);
            this.Controls.SetChildIndex(this.lblRefNF_cUF, 0);
            this.Controls.SetChildIndex(this.edtRefNF_dataEmissao, 0);
            this.Controls.SetChildIndex(this.lblRefNF_dataEmissao, 0);
            this.Controls.SetChildIndex(this.edtRefNF_nNF, 0);
            this.Controls.SetChildIndex(this.lblRefNF_nNF, 0);
            this.Controls.SetChildIndex(this.cbbRefNF_mod, 0);
            this.Controls.SetChildIndex(this.lkpRefNF_cUF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_CNPJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaReferenciada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_serie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_dataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_dataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRefNF_nNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRefNF_mod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRefNF_cUF.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblRefNF_CNPJ;
        private DevExpress.XtraEditors.TextEdit edtRefNF_CNPJ;
        private System.Windows.Forms.BindingSource bsNotaReferenciada;
        private DevExpress.XtraEditors.LabelControl lblRefNF_mod;
        private DevExpress.XtraEditors.LabelControl lblRefNF_serie;
        private DevExpress.XtraEditors.TextEdit edtRefNF_serie;
        private DevExpress.XtraEditors.LabelControl lblRefNF_cUF;
        private DevExpress.XtraEditors.LabelControl lblRefNF_dataEmissao;
        private DevExpress.XtraEditors.DateEdit edtRefNF_dataEmissao;
        private DevExpress.XtraEditors.LabelControl lblRefNF_nNF;
        private DevExpress.XtraEditors.TextEdit edtRefNF_nNF;
        private DevExpress.XtraEditors.ComboBoxEdit cbbRefNF_mod;
        private DevExpress.XtraEditors.LookUpEdit lkpRefNF_cUF;
    }
}
