namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManBairros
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormManBairros));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsBairros = new System.Windows.Forms.BindingSource(this.components);
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lkpRegiao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRegiao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBairros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRegiao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new global::System.Drawing.Point(306, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new global::System.Drawing.Point(386, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new global::System.Drawing.Point(0, 149);
            this.panelControlLinhaBottom.Size = new global::System.Drawing.Size(471, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new global::System.Drawing.Point(0, 151);
            this.panelControlBarra.Size = new global::System.Drawing.Size(471, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = global::System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new global::System.Drawing.Size(471, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = global::System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = global::System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = global::System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = global::System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = global::System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = global::System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new global::System.Drawing.Point(30, 69);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new global::System.Drawing.Size(38, 13);
            this.lblBairro.TabIndex = 2;
            this.lblBairro.Text = "Bairro : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new global::System.Drawing.Point(74, 66);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new global::System.Drawing.Size(387, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 3;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new global::System.Drawing.Point(74, 40);
            this.lkpCidade.Name = "lkpCidade";
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Size = new global::System.Drawing.Size(387, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 1;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new global::System.EventHandler(this.lkpCidade_Leave);
            // 
            // lblPais
            // 
            this.lblPais.Location = new global::System.Drawing.Point(0, 0);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new global::System.Drawing.Size(75, 14);
            this.lblPais.TabIndex = 0;
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new global::System.Drawing.Point(25, 43);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new global::System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 0;
            this.lblCidade.Text = "Cidade : ";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new global::System.Drawing.Point(371, 92);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new global::System.Drawing.Size(90, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            // 
            // lblValor
            // 
            this.lblValor.Location = new global::System.Drawing.Point(307, 96);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new global::System.Drawing.Size(60, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor Frete :";
            // 
            // lkpRegiao
            // 
            this.lkpRegiao.Location = new global::System.Drawing.Point(74, 92);
            this.lkpRegiao.Name = "lkpRegiao";
            this.lkpRegiao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpRegiao.Size = new global::System.Drawing.Size(216, 20);
            this.lkpRegiao.StyleController = this.styleController;
            this.lkpRegiao.TabIndex = 5;
            this.lkpRegiao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpRegiao_ButtonClick);
            this.lkpRegiao.Leave += new global::System.EventHandler(this.lkpRegiao_Leave);
            // 
            // lblRegiao
            // 
            this.lblRegiao.Location = new global::System.Drawing.Point(28, 95);
            this.lblRegiao.Name = "lblRegiao";
            this.lblRegiao.Size = new global::System.Drawing.Size(40, 13);
            this.lblRegiao.TabIndex = 4;
            this.lblRegiao.Text = "Região :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new global::System.Drawing.Point(9, 121);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Plataforma :";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new global::System.Drawing.Point(74, 118);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new global::System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10037;
            this.cbbPlataforma.Click += new global::System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManBairros
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new global::System.Drawing.Size(471, 187);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lblRegiao);
            this.Controls.Add(this.lkpRegiao);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.lkpCidade);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.edtNome);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManBairros";
            this.Text = "Bairro";
            this.Shown += new global::System.EventHandler(this.FormManBairros_Shown);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblBairro, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpCidade, 0);
            this.Controls.SetChildIndex(this.lblCidade, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lkpRegiao, 0);
            this.Controls.SetChildIndex(this.lblRegiao, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBairros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRegiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
