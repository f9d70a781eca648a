namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFichaTecnica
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFichaTecnica));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.lblMatPrima = new DevExpress.XtraEditors.LabelControl();
            this.lkpProdutoAcabado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtde = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoValor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoValor = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.chkAtualizarEstoque = new DevExpress.XtraEditors.CheckEdit();
            this.bsFichaTecnica = new System.Windows.Forms.BindingSource(this.components);
            this.chkUtilizarFichaItemPa = new DevExpress.XtraEditors.CheckEdit();
            this.edtTipoItemFicha = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFichaTecnica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarFichaItemPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoItemFicha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(348, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(428, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 158);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(513, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 160);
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
            // lblProdutoAcabado
            // 
            this.lblProdutoAcabado.Location = new System.Drawing.Point(14, 51);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(90, 13);
            this.lblProdutoAcabado.TabIndex = 0;
            this.lblProdutoAcabado.Text = "Produto Acabado :";
            // 
            // lblMatPrima
            // 
            this.lblMatPrima.Location = new System.Drawing.Point(14, 77);
            this.lblMatPrima.Name = "lblMatPrima";
            this.lblMatPrima.Size = new System.Drawing.Size(75, 13);
            this.lblMatPrima.TabIndex = 2;
            this.lblMatPrima.Text = "Item da Ficha : ";
            // 
            // lkpProdutoAcabado
            // 
            this.lkpProdutoAcabado.Location = new System.Drawing.Point(110, 47);
            this.lkpProdutoAcabado.Name = "lkpProdutoAcabado";
            this.lkpProdutoAcabado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpProdutoAcabado.Properties.Appearance.Options.UseBackColor = true;
            this.lkpProdutoAcabado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, false, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpProdutoAcabado.Properties.ReadOnly = true;
            this.lkpProdutoAcabado.Size = new System.Drawing.Size(385, 20);
            this.lkpProdutoAcabado.StyleController = this.styleController;
            this.lkpProdutoAcabado.TabIndex = 1;
            this.lkpProdutoAcabado.TabStop = false;
            this.lkpProdutoAcabado.Leave += new System.EventHandler(this.lkpProdutoAcabado_Leave);
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(110, 73);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(305, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 3;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(110, 99);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N05";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N05";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N05";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(85, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 6;
            // 
            // lblQtde
            // 
            this.lblQtde.Location = new System.Drawing.Point(14, 103);
            this.lblQtde.Name = "lblQtde";
            this.lblQtde.Size = new System.Drawing.Size(63, 13);
            this.lblQtde.TabIndex = 5;
            this.lblQtde.Text = "Quantidade :";
            // 
            // cbbTipoValor
            // 
            this.cbbTipoValor.Location = new System.Drawing.Point(268, 99);
            this.cbbTipoValor.Name = "cbbTipoValor";
            this.cbbTipoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoValor.Properties.ImmediatePopup = true;
            this.cbbTipoValor.Properties.Items.AddRange(new object[] {
            "Fator",
            "Último Custo",
            "Informado",
            "Custo Médio"});
            this.cbbTipoValor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoValor.Size = new System.Drawing.Size(101, 20);
            this.cbbTipoValor.StyleController = this.styleController;
            this.cbbTipoValor.TabIndex = 8;
            this.cbbTipoValor.SelectedIndexChanged += new System.EventHandler(this.cbbTipoValor_SelectedIndexChanged);
            // 
            // lblTipoValor
            // 
            this.lblTipoValor.Location = new System.Drawing.Point(208, 103);
            this.lblTipoValor.Name = "lblTipoValor";
            this.lblTipoValor.Size = new System.Drawing.Size(54, 13);
            this.lblTipoValor.TabIndex = 7;
            this.lblTipoValor.Text = "Tipo Valor :";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(381, 103);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 9;
            this.lblValor.Text = "Valor :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(417, 99);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(78, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 10;
            this.edtValor.TabStop = false;
            this.edtValor.EditValueChanged += new System.EventHandler(this.edtValor_EditValueChanged);
            // 
            // chkAtualizarEstoque
            // 
            this.chkAtualizarEstoque.Location = new System.Drawing.Point(14, 125);
            this.chkAtualizarEstoque.Name = "chkAtualizarEstoque";
            this.chkAtualizarEstoque.Properties.Caption = "Atualizar Estoque";
            this.chkAtualizarEstoque.Size = new System.Drawing.Size(106, 20);
            this.chkAtualizarEstoque.TabIndex = 11;
            this.chkAtualizarEstoque.ToolTip = "O item será incluso ao gerar a nota de consumo.";
            this.chkAtualizarEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkUtilizarFichaItemPa
            // 
            this.chkUtilizarFichaItemPa.Location = new System.Drawing.Point(126, 125);
            this.chkUtilizarFichaItemPa.Name = "chkUtilizarFichaItemPa";
            this.chkUtilizarFichaItemPa.Properties.Caption = "Utilizar a Ficha Técnica do Item da Ficha";
            this.chkUtilizarFichaItemPa.Size = new System.Drawing.Size(211, 20);
            this.chkUtilizarFichaItemPa.TabIndex = 12;
            this.chkUtilizarFichaItemPa.ToolTip = "Indica se é para considerar a ficha técnica do item.";
            this.chkUtilizarFichaItemPa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTipoItemFicha
            // 
            this.edtTipoItemFicha.Location = new System.Drawing.Point(417, 73);
            this.edtTipoItemFicha.Name = "edtTipoItemFicha";
            this.edtTipoItemFicha.Properties.ReadOnly = true;
            this.edtTipoItemFicha.Size = new System.Drawing.Size(78, 20);
            this.edtTipoItemFicha.StyleController = this.styleController;
            this.edtTipoItemFicha.TabIndex = 4;
            this.edtTipoItemFicha.TabStop = false;
            this.edtTipoItemFicha.Tag = "IgnorarCaixaAlta";
            this.edtTipoItemFicha.ToolTip = "Tipo do Item da Ficha";
            this.edtTipoItemFicha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtTipoItemFicha.EditValueChanged += new System.EventHandler(this.edtTipoItemFicha_EditValueChanged);
            // 
            // FormManFichaTecnica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(513, 196);
            this.Controls.Add(this.edtTipoItemFicha);
            this.Controls.Add(this.chkUtilizarFichaItemPa);
            this.Controls.Add(this.chkAtualizarEstoque);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblTipoValor);
            this.Controls.Add(this.cbbTipoValor);
            this.Controls.Add(this.lblQtde);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lkpProdutoAcabado);
            this.Controls.Add(this.lblMatPrima);
            this.Controls.Add(this.lblProdutoAcabado);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFichaTecnica";
            this.nameForm = "FormMan";
            this.Text = "Ficha Técnica";
            this.Shown += new System.EventHandler(this.FormManFichaTecnica_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.lblMatPrima, 0);
            this.Controls.SetChildIndex(this.lkpProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblQtde, 0);
            this.Controls.SetChildIndex(this.cbbTipoValor, 0);
            this.Controls.SetChildIndex(this.lblTipoValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.chkAtualizarEstoque, 0);
            this.Controls.SetChildIndex(this.chkUtilizarFichaItemPa, 0);
            this.Controls.SetChildIndex(this.edtTipoItemFicha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFichaTecnica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarFichaItemPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoItemFicha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProdutoAcabado;
        private DevExpress.XtraEditors.LabelControl lblMatPrima;
        private DevExpress.XtraEditors.ComboBoxEdit lkpProdutoAcabado;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblQtde;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoValor;
        private DevExpress.XtraEditors.LabelControl lblTipoValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarEstoque;
        private System.Windows.Forms.BindingSource bsFichaTecnica;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarFichaItemPa;
        private DevExpress.XtraEditors.TextEdit edtTipoItemFicha;
    }
}
