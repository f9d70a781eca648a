namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedido
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedido));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            //
            // btnAlterarItemPedido
            //
            this.btnAlterarItemPedido.Name = "btnAlterarItemPedido";
            this.btnAlterarItemPedido.Size = new System.Drawing.Size(25, 25);
            this.btnAlterarItemPedido.TabIndex = 1;
            this.btnAlterarItemPedido.Tag = "-1";
            this.btnAlterarItemPedido.ToolTip = "Alterar o item do pedido - ALT + A";
            this.btnAlterarItemPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemPedido.Click += new System.EventHandler(this.btnAlterarItemPedido_Click);
            //
            // btnIncluirItemPedido
            //
            this.btnIncluirItemPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItemPedido.ImageOptions.Image")));
            this.btnIncluirItemPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItemPedido.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirItemPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItemPedido.Name = "btnIncluirItemPedido";
            this.btnIncluirItemPedido.Size = new System.Drawing.Size(25, 25);
            this.btnIncluirItemPedido.TabIndex = 0;
            this.btnIncluirItemPedido.Tag = "-1";
            this.btnIncluirItemPedido.ToolTip = "Incluir item do pedido - ALT + I";
            this.btnIncluirItemPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItemPedido.Click += new System.EventHandler(this.btnIncluirItemPedido_Click);
            //
            // edtValorIpi
            //
            this.edtValorIpi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorIpi.Location = new System.Drawing.Point(70, 52);
            this.edtValorIpi.Name = "edtValorIpi";
            this.edtValorIpi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorIpi.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorIpi.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorIpi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIpi.Properties.EditFormat.FormatString = "N02";
            this.edtValorIpi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorIpi.Properties.Mask.EditMask = "N02";
            this.edtValorIpi.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorIpi.Properties.ReadOnly = true;
            this.edtValorIpi.Size = new System.Drawing.Size(115, 20);
            this.edtValorIpi.StyleController = this.styleController;
            this.edtValorIpi.TabIndex = 7;
            this.edtValorIpi.TabStop = false;
            //
            // lblValorIpi
            //
            this.lblValorIpi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValorIpi.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblValorIpi.Appearance.Options.UseBackColor = true;
            this.lblValorIpi.Location = new System.Drawing.Point(10, 56);
            this.lblValorIpi.Name = "lblValorIpi";
            this.lblValorIpi.Size = new System.Drawing.Size(48, 13);
            this.lblValorIpi.TabIndex = 6;
            this.lblValorIpi.Text = "Valor IPI :";
            //
            // edtGerenteObs
            //
            this.edtGerenteObs.Location = new System.Drawing.Point(41, 119);
            this.edtGerenteObs.Name = "edtGerenteObs";
            this.edtGerenteObs.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtGerenteObs.Properties.Appearance.Options.UseBackColor = true;
            this.edtGerenteObs.Properties.MaxLength = 60;
            this.edtGerenteObs.Size = new System.Drawing.Size(381, 20);
            this.edtGerenteObs.StyleController = this.styleController;
            this.edtGerenteObs.TabIndex = 22;
            this.edtGerenteObs.Visible = false;
            this.edtGerenteObs.Leave += new System.EventHandler(this.edtGerenteObs_Leave);
            //
            // edtObs6
            //
            this.edtObs6.Location = new System.Drawing.Point(41, 119);
            this.edtObs6.Name = "edtObs6";
            this.edtObs6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs6.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs6.Properties.MaxLength = 60;
            this.edtObs6.Size = new System.Drawing.Size(381, 20);
            this.edtObs6.StyleController = this.styleController;
            this.edtObs6.TabIndex = 6;
            this.edtObs6.Leave += new System.EventHandler(this.edtObs6_Leave);
            //
            // edtObs5
            //
            this.edtObs5.Location = new System.Drawing.Point(41, 97);
            this.edtObs5.Name = "edtObs5";
            this.edtObs5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs5.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs5.Properties.MaxLength = 60;
            this.edtObs5.Size = new System.Drawing.Size(381, 20);
            this.edtObs5.StyleController = this.styleController;
            this.edtObs5.TabIndex = 5;
            //
            // edtObs4
            //
            this.edtObs4.Location = new System.Drawing.Point(41, 75);
            this.edtObs4.Name = "edtObs4";
            this.edtObs4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs4.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs4.Properties.MaxLength = 60;
            this.edtObs4.Size = new System.Drawing.Size(381, 20);
            this.edtObs4.StyleController = this.styleController;
            this.edtObs4.TabIndex = 4;
            //
            // edtObs3
            //
            this.edtObs3.Location = new System.Drawing.Point(41, 53);
            this.edtObs3.Name = "edtObs3";
            this.edtObs3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs3.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs3.Properties.MaxLength = 60;
            this.edtObs3.Size = new System.Drawing.Size(381, 20);
            this.edtObs3.StyleController = this.styleController;
            this.edtObs3.TabIndex = 3;
            //
            // lblIUsu
            //
            this.lblIUsu.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblIUsu.Appearance.Options.UseForeColor = true;
            this.lblIUsu.Location = new System.Drawing.Point(70, 102);
            this.lblIUsu.Name = "lblIUsu";
            this.lblIUsu.Size = new System.Drawing.Size(4, 13);
            this.lblIUsu.TabIndex = 11;
            this.lblIUsu.Text = ".";
            this.lblIUsu.ToolTip = "Usuário que incluiu o pedido";
            this.lblIUsu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblValorOutros
            //
            this.lblValorOutros.Location = new System.Drawing.Point(199, 79);
            this.lblValorOutros.Name = "lblValorOutros";
            this.lblValorOutros.Size = new System.Drawing.Size(40, 13);
            this.lblValorOutros.TabIndex = 26;
            this.lblValorOutros.Text = "Outros :";
            //
            // edtValorOutros
            //
            this.edtValorOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorOutros.Location = new System.Drawing.Point(258, 75);
            this.edtValorOutros.Name = "edtValorOutros";
            this.edtValorOutros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorOutros.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorOutros.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.EditFormat.FormatString = "N02";
            this.edtValorOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.Mask.EditMask = "N02";
            this.edtValorOutros.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorOutros.Size = new System.Drawing.Size(115, 20);
            this.edtValorOutros.StyleController = this.styleController;
            this.edtValorOutros.TabIndex = 27;
            this.edtValorOutros.ToolTip = "Outros Acréscimos";
            this.edtValorOutros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtValorOutros.Leave += new System.EventHandler(this.edtOutros_Leave);
            //
            // edtTotal
            //
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(258, 121);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotal.Properties.Appearance.Options.UseFont = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(115, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 31;
            this.edtTotal.TabStop = false;
            //
            // lblTotal
            //
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(199, 125);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 13);
            this.lblTotal.TabIndex = 30;
            this.lblTotal.Text = "Total :";
            //
            // lblValorFrete
            //
            this.lblValorFrete.Location = new System.Drawing.Point(199, 56);
            this.lblValorFrete.Name = "lblValorFrete";
            this.lblValorFrete.Size = new System.Drawing.Size(36, 13);
            this.lblValorFrete.TabIndex = 24;
            this.lblValorFrete.Text = "Frete : ";
            //
            // edtValorFrete
            //
            this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFrete.Location = new System.Drawing.Point(258, 52);
            this.edtValorFrete.Name = "edtValorFrete";
            this.edtValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N02";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorFrete.Size = new System.Drawing.Size(115, 20);
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 25;
            this.edtValorFrete.Leave += new System.EventHandler(this.edtFrete_Leave);
            //
            // edtTotalDesconto
            //
            this.edtTotalDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalDesconto.Location = new System.Drawing.Point(258, 29);
            this.edtTotalDesconto.Name = "edtTotalDesconto";
            this.edtTotalDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtTotalDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalDesconto.Properties.Mask.EditMask = "N02";
            this.edtTotalDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtTotalDesconto.StyleController = this.styleController;
            this.edtTotalDesconto.TabIndex = 23;
            this.edtTotalDesconto.Leave += new System.EventHandler(this.edtDesconto_Leave);
            //
            // edtTotalItens
            //
            this.edtTotalItens.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalItens.Location = new System.Drawing.Point(258, 6);
            this.edtTotalItens.Name = "edtTotalItens";
            this.edtTotalItens.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotalItens.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotalItens.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalItens.Properties.Appearance.Options.UseFont = true;
            this.edtTotalItens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotalItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalItens.Properties.Mask.EditMask = "N02";
            this.edtTotalItens.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalItens.Properties.ReadOnly = true;
            this.edtTotalItens.Size = new System.Drawing.Size(115, 20);
            this.edtTotalItens.StyleController = this.styleController;
            this.edtTotalItens.TabIndex = 22;
            this.edtTotalItens.TabStop = false;
            //
            // lblTotalItens
            //
            this.lblTotalItens.Location = new System.Drawing.Point(199, 10);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Size = new System.Drawing.Size(53, 13);
            this.lblTotalItens.TabIndex = 21;
            this.lblTotalItens.Text = "Sub-Total :";
            //
            // edtValorFinanc
            //
            this.edtValorFinanc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFinanc.Location = new System.Drawing.Point(70, 75);
            this.edtValorFinanc.Name = "edtValorFinanc";
            this.edtValorFinanc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorFinanc.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorFinanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFinanc.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFinanc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinanc.Properties.EditFormat.FormatString = "N02";
            this.edtValorFinanc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFinanc.Properties.Mask.EditMask = "N02";
            this.edtValorFinanc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorFinanc.Size = new System.Drawing.Size(115, 20);
            this.edtValorFinanc.StyleController = this.styleController;
            this.edtValorFinanc.TabIndex = 9;
            //
            // lblValorFinanc
            //
            this.lblValorFinanc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValorFinanc.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblValorFinanc.Appearance.Options.UseBackColor = true;
            this.lblValorFinanc.Location = new System.Drawing.Point(10, 79);
            this.lblValorFinanc.Name = "lblValorFinanc";
            this.lblValorFinanc.Size = new System.Drawing.Size(55, 13);
            this.lblValorFinanc.TabIndex = 8;
            this.lblValorFinanc.Text = "Acréscimo :";
            //
            // lblProdDescontoPerc
            //
            this.lblProdDescontoPerc.Location = new System.Drawing.Point(135, 34);
            this.lblProdDescontoPerc.Name = "lblProdDescontoPerc";
            this.lblProdDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblProdDescontoPerc.TabIndex = 5;
            this.lblProdDescontoPerc.Text = "%";
            //
            // edtDescontoPorc
            //
            this.edtDescontoPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDescontoPorc.Location = new System.Drawing.Point(70, 29);
            this.edtDescontoPorc.Name = "edtDescontoPorc";
            this.edtDescontoPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescontoPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescontoPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDescontoPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtDescontoPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPorc.Properties.EditFormat.FormatString = "N02";
            this.edtDescontoPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDescontoPorc.Properties.Mask.EditMask = "N02";
            this.edtDescontoPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtDescontoPorc.Size = new System.Drawing.Size(58, 20);
            this.edtDescontoPorc.StyleController = this.styleController;
            this.edtDescontoPorc.TabIndex = 4;
            this.edtDescontoPorc.Leave += new System.EventHandler(this.edtProdDescontoPerc_Leave);
            //
            // lblDescontoPorc
            //
            this.lblDescontoPorc.Location = new System.Drawing.Point(10, 33);
            this.lblDescontoPorc.Name = "lblDescontoPorc";
            this.lblDescontoPorc.Size = new System.Drawing.Size(55, 13);
            this.lblDescontoPorc.TabIndex = 3;
            this.lblDescontoPorc.Text = "Desconto : ";
            //
            // lblUsuInclusao
            //
            this.lblUsuInclusao.Location = new System.Drawing.Point(10, 102);
            this.lblUsuInclusao.Name = "lblUsuInclusao";
            this.lblUsuInclusao.Size = new System.Drawing.Size(50, 13);
            this.lblUsuInclusao.TabIndex = 10;
            this.lblUsuInclusao.Text = "Inclusão : ";
            //
            // edtObs2
            //
            this.edtObs2.Location = new System.Drawing.Point(41, 31);
            this.edtObs2.Name = "edtObs2";
            this.edtObs2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs2.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs2.Properties.MaxLength = 60;
            this.edtObs2.Size = new System.Drawing.Size(381, 20);
            this.edtObs2.StyleController = this.styleController;
            this.edtObs2.TabIndex = 2;
            //
            // edtObs1
            //
            this.edtObs1.Location = new System.Drawing.Point(41, 9);
            this.edtObs1.Name = "edtObs1";
            this.edtObs1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs1.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs1.Properties.MaxLength = 60;
            this.edtObs1.Size = new System.Drawing.Size(381, 20);
            this.edtObs1.StyleController = this.styleController;
            this.edtObs1.TabIndex = 1;
            //
            // lblObs
            //
            this.lblObs.Location = new System.Drawing.Point(9, 12);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(26, 13);
            this.lblObs.TabIndex = 0;
            this.lblObs.Text = "Obs :";
            //
            // tbcPedido
            //
            this.tbcPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPedido.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcPedido.Location = new System.Drawing.Point(2, 2);
            this.tbcPedido.Name = "tbcPedido";
            this.tbcPedido.SelectedTabPage = this.tabPedido;
            this.tbcPedido.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcPedido.Size = new System.Drawing.Size(817, 408);
            this.tbcPedido.TabIndex = 0;
            this.tbcPedido.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPedido});
            //
            // tabPedido
            //
            this.tabPedido.Controls.Add(this.pnlItens);
            this.tabPedido.Controls.Add(this.pnlPedido);
            this.tabPedido.Name = "tabPedido";
            this.tabPedido.Size = new System.Drawing.Size(815, 406);
            this.tabPedido.Text = "Pedido";
            //
            // grdParcelas
            //
            this.grdParcelas.DataSource = this.bsGpedidosParc;
            this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdParcelas.Location = new System.Drawing.Point(0, 0);
            this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdParcelas.MainView = this.grdvwParcelas;
            this.grdParcelas.Name = "grdParcelas";
            this.grdParcelas.Size = new System.Drawing.Size(424, 148);
            this.grdParcelas.TabIndex = 2;
            this.grdParcelas.TabStop = false;
            this.grdParcelas.UseEmbeddedNavigator = true;
            this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
            //
            // grdvwParcelas
            //
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13});
            this.grdvwParcelas.GridControl = this.grdParcelas;
            this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwParcelas.Name = "grdvwParcelas";
            this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwParcelas.OptionsBehavior.Editable = false;
            this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
            this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwParcelas.OptionsView.ShowFooter = true;
            this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
            this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
            this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            //
            // gridColumn14
            //
            this.gridColumn14.Caption = "Controle";
            this.gridColumn14.DisplayFormat.FormatString = "N0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Id_Parcela";
            this.gridColumn14.GroupFormat.FormatString = "N0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 82;
            //
            // gridColumn12
            //
            this.gridColumn12.Caption = "Vencimento";
            this.gridColumn12.DisplayFormat.FormatString = "d";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.FieldName = "Vencimento_da_Parcela";
            this.gridColumn12.GroupFormat.FormatString = "d";
            this.gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 102;
            //
            // gridColumn13
            //
            this.gridColumn13.Caption = "Valor";
            this.gridColumn13.DisplayFormat.FormatString = "N02";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Valor_da_Parcela";
            this.gridColumn13.GroupFormat.FormatString = "N02";
            this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 116;
            //
            // lkpTipoNota
            //
            this.lkpTipoNota.Location = new System.Drawing.Point(107, 10);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(272, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 1;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            //
            // lblTipoNota
            //
            this.lblTipoNota.Location = new System.Drawing.Point(7, 14);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(68, 13);
            this.lblTipoNota.TabIndex = 0;
            this.lblTipoNota.Text = "Tipo de Nota :";
            //
            // tbcAuxPedido
            //
            this.tbcAuxPedido.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbcAuxPedido.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcAuxPedido.Location = new System.Drawing.Point(2, 410);
            this.tbcAuxPedido.Name = "tbcAuxPedido";
            this.tbcAuxPedido.SelectedTabPage = this.tabPed;
            this.tbcAuxPedido.Size = new System.Drawing.Size(817, 173);
            this.tbcAuxPedido.TabIndex = 0;
            this.tbcAuxPedido.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPed,
            this.tabParcelasVendedores,
            this.tabFaturamento,
            this.tabAnalise,
            this.tabInfoComplementar,
            this.tabImpostos});
            //
            // tabPed
            //
            this.tabPed.Controls.Add(this.pnlTotais);
            this.tabPed.Controls.Add(this.lblObs);
            this.tabPed.Controls.Add(this.edtObs1);
            this.tabPed.Controls.Add(this.edtObs2);
            this.tabPed.Controls.Add(this.edtObs3);
            this.tabPed.Controls.Add(this.edtObs5);
            this.tabPed.Controls.Add(this.edtObs4);
            this.tabPed.Controls.Add(this.edtObs6);
            this.tabPed.Controls.Add(this.edtGerenteObs);
            this.tabPed.Name = "tabPed";
            this.tabPed.Size = new System.Drawing.Size(815, 148);
            this.tabPed.Text = "Pedido";
            //
            // pnlTotais
            //
            this.pnlTotais.Controls.Add(this.edtValorTroco);
            this.pnlTotais.Controls.Add(this.lblValorTroco);
            this.pnlTotais.Controls.Add(this.lblAUsu);
            this.pnlTotais.Controls.Add(this.lblUsuAlteracao);
            this.pnlTotais.Controls.Add(this.lblValorFrete);
            this.pnlTotais.Controls.Add(this.lblTotal);
            this.pnlTotais.Controls.Add(this.edtTotal);
            this.pnlTotais.Controls.Add(this.edtValorOutros);
            this.pnlTotais.Controls.Add(this.edtValorFrete);
            this.pnlTotais.Controls.Add(this.edtTotalDesconto);
            this.pnlTotais.Controls.Add(this.edtTotalItens);
            this.pnlTotais.Controls.Add(this.lblTotalItens);
            this.pnlTotais.Controls.Add(this.lblValorOutros);
            this.pnlTotais.Controls.Add(this.edtDescontoPorc);
            this.pnlTotais.Controls.Add(this.edtValorFinanc);
            this.pnlTotais.Controls.Add(this.lblValorFinanc);
            this.pnlTotais.Controls.Add(this.lblProdDescontoPerc);
            this.pnlTotais.Controls.Add(this.lblDescontoPorc);
            this.pnlTotais.Controls.Add(this.lblValorIpi);
            this.pnlTotais.Controls.Add(this.edtValorIpi);
            this.pnlTotais.Controls.Add(this.lblUsuInclusao);
            this.pnlTotais.Controls.Add(this.lblIUsu);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTotais.Location = new System.Drawing.Point(432, 0);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(383, 148);
            this.pnlTotais.TabIndex = 10;
            //
            // edtValorTroco
            //
            this.edtValorTroco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorTroco.Location = new System.Drawing.Point(258, 98);
            this.edtValorTroco.Name = "edtValorTroco";
            this.edtValorTroco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorTroco.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorTroco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorTroco.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorTroco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.EditFormat.FormatString = "N02";
            this.edtValorTroco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.Mask.EditMask = "N02";
            this.edtValorTroco.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorTroco.Properties.ReadOnly = true;
            this.edtValorTroco.Size = new System.Drawing.Size(115, 20);
            this.edtValorTroco.StyleController = this.styleController;
            this.edtValorTroco.TabIndex = 29;
            this.edtValorTroco.TabStop = false;
            //
            // lblValorTroco
            //
            this.lblValorTroco.Location = new System.Drawing.Point(199, 102);
            this.lblValorTroco.Name = "lblValorTroco";
            this.lblValorTroco.Size = new System.Drawing.Size(34, 13);
            this.lblValorTroco.TabIndex = 28;
            this.lblValorTroco.Text = "Troco :";
            //
            // lblAUsu
            //
            this.lblAUsu.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblAUsu.Appearance.Options.UseForeColor = true;
            this.lblAUsu.Location = new System.Drawing.Point(70, 125);
            this.lblAUsu.Name = "lblAUsu";
            this.lblAUsu.Size = new System.Drawing.Size(4, 13);
            this.lblAUsu.TabIndex = 20;
            this.lblAUsu.Text = ".";
            this.lblAUsu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblAUsu.ToolTipTitle = "Usuário que alterou o pedido";
            //
            // lblUsuAlteracao
            //
            this.lblUsuAlteracao.Location = new System.Drawing.Point(10, 125);
            this.lblUsuAlteracao.Name = "lblUsuAlteracao";
            this.lblUsuAlteracao.Size = new System.Drawing.Size(56, 13);
            this.lblUsuAlteracao.TabIndex = 19;
            this.lblUsuAlteracao.Text = "Alteração : ";
            //
            // tabParcelasVendedores
            //
            this.tabParcelasVendedores.Controls.Add(this.gpbVendedores);
            this.tabParcelasVendedores.Controls.Add(this.grdParcelas);
            this.tabParcelasVendedores.Name = "tabParcelasVendedores";
            this.tabParcelasVendedores.Size = new System.Drawing.Size(815, 148);
            this.tabParcelasVendedores.Text = "Parcelas / Vendedores";
            //
            // gpbVendedores
            //
            this.gpbVendedores.Controls.Add(this.pnlManutVendedores);
            this.gpbVendedores.Controls.Add(this.grdVendedores);
            this.gpbVendedores.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbVendedores.Location = new System.Drawing.Point(434, 0);
            this.gpbVendedores.Name = "gpbVendedores";
            this.gpbVendedores.Size = new System.Drawing.Size(381, 148);
            this.gpbVendedores.TabIndex = 10039;
            this.gpbVendedores.TabStop = false;
            this.gpbVendedores.Text = "Vendedores";
            //
            // pnlManutVendedores
            //
            this.pnlManutVendedores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlManutVendedores.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlManutVendedores.Appearance.Options.UseBackColor = true;
            this.pnlManutVendedores.Appearance.Options.UseForeColor = true;
            this.pnlManutVendedores.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutVendedores.Controls.Add(this.btnExcluirGpeVend);
            this.pnlManutVendedores.Controls.Add(this.btnAlterarGpeVend);
            this.pnlManutVendedores.Controls.Add(this.btnIncluirGpeVend);
            this.pnlManutVendedores.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutVendedores.Location = new System.Drawing.Point(348, 17);
            this.pnlManutVendedores.Margin = new System.Windows.Forms.Padding(5);
        }
    }
}
