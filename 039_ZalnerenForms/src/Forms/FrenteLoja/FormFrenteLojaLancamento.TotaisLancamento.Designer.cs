namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // edtTotFrete
            // 
            this.edtTotFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotFrete.Properties.EditFormat.FormatString = "N02";
            this.edtTotFrete.Properties.Mask.EditMask = "N02";
            this.edtTotFrete.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotFrete.Properties.ReadOnly = true;
            this.edtTotFrete.Size = new System.Drawing.Size(110, 20);
            this.edtTotFrete.StyleController = this.styleController;
            this.edtTotFrete.TabIndex = 29;
            this.edtTotFrete.TabStop = false;
            this.edtTotFrete.Validated += new System.EventHandler(this.edtTotFrete_Validated);
            // 
            // pnlOperacao
            // 
            this.pnlOperacao.Controls.Add(this.lblTroca);
            this.pnlOperacao.Location = new System.Drawing.Point(8, 31);
            this.pnlOperacao.Name = "pnlOperacao";
            this.pnlOperacao.Size = new System.Drawing.Size(418, 47);
            this.pnlOperacao.TabIndex = 2;
            // 
            // lblTroca
            // 
            this.lblTroca.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroca.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTroca.Appearance.Options.UseFont = true;
            this.lblTroca.Appearance.Options.UseForeColor = true;
            this.lblTroca.Appearance.Options.UseTextOptions = true;
            this.lblTroca.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTroca.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTroca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTroca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTroca.Location = new System.Drawing.Point(2, 2);
            this.lblTroca.Name = "lblTroca";
            this.lblTroca.Size = new System.Drawing.Size(414, 43);
            this.lblTroca.TabIndex = 0;
            this.lblTroca.Text = "Troca Ativada";
            this.lblTroca.Visible = false;
            // 
            // edtTotQtdItensDev
            // 
            this.edtTotQtdItensDev.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotQtdItensDev.Location = new System.Drawing.Point(444, 61);
            this.edtTotQtdItensDev.Name = "edtTotQtdItensDev";
            this.edtTotQtdItensDev.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.edtTotQtdItensDev.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotQtdItensDev.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotQtdItensDev.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotQtdItensDev.Properties.Appearance.Options.UseFont = true;
            this.edtTotQtdItensDev.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotQtdItensDev.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotQtdItensDev.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotQtdItensDev.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotQtdItensDev.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotQtdItensDev.Properties.EditFormat.FormatString = "N02";
            this.edtTotQtdItensDev.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotQtdItensDev.Properties.Mask.EditMask = "N02";
            this.edtTotQtdItensDev.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtTotQtdItensDev.Properties.ReadOnly = true;
            this.edtTotQtdItensDev.Size = new System.Drawing.Size(58, 20);
            this.edtTotQtdItensDev.TabIndex = 17;
            this.edtTotQtdItensDev.TabStop = false;
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(8, 8);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(241, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 0;
            this.lkpTipoNota.TabStop = false;
            this.lkpTipoNota.ToolTip = "Tipo de nota";
            this.lkpTipoNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            // 
            // lblUsuario
            // 
            this.lblUsuario.EditValue = ": Usuário";
            this.lblUsuario.Location = new System.Drawing.Point(8, 130);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblUsuario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.lblUsuario.Properties.Appearance.Options.UseFont = true;
            this.lblUsuario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblUsuario.Properties.ReadOnly = true;
            this.lblUsuario.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUsuario.Size = new System.Drawing.Size(101, 20);
            this.lblUsuario.TabIndex = 6;
            this.lblUsuario.TabStop = false;
            // 
            // edtNomeUsuario
            // 
            this.edtNomeUsuario.Location = new System.Drawing.Point(109, 130);
            this.edtNomeUsuario.Name = "edtNomeUsuario";
            this.edtNomeUsuario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtNomeUsuario.Properties.ReadOnly = true;
            this.edtNomeUsuario.Size = new System.Drawing.Size(316, 20);
            this.edtNomeUsuario.StyleController = this.styleController;
            this.edtNomeUsuario.TabIndex = 7;
            this.edtNomeUsuario.TabStop = false;
            // 
            // lblPercDesc
            // 
            this.lblPercDesc.EditValue = " %";
            this.lblPercDesc.Location = new System.Drawing.Point(625, 81);
            this.lblPercDesc.Name = "lblPercDesc";
            this.lblPercDesc.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblPercDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblPercDesc.Properties.Appearance.Options.UseBackColor = true;
            this.lblPercDesc.Properties.Appearance.Options.UseFont = true;
            this.lblPercDesc.Properties.Appearance.Options.UseForeColor = true;
            this.lblPercDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPercDesc.Properties.ReadOnly = true;
            this.lblPercDesc.Size = new System.Drawing.Size(28, 20);
            this.lblPercDesc.TabIndex = 22;
            this.lblPercDesc.TabStop = false;
            // 
            // lblTotSubTotal
            // 
            this.lblTotSubTotal.EditValue = "SubTotal";
            this.lblTotSubTotal.Location = new System.Drawing.Point(502, 41);
            this.lblTotSubTotal.Name = "lblTotSubTotal";
            this.lblTotSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotSubTotal.Properties.Appearance.Options.UseFont = true;
            this.lblTotSubTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotSubTotal.Properties.ReadOnly = true;
            this.lblTotSubTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotSubTotal.Size = new System.Drawing.Size(151, 20);
            this.lblTotSubTotal.TabIndex = 15;
            this.lblTotSubTotal.TabStop = false;
            // 
            // lblTotDescItem
            // 
            this.lblTotDescItem.EditValue = "Desconto Item ";
            this.lblTotDescItem.Location = new System.Drawing.Point(502, 21);
            this.lblTotDescItem.Name = "lblTotDescItem";
            this.lblTotDescItem.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotDescItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotDescItem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblTotDescItem.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotDescItem.Properties.Appearance.Options.UseFont = true;
            this.lblTotDescItem.Properties.Appearance.Options.UseForeColor = true;
            this.lblTotDescItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotDescItem.Properties.ReadOnly = true;
            this.lblTotDescItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotDescItem.Size = new System.Drawing.Size(151, 20);
            this.lblTotDescItem.TabIndex = 12;
            this.lblTotDescItem.TabStop = false;
            // 
            // lblTotVendaBruta
            // 
            this.lblTotVendaBruta.EditValue = "Venda Bruta ";
            this.lblTotVendaBruta.Location = new System.Drawing.Point(502, 1);
            this.lblTotVendaBruta.Name = "lblTotVendaBruta";
            this.lblTotVendaBruta.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotVendaBruta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotVendaBruta.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotVendaBruta.Properties.Appearance.Options.UseFont = true;
            this.lblTotVendaBruta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotVendaBruta.Properties.ReadOnly = true;
            this.lblTotVendaBruta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotVendaBruta.Size = new System.Drawing.Size(151, 20);
            this.lblTotVendaBruta.TabIndex = 10;
            this.lblTotVendaBruta.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.EditValue = "Desconto";
            this.lblDesconto.Location = new System.Drawing.Point(502, 81);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.lblDesconto.Properties.Appearance.Options.UseFont = true;
            this.lblDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.lblDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblDesconto.Properties.ReadOnly = true;
            this.lblDesconto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDesconto.Size = new System.Drawing.Size(73, 20);
            this.lblDesconto.TabIndex = 20;
            this.lblDesconto.TabStop = false;
            // 
            // lblTotDevolucao
            // 
            this.lblTotDevolucao.EditValue = "Devolução";
            this.lblTotDevolucao.Location = new System.Drawing.Point(502, 61);
            this.lblTotDevolucao.Name = "lblTotDevolucao";
            this.lblTotDevolucao.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotDevolucao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotDevolucao.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotDevolucao.Properties.Appearance.Options.UseFont = true;
            this.lblTotDevolucao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotDevolucao.Properties.ReadOnly = true;
            this.lblTotDevolucao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotDevolucao.Size = new System.Drawing.Size(151, 20);
            this.lblTotDevolucao.TabIndex = 18;
            this.lblTotDevolucao.TabStop = false;
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.EditValue = "Total a Receber";
            this.lblTotPedido.Location = new System.Drawing.Point(502, 141);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.lblTotPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotPedido.Properties.Appearance.Options.UseFont = true;
            this.lblTotPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotPedido.Properties.ReadOnly = true;
            this.lblTotPedido.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTotPedido.Size = new System.Drawing.Size(151, 20);
            this.lblTotPedido.TabIndex = 30;
            this.lblTotPedido.TabStop = false;
            // 
            // edtTotQtdItens
            // 
            this.edtTotQtdItens.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotQtdItens.Location = new System.Drawing.Point(444, 41);
            this.edtTotQtdItens.Name = "edtTotQtdItens";
            this.edtTotQtdItens.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
            this.edtTotQtdItens.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotQtdItens.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotQtdItens.Properties.Appearance.Options.UseFont = true;
            this.edtTotQtdItens.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotQtdItens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotQtdItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotQtdItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotQtdItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotQtdItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotQtdItens.Properties.Mask.EditMask = "N02";
            this.edtTotQtdItens.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtTotQtdItens.Properties.ReadOnly = true;
            this.edtTotQtdItens.Size = new System.Drawing.Size(58, 20);
            this.edtTotQtdItens.TabIndex = 14;
            this.edtTotQtdItens.TabStop = false;
            // 
            // edtTotDevolucao
            // 
            this.edtTotDevolucao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotDevolucao.Location = new System.Drawing.Point(653, 61);
            this.edtTotDevolucao.Name = "edtTotDevolucao";
            this.edtTotDevolucao.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotDevolucao.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotDevolucao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotDevolucao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotDevolucao.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotDevolucao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDevolucao.Properties.EditFormat.FormatString = "N02";
            this.edtTotDevolucao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDevolucao.Properties.Mask.EditMask = "N02";
            this.edtTotDevolucao.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotDevolucao.Properties.ReadOnly = true;
            this.edtTotDevolucao.Size = new System.Drawing.Size(110, 20);
            this.edtTotDevolucao.StyleController = this.styleController;
            this.edtTotDevolucao.TabIndex = 19;
            this.edtTotDevolucao.TabStop = false;
            // 
            // edtTotPedido
            // 
            this.edtTotPedido.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotPedido.Location = new System.Drawing.Point(653, 141);
            this.edtTotPedido.Name = "edtTotPedido";
            this.edtTotPedido.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotPedido.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotPedido.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPedido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedido.Properties.EditFormat.FormatString = "N02";
            this.edtTotPedido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPedido.Properties.Mask.EditMask = "N02";
            this.edtTotPedido.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotPedido.Size = new System.Drawing.Size(110, 20);
            this.edtTotPedido.StyleController = this.styleController;
            this.edtTotPedido.TabIndex = 31;
            this.edtTotPedido.Validated += new System.EventHandler(this.edtTotPedido_Validated);
            // 
            // edtTotVlrDesconto
            // 
            this.edtTotVlrDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotVlrDesconto.Location = new System.Drawing.Point(653, 81);
            this.edtTotVlrDesconto.Name = "edtTotVlrDesconto";
            this.edtTotVlrDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotVlrDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotVlrDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotVlrDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotVlrDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVlrDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtTotVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVlrDesconto.Properties.Mask.EditMask = "N02";
            this.edtTotVlrDesconto.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotVlrDesconto.Size = new System.Drawing.Size(110, 20);
            this.edtTotVlrDesconto.StyleController = this.styleController;
            this.edtTotVlrDesconto.TabIndex = 23;
            this.edtTotVlrDesconto.Validated += new System.EventHandler(this.edtTotVlrDesconto_Validated);
            // 
            // edtTotSubTotal
            // 
            this.edtTotSubTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotSubTotal.Location = new System.Drawing.Point(653, 41);
            this.edtTotSubTotal.Name = "edtTotSubTotal";
            this.edtTotSubTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotSubTotal.Properties.Mask.EditMask = "N02";
            this.edtTotSubTotal.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotSubTotal.Properties.ReadOnly = true;
            this.edtTotSubTotal.Size = new System.Drawing.Size(110, 20);
            this.edtTotSubTotal.StyleController = this.styleController;
            this.edtTotSubTotal.TabIndex = 16;
            this.edtTotSubTotal.TabStop = false;
            // 
            // edtTotDescItens
            // 
            this.edtTotDescItens.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotDescItens.Location = new System.Drawing.Point(653, 21);
            this.edtTotDescItens.Name = "edtTotDescItens";
            this.edtTotDescItens.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotDescItens.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotDescItens.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotDescItens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotDescItens.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotDescItens.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDescItens.Properties.EditFormat.FormatString = "N02";
            this.edtTotDescItens.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotDescItens.Properties.Mask.EditMask = "N02";
            this.edtTotDescItens.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotDescItens.Properties.ReadOnly = true;
            this.edtTotDescItens.Size = new System.Drawing.Size(110, 20);
            this.edtTotDescItens.StyleController = this.styleController;
            this.edtTotDescItens.TabIndex = 13;
            this.edtTotDescItens.TabStop = false;
            // 
            // edtTotVendaBruta
            // 
            this.edtTotVendaBruta.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotVendaBruta.Location = new System.Drawing.Point(653, 1);
            this.edtTotVendaBruta.Name = "edtTotVendaBruta";
            this.edtTotVendaBruta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotVendaBruta.Properties.Appearance.Options.UseFont = true;
            this.edtTotVendaBruta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotVendaBruta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotVendaBruta.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotVendaBruta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVendaBruta.Properties.EditFormat.FormatString = "N02";
            this.edtTotVendaBruta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotVendaBruta.Properties.Mask.EditMask = "N02";
            this.edtTotVendaBruta.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotVendaBruta.Properties.ReadOnly = true;
            this.edtTotVendaBruta.Size = new System.Drawing.Size(110, 20);
            this.edtTotVendaBruta.StyleController = this.styleController;
            this.edtTotVendaBruta.TabIndex = 11;
            this.edtTotVendaBruta.TabStop = false;
            // 
            // edtTotPercDesconto
            // 
            this.edtTotPercDesconto.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTotPercDesconto.Location = new System.Drawing.Point(575, 81);
            this.edtTotPercDesconto.Name = "edtTotPercDesconto";
            this.edtTotPercDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtTotPercDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotPercDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtTotPercDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotPercDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotPercDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtTotPercDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotPercDesconto.Properties.Mask.EditMask = "N02";
            this.edtTotPercDesconto.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtTotPercDesconto.Size = new System.Drawing.Size(50, 20);
            this.edtTotPercDesconto.StyleController = this.styleController;
            this.edtTotPercDesconto.TabIndex = 21;
            this.edtTotPercDesconto.Validated += new System.EventHandler(this.edtTotPercDesconto_Validated);
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.labelControl1);
            this.pnlCliente.Controls.Add(this.edtCliCPFCNPJ);
            this.pnlCliente.Controls.Add(this.edtCliDtUltimoPedido);
            this.pnlCliente.Controls.Add(this.edtCliNrPedidos);
            this.pnlCliente.Controls.Add(this.lblCliDtUltimoPedido);
            this.pnlCliente.Controls.Add(this.lblCliNrPedidos);
            this.pnlCliente.Controls.Add(this.edtCliTelefone);
            this.pnlCliente.Controls.Add(this.lkpCliente);
            this.pnlCliente.Controls.Add(this.lblCliente);
            this.pnlCliente.Controls.Add(this.edtCliNome);
            this.pnlCliente.Controls.Add(this.edtCliInformacoes);
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCliente.Location = new System.Drawing.Point(2, 2);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(777, 98);
            this.pnlCliente.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 19);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "CPF:";
            // 
            // edtCliCPFCNPJ
            // 
            this.edtCliCPFCNPJ.Location = new System.Drawing.Point(61, 24);
            this.edtCliCPFCNPJ.Name = "edtCliCPFCNPJ";
            this.edtCliCPFCNPJ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.edtCliCPFCNPJ.Properties.Appearance.Options.UseFont = true;
            this.edtCliCPFCNPJ.Size = new System.Drawing.Size(165, 26);
            this.edtCliCPFCNPJ.TabIndex = 3;
            this.edtCliCPFCNPJ.TabStop = false;
            this.edtCliCPFCNPJ.Leave += new System.EventHandler(this.edtCliCPFCNPJ_Leave);
            this.edtCliCPFCNPJ.Validated += new System.EventHandler(this.edtCliCPFCNPJ_Validated);
            // 
            // edtCliDtUltimoPedido
            // 
            this.edtCliDtUltimoPedido.EditValue = null;
            this.edtCliDtUltimoPedido.Location = new System.Drawing.Point(657, 24);
            this.edtCliDtUltimoPedido.Name = "edtCliDtUltimoPedido";
            this.edtCliDtUltimoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCliDtUltimoPedido.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCliDtUltimoPedido.Properties.ReadOnly = true;
            this.edtCliDtUltimoPedido.Size = new System.Drawing.Size(104, 20);
            this.edtCliDtUltimoPedido.StyleController = this.styleController;
            this.edtCliDtUltimoPedido.TabIndex = 8;
            this.edtCliDtUltimoPedido.TabStop = false;
            this.edtCliDtUltimoPedido.ToolTip = "Data de emissão da última nota de venda do cliente informado";
            this.edtCliDtUltimoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtCliNrPedidos
            // 
            this.edtCliNrPedidos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtCliNrPedidos.Location = new System.Drawing.Point(657, 3);
            this.edtCliNrPedidos.Name = "edtCliNrPedidos";
            this.edtCliNrPedidos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtCliNrPedidos.Properties.Appearance.Options.UseFont = true;
            this.edtCliNrPedidos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCliNrPedidos.Properties.DisplayFormat.FormatString = "N00";
            this.edtCliNrPedidos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCliNrPedidos.Properties.EditFormat.FormatString = "N00";
            this.edtCliNrPedidos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCliNrPedidos.Properties.IsFloatValue = false;
            this.edtCliNrPedidos.Properties.Mask.EditMask = "N00";
            this.edtCliNrPedidos.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtCliNrPedidos.Properties.ReadOnly = true;
            this.edtCliNrPedidos.Size = new System.Drawing.Size(104, 20);
            this.edtCliNrPedidos.StyleController = this.styleController;
            this.edtCliNrPedidos.TabIndex = 6;
            this.edtCliNrPedidos.TabStop = false;
            this.edtCliNrPedidos.ToolTip = "Quantidade de notas de vendas não canceladas do cliente informado";
            this.edtCliNrPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCliDtUltimoPedido
            // 
            this.lblCliDtUltimoPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliDtUltimoPedido.Appearance.Options.UseFont = true;
            this.lblCliDtUltimoPedido.Location = new System.Drawing.Point(569, 28);
            this.lblCliDtUltimoPedido.Name = "lblCliDtUltimoPedido";
            this.lblCliDtUltimoPedido.Size = new System.Drawing.Size(84, 13);
            this.lblCliDtUltimoPedido.TabIndex = 7;
            this.lblCliDtUltimoPedido.Text = "Último Pedido :";
            // 
            // lblCliNrPedidos
            // 
            this.lblCliNrPedidos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCliNrPedidos.Appearance.Options.UseFont = true;
            this.lblCliNrPedidos.Location = new System.Drawing.Point(569, 7);
            this.lblCliNrPedidos.Name = "lblCliNrPedidos";
            this.lblCliNrPedidos.Size = new System.Drawing.Size(76, 13);
            this.lblCliNrPedidos.TabIndex = 5;
            this.lblCliNrPedidos.Text = "Qtd. Pedidos :";
            // 
            // edtCliTelefone
            // 
            this.edtCliTelefone.Location = new System.Drawing.Point(457, 3);
            this.edtCliTelefone.Name = "edtCliTelefone";
        }
    }
}
