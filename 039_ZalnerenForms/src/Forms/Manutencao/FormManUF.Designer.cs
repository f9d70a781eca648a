namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManUF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManUF));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsUF = new System.Windows.Forms.BindingSource(this.components);
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblSigla = new DevExpress.XtraEditors.LabelControl();
            this.edtSigla = new DevExpress.XtraEditors.TextEdit();
            this.lkpPais = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblIbge = new DevExpress.XtraEditors.LabelControl();
            this.edtIbge = new DevExpress.XtraEditors.SpinEdit();
            this.edtPartilhaIcmsAliqFcp = new DevExpress.XtraEditors.SpinEdit();
            this.lblPartilhaIcmsAliqFcp = new DevExpress.XtraEditors.LabelControl();
            this.grpPartilha = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSigla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIbge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqFcp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPartilha)).BeginInit();
            this.grpPartilha.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(324, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(404, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 166);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(489, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 168);
            this.panelControlBarra.Size = new System.Drawing.Size(489, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(489, 28);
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
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 48);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(52, 44);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 30;
            this.edtNome.Size = new System.Drawing.Size(349, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            // 
            // lblSigla
            // 
            this.lblSigla.Location = new System.Drawing.Point(409, 48);
            this.lblSigla.Name = "lblSigla";
            this.lblSigla.Size = new System.Drawing.Size(32, 13);
            this.lblSigla.TabIndex = 2;
            this.lblSigla.Text = "Sigla : ";
            // 
            // edtSigla
            // 
            this.edtSigla.Location = new System.Drawing.Point(445, 44);
            this.edtSigla.Name = "edtSigla";
            this.edtSigla.Properties.MaxLength = 2;
            this.edtSigla.Size = new System.Drawing.Size(28, 20);
            this.edtSigla.StyleController = this.styleController;
            this.edtSigla.TabIndex = 3;
            // 
            // lkpPais
            // 
            this.lkpPais.Location = new System.Drawing.Point(52, 70);
            this.lkpPais.Name = "lkpPais";
            this.lkpPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPais.Size = new System.Drawing.Size(349, 20);
            this.lkpPais.StyleController = this.styleController;
            this.lkpPais.TabIndex = 5;
            this.lkpPais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPais_ButtonClick);
            this.lkpPais.Leave += new System.EventHandler(this.lkpPais_Leave);
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(12, 74);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(29, 13);
            this.lblPais.TabIndex = 4;
            this.lblPais.Text = "País : ";
            // 
            // lblIbge
            // 
            this.lblIbge.Location = new System.Drawing.Point(409, 74);
            this.lblIbge.Name = "lblIbge";
            this.lblIbge.Size = new System.Drawing.Size(30, 13);
            this.lblIbge.TabIndex = 6;
            this.lblIbge.Text = "IBGE :";
            // 
            // edtIbge
            // 
            this.edtIbge.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIbge.Location = new System.Drawing.Point(445, 70);
            this.edtIbge.Name = "edtIbge";
            this.edtIbge.Properties.IsFloatValue = false;
            this.edtIbge.Properties.Mask.EditMask = "N00";
            this.edtIbge.Properties.MaxLength = 2;
            this.edtIbge.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edtIbge.Size = new System.Drawing.Size(28, 20);
            this.edtIbge.StyleController = this.styleController;
            this.edtIbge.TabIndex = 7;
            this.edtIbge.ToolTip = "Código IBGE da UF, por exemplo PR = 41";
            this.edtIbge.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPartilhaIcmsAliqFcp
            // 
            this.edtPartilhaIcmsAliqFcp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqFcp.Location = new System.Drawing.Point(246, 31);
            this.edtPartilhaIcmsAliqFcp.Name = "edtPartilhaIcmsAliqFcp";
            this.edtPartilhaIcmsAliqFcp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtPartilhaIcmsAliqFcp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPartilhaIcmsAliqFcp.Properties.DisplayFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqFcp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqFcp.Properties.EditFormat.FormatString = "N2";
            this.edtPartilhaIcmsAliqFcp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPartilhaIcmsAliqFcp.Properties.Mask.EditMask = "N02";
            this.edtPartilhaIcmsAliqFcp.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPartilhaIcmsAliqFcp.Size = new System.Drawing.Size(51, 20);
            this.edtPartilhaIcmsAliqFcp.StyleController = this.styleController;
            this.edtPartilhaIcmsAliqFcp.TabIndex = 10003;
            // 
            // lblPartilhaIcmsAliqFcp
            // 
            this.lblPartilhaIcmsAliqFcp.Location = new System.Drawing.Point(12, 34);
            this.lblPartilhaIcmsAliqFcp.Name = "lblPartilhaIcmsAliqFcp";
            this.lblPartilhaIcmsAliqFcp.Size = new System.Drawing.Size(228, 13);
            this.lblPartilhaIcmsAliqFcp.TabIndex = 10002;
            this.lblPartilhaIcmsAliqFcp.Text = "Alíquota para o Fundo de Combate a Pobreza : ";
            // 
            // grpPartilha
            // 
            this.grpPartilha.Controls.Add(this.lblPartilhaIcmsAliqFcp);
            this.grpPartilha.Controls.Add(this.edtPartilhaIcmsAliqFcp);
            this.grpPartilha.Location = new System.Drawing.Point(52, 96);
            this.grpPartilha.Name = "grpPartilha";
            this.grpPartilha.Size = new System.Drawing.Size(349, 59);
            this.grpPartilha.TabIndex = 8;
            this.grpPartilha.Text = "Partilha do ICMS";
            // 
            // FormManUF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(489, 204);
            this.Controls.Add(this.grpPartilha);
            this.Controls.Add(this.edtIbge);
            this.Controls.Add(this.lblIbge);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.lkpPais);
            this.Controls.Add(this.edtSigla);
            this.Controls.Add(this.lblSigla);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtNome);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManUF";
            this.Text = "UF";
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblSigla, 0);
            this.Controls.SetChildIndex(this.edtSigla, 0);
            this.Controls.SetChildIndex(this.lkpPais, 0);
            this.Controls.SetChildIndex(this.lblPais, 0);
            this.Controls.SetChildIndex(this.lblIbge, 0);
            this.Controls.SetChildIndex(this.edtIbge, 0);
            this.Controls.SetChildIndex(this.grpPartilha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSigla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIbge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqFcp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPartilha)).EndInit();
            this.grpPartilha.ResumeLayout(false);
            this.grpPartilha.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource bsUF;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblSigla;
        private DevExpress.XtraEditors.TextEdit edtSigla;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPais;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblIbge;
        private DevExpress.XtraEditors.SpinEdit edtIbge;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaIcmsAliqFcp;
        private DevExpress.XtraEditors.LabelControl lblPartilhaIcmsAliqFcp;
        private DevExpress.XtraEditors.GroupControl grpPartilha;
    }
}
