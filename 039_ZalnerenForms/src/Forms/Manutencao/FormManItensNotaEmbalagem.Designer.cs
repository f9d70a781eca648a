namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManItensNotaEmbalagem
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItensNotaEmbalagem));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.lblLavavel = new DevExpress.XtraEditors.LabelControl();
			this.rdgLavavel = new DevExpress.XtraEditors.RadioGroup();
			this.bsEmbalagens = new System.Windows.Forms.BindingSource(this.components);
			this.lblQtdEmbalagem = new DevExpress.XtraEditors.LabelControl();
			this.edtQtdEmbalagem = new DevExpress.XtraEditors.TextEdit();
			this.lblVolume = new DevExpress.XtraEditors.LabelControl();
			this.lblTipo = new DevExpress.XtraEditors.LabelControl();
			this.lblLote = new DevExpress.XtraEditors.LabelControl();
			this.edtLote = new DevExpress.XtraEditors.TextEdit();
			this.lkpTipoMaterial = new DevExpress.XtraEditors.LookUpEdit();
			this.edtVolQuantidade = new DevExpress.XtraEditors.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
			this.pnlTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgLavavel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsEmbalagens)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtQtdEmbalagem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoMaterial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtVolQuantidade.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
			this.btnConfirmar.Location = new System.Drawing.Point(331, 5);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
			this.btnFechar.Location = new System.Drawing.Point(411, 5);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 181);
			this.panelControlLinhaBottom.Size = new System.Drawing.Size(496, 2);
			this.panelControlLinhaBottom.TabIndex = 12;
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
			this.panelControlBarra.Location = new System.Drawing.Point(0, 183);
			this.panelControlBarra.Size = new System.Drawing.Size(496, 36);
			// 
			// pnlTitulo
			// 
			this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
			this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlTitulo.Appearance.Options.UseBackColor = true;
			this.pnlTitulo.Appearance.Options.UseForeColor = true;
			this.pnlTitulo.Size = new System.Drawing.Size(496, 28);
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
			// lblLavavel
			// 
			this.lblLavavel.Location = new System.Drawing.Point(17, 39);
			this.lblLavavel.Name = "lblLavavel";
			this.lblLavavel.Size = new System.Drawing.Size(47, 13);
			this.lblLavavel.TabIndex = 0;
			this.lblLavavel.Text = "Lavável : ";
			// 
			// rdgLavavel
			// 
			this.rdgLavavel.EditValue = "F";
			this.rdgLavavel.Location = new System.Drawing.Point(94, 33);
			this.rdgLavavel.Name = "rdgLavavel";
			this.rdgLavavel.Properties.Columns = 2;
			this.rdgLavavel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Lavável"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Não Lavável")});
			this.rdgLavavel.Size = new System.Drawing.Size(178, 25);
			this.rdgLavavel.TabIndex = 7;
			// 
			// lblQtdEmbalagem
			// 
			this.lblQtdEmbalagem.Location = new System.Drawing.Point(17, 68);
			this.lblQtdEmbalagem.Name = "lblQtdEmbalagem";
			this.lblQtdEmbalagem.Size = new System.Drawing.Size(48, 13);
			this.lblQtdEmbalagem.TabIndex = 10002;
			this.lblQtdEmbalagem.Text = "Qtd Emb :";
			// 
			// edtQtdEmbalagem
			// 
			this.edtQtdEmbalagem.EditValue = "";
			this.edtQtdEmbalagem.Location = new System.Drawing.Point(94, 64);
			this.edtQtdEmbalagem.Name = "edtQtdEmbalagem";
			this.edtQtdEmbalagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtQtdEmbalagem.Properties.Appearance.Options.UseFont = true;
			this.edtQtdEmbalagem.Properties.MaxLength = 9;
			this.edtQtdEmbalagem.Size = new System.Drawing.Size(69, 20);
			this.edtQtdEmbalagem.StyleController = this.styleController;
			this.edtQtdEmbalagem.TabIndex = 10003;
			// 
			// lblVolume
			// 
			this.lblVolume.Location = new System.Drawing.Point(17, 94);
			this.lblVolume.Name = "lblVolume";
			this.lblVolume.Size = new System.Drawing.Size(41, 13);
			this.lblVolume.TabIndex = 10004;
			this.lblVolume.Text = "Volume :";
			// 
			// lblTipo
			// 
			this.lblTipo.Location = new System.Drawing.Point(17, 122);
			this.lblTipo.Name = "lblTipo";
			this.lblTipo.Size = new System.Drawing.Size(71, 13);
			this.lblTipo.TabIndex = 10006;
			this.lblTipo.Text = "Tipo Material : ";
			// 
			// lblLote
			// 
			this.lblLote.Location = new System.Drawing.Point(17, 150);
			this.lblLote.Name = "lblLote";
			this.lblLote.Size = new System.Drawing.Size(28, 13);
			this.lblLote.TabIndex = 10008;
			this.lblLote.Text = "Lote :";
			// 
			// edtLote
			// 
			this.edtLote.Location = new System.Drawing.Point(94, 147);
			this.edtLote.Name = "edtLote";
			this.edtLote.Properties.MaxLength = 35;
			this.edtLote.Size = new System.Drawing.Size(342, 20);
			this.edtLote.StyleController = this.styleController;
			this.edtLote.TabIndex = 10009;
			// 
			// lkpTipoMaterial
			// 
			this.lkpTipoMaterial.Location = new System.Drawing.Point(94, 121);
			this.lkpTipoMaterial.Name = "lkpTipoMaterial";
			this.lkpTipoMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTipoMaterial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
			this.lkpTipoMaterial.Properties.DisplayMember = "Descricao";
			this.lkpTipoMaterial.Properties.NullText = "";
			this.lkpTipoMaterial.Properties.ShowHeader = false;
			this.lkpTipoMaterial.Properties.ValueMember = "Codigo";
			this.lkpTipoMaterial.Size = new System.Drawing.Size(178, 20);
			this.lkpTipoMaterial.StyleController = this.styleController;
			this.lkpTipoMaterial.TabIndex = 10010;
			this.lkpTipoMaterial.ToolTip = "Cpf Agrônomo";
			this.lkpTipoMaterial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// edtVolQuantidade
			// 
			this.edtVolQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtVolQuantidade.Location = new System.Drawing.Point(94, 92);
			this.edtVolQuantidade.Name = "edtVolQuantidade";
			this.edtVolQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtVolQuantidade.Properties.DisplayFormat.FormatString = "N03";
			this.edtVolQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtVolQuantidade.Properties.EditFormat.FormatString = "N03";
			this.edtVolQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtVolQuantidade.Properties.Mask.EditMask = "N03";
			this.edtVolQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.edtVolQuantidade.Size = new System.Drawing.Size(69, 20);
			this.edtVolQuantidade.StyleController = this.styleController;
			this.edtVolQuantidade.TabIndex = 10011;
			// 
			// FormManItensNotaEmbalagem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 219);
			this.Controls.Add(this.edtVolQuantidade);
			this.Controls.Add(this.lkpTipoMaterial);
			this.Controls.Add(this.lblLote);
			this.Controls.Add(this.edtLote);
			this.Controls.Add(this.lblTipo);
			this.Controls.Add(this.lblVolume);
			this.Controls.Add(this.lblQtdEmbalagem);
			this.Controls.Add(this.edtQtdEmbalagem);
			this.Controls.Add(this.rdgLavavel);
			this.Controls.Add(this.lblLavavel);
			this.IconOptions.ShowIcon = false;
			this.Name = "FormManItensNotaEmbalagem";
			this.Text = "Embalagem";
			this.Load += new System.EventHandler(this.FormManItensNotaEmbalagem_Load);
			this.Controls.SetChildIndex(this.lblLavavel, 0);
			this.Controls.SetChildIndex(this.rdgLavavel, 0);
			this.Controls.SetChildIndex(this.edtQtdEmbalagem, 0);
			this.Controls.SetChildIndex(this.lblQtdEmbalagem, 0);
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.pnlTitulo, 0);
			this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
			this.Controls.SetChildIndex(this.lblVolume, 0);
			this.Controls.SetChildIndex(this.lblTipo, 0);
			this.Controls.SetChildIndex(this.edtLote, 0);
			this.Controls.SetChildIndex(this.lblLote, 0);
			this.Controls.SetChildIndex(this.lkpTipoMaterial, 0);
			this.Controls.SetChildIndex(this.edtVolQuantidade, 0);
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
			this.pnlTitulo.ResumeLayout(false);
			this.pnlTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdgLavavel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsEmbalagens)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtQtdEmbalagem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoMaterial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtVolQuantidade.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblLavavel;
		private DevExpress.XtraEditors.RadioGroup rdgLavavel;
		private System.Windows.Forms.BindingSource bsEmbalagens;
		private DevExpress.XtraEditors.LabelControl lblQtdEmbalagem;
		private DevExpress.XtraEditors.TextEdit edtQtdEmbalagem;
		private DevExpress.XtraEditors.LabelControl lblVolume;
		private DevExpress.XtraEditors.LabelControl lblTipo;
		private DevExpress.XtraEditors.LabelControl lblLote;
		private DevExpress.XtraEditors.TextEdit edtLote;
		private DevExpress.XtraEditors.LookUpEdit lkpTipoMaterial;
		private DevExpress.XtraEditors.SpinEdit edtVolQuantidade;
	}
}
