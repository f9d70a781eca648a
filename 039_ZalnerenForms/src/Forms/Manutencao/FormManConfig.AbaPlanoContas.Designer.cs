namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManConfig
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject221 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject222 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject223 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject224 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject225 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject226 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject227 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject228 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpCtaCtbPag.Controls.Add(this.edtCtaCtbPagDescMulta);
            this.grpCtaCtbPag.Controls.Add(this.edtCtaCtbPagDescJuro);
            this.grpCtaCtbPag.Controls.Add(this.lkpCtaCtbPagDesconto);
            this.grpCtaCtbPag.Controls.Add(this.lkpCtaCtbPagAcr);
            this.grpCtaCtbPag.Controls.Add(this.lkpCtaCtbPagMulta);
            this.grpCtaCtbPag.Controls.Add(this.lkpCtaCtbPagJuro);
            this.grpCtaCtbPag.Controls.Add(this.labelControl11);
            this.grpCtaCtbPag.Controls.Add(this.labelControl10);
            this.grpCtaCtbPag.Controls.Add(this.labelControl9);
            this.grpCtaCtbPag.Controls.Add(this.labelControl8);
            this.grpCtaCtbPag.Location = new System.Drawing.Point(402, 16);
            this.grpCtaCtbPag.Name = "grpCtaCtbPag";
            this.grpCtaCtbPag.Size = new System.Drawing.Size(369, 132);
            this.grpCtaCtbPag.TabIndex = 8;
            this.grpCtaCtbPag.Text = "Contas Contábeis para Pagamento";
            // 
            // edtCtaCtbPagDesconto
            // 
            this.edtCtaCtbPagDesconto.Location = new System.Drawing.Point(163, 103);
            this.edtCtaCtbPagDesconto.Name = "edtCtaCtbPagDesconto";
            this.edtCtaCtbPagDesconto.Properties.ReadOnly = true;
            this.edtCtaCtbPagDesconto.Size = new System.Drawing.Size(201, 20);
            this.edtCtaCtbPagDesconto.StyleController = this.styleController;
            this.edtCtaCtbPagDesconto.TabIndex = 11;
            this.edtCtaCtbPagDesconto.TabStop = false;
            // 
            // edtCtaCtbPagDescAcres
            // 
            this.edtCtaCtbPagDescAcres.Location = new System.Drawing.Point(163, 77);
            this.edtCtaCtbPagDescAcres.Name = "edtCtaCtbPagDescAcres";
            this.edtCtaCtbPagDescAcres.Properties.ReadOnly = true;
            this.edtCtaCtbPagDescAcres.Size = new System.Drawing.Size(201, 20);
            this.edtCtaCtbPagDescAcres.StyleController = this.styleController;
            this.edtCtaCtbPagDescAcres.TabIndex = 8;
            this.edtCtaCtbPagDescAcres.TabStop = false;
            // 
            // edtCtaCtbPagDescMulta
            // 
            this.edtCtaCtbPagDescMulta.Location = new System.Drawing.Point(163, 51);
            this.edtCtaCtbPagDescMulta.Name = "edtCtaCtbPagDescMulta";
            this.edtCtaCtbPagDescMulta.Properties.ReadOnly = true;
            this.edtCtaCtbPagDescMulta.Size = new System.Drawing.Size(201, 20);
            this.edtCtaCtbPagDescMulta.StyleController = this.styleController;
            this.edtCtaCtbPagDescMulta.TabIndex = 5;
            this.edtCtaCtbPagDescMulta.TabStop = false;
            // 
            // edtCtaCtbPagDescJuro
            // 
            this.edtCtaCtbPagDescJuro.Location = new System.Drawing.Point(163, 25);
            this.edtCtaCtbPagDescJuro.Name = "edtCtaCtbPagDescJuro";
            this.edtCtaCtbPagDescJuro.Properties.ReadOnly = true;
            this.edtCtaCtbPagDescJuro.Size = new System.Drawing.Size(201, 20);
            this.edtCtaCtbPagDescJuro.StyleController = this.styleController;
            this.edtCtaCtbPagDescJuro.TabIndex = 2;
            this.edtCtaCtbPagDescJuro.TabStop = false;
            // 
            // lkpCtaCtbPagDesconto
            // 
            this.lkpCtaCtbPagDesconto.Location = new System.Drawing.Point(70, 103);
            this.lkpCtaCtbPagDesconto.Name = "lkpCtaCtbPagDesconto";
            this.lkpCtaCtbPagDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbPagDesconto.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbPagDesconto.StyleController = this.styleController;
            this.lkpCtaCtbPagDesconto.TabIndex = 10;
            this.lkpCtaCtbPagDesconto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbPagDesconto_ButtonClick);
            this.lkpCtaCtbPagDesconto.Validated += new System.EventHandler(this.lkpCtaCtbPagDesconto_Validated);
            // 
            // lkpCtaCtbPagAcr
            // 
            this.lkpCtaCtbPagAcr.Location = new System.Drawing.Point(70, 77);
            this.lkpCtaCtbPagAcr.Name = "lkpCtaCtbPagAcr";
            this.lkpCtaCtbPagAcr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbPagAcr.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbPagAcr.StyleController = this.styleController;
            this.lkpCtaCtbPagAcr.TabIndex = 7;
            this.lkpCtaCtbPagAcr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbPagAcr_ButtonClick);
            this.lkpCtaCtbPagAcr.Validated += new System.EventHandler(this.lkpCtaCtbPagAcr_Validated);
            // 
            // lkpCtaCtbPagMulta
            // 
            this.lkpCtaCtbPagMulta.Location = new System.Drawing.Point(70, 51);
            this.lkpCtaCtbPagMulta.Name = "lkpCtaCtbPagMulta";
            this.lkpCtaCtbPagMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbPagMulta.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbPagMulta.StyleController = this.styleController;
            this.lkpCtaCtbPagMulta.TabIndex = 4;
            this.lkpCtaCtbPagMulta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbPagMulta_ButtonClick);
            this.lkpCtaCtbPagMulta.Validated += new System.EventHandler(this.lkpCtaCtbPagMulta_Validated);
            // 
            // lkpCtaCtbPagJuro
            // 
            this.lkpCtaCtbPagJuro.Location = new System.Drawing.Point(70, 25);
            this.lkpCtaCtbPagJuro.Name = "lkpCtaCtbPagJuro";
            this.lkpCtaCtbPagJuro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbPagJuro.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbPagJuro.StyleController = this.styleController;
            this.lkpCtaCtbPagJuro.TabIndex = 1;
            this.lkpCtaCtbPagJuro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbPagJuro_ButtonClick);
            this.lkpCtaCtbPagJuro.Validated += new System.EventHandler(this.lkpCtaCtbPagJuro_Validated);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 106);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 13);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "Desconto : ";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(7, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "Acréscimo : ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(33, 13);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Multa :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Juro :";
            // 
            // grpBaixaLote
            // 
            this.grpBaixaLote.Controls.Add(this.edtTpDocLoteDesc);
            this.grpBaixaLote.Controls.Add(this.lkpTpDocLote);
            this.grpBaixaLote.Controls.Add(this.lblTpDocLote);
            this.grpBaixaLote.Location = new System.Drawing.Point(5, 292);
            this.grpBaixaLote.Name = "grpBaixaLote";
            this.grpBaixaLote.Size = new System.Drawing.Size(391, 61);
            this.grpBaixaLote.TabIndex = 11;
            this.grpBaixaLote.Text = "Baixa em Lote - Receber / Pagar";
            // 
            // edtTpDocLoteDesc
            // 
            this.edtTpDocLoteDesc.Location = new System.Drawing.Point(191, 32);
            this.edtTpDocLoteDesc.Name = "edtTpDocLoteDesc";
            this.edtTpDocLoteDesc.Properties.ReadOnly = true;
            this.edtTpDocLoteDesc.Size = new System.Drawing.Size(195, 20);
            this.edtTpDocLoteDesc.StyleController = this.styleController;
            this.edtTpDocLoteDesc.TabIndex = 2;
            this.edtTpDocLoteDesc.TabStop = false;
            // 
            // lkpTpDocLote
            // 
            this.lkpTpDocLote.CausesValidation = false;
            this.lkpTpDocLote.Location = new System.Drawing.Point(95, 32);
            this.lkpTpDocLote.Name = "lkpTpDocLote";
            this.lkpTpDocLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTpDocLote.Size = new System.Drawing.Size(90, 20);
            this.lkpTpDocLote.StyleController = this.styleController;
            this.lkpTpDocLote.TabIndex = 1;
            this.lkpTpDocLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTpDocLote_ButtonClick);
            this.lkpTpDocLote.Leave += new System.EventHandler(this.lkpTpDocLote_Leave);
            // 
            // lblTpDocLote
            // 
            this.lblTpDocLote.Location = new System.Drawing.Point(5, 35);
            this.lblTpDocLote.Name = "lblTpDocLote";
            this.lblTpDocLote.Size = new System.Drawing.Size(84, 13);
            this.lblTpDocLote.TabIndex = 0;
            this.lblTpDocLote.Text = "Tipo Documento :";
            // 
            // grpCtaFinRec
            // 
            this.grpCtaFinRec.Controls.Add(this.edtCtaFinRecDesconto);
            this.grpCtaFinRec.Controls.Add(this.labelControl6);
            this.grpCtaFinRec.Controls.Add(this.lkpCtaFinRecDesc);
            this.grpCtaFinRec.Controls.Add(this.edtCtaFinRecAcres);
            this.grpCtaFinRec.Controls.Add(this.labelControl5);
            this.grpCtaFinRec.Controls.Add(this.labelControl4);
            this.grpCtaFinRec.Controls.Add(this.lkpCtaFinRecAcres);
            this.grpCtaFinRec.Controls.Add(this.edtCtaFinRecMulta);
            this.grpCtaFinRec.Controls.Add(this.lkpCtaFinRecMulta);
            this.grpCtaFinRec.Controls.Add(this.edtCtaFinRecJuro);
            this.grpCtaFinRec.Controls.Add(this.lkpCtaFinRecJuro);
            this.grpCtaFinRec.Controls.Add(this.lblCtaFinRecJuro);
            this.grpCtaFinRec.Location = new System.Drawing.Point(5, 154);
            this.grpCtaFinRec.Name = "grpCtaFinRec";
            this.grpCtaFinRec.Size = new System.Drawing.Size(391, 132);
            this.grpCtaFinRec.TabIndex = 9;
            this.grpCtaFinRec.Text = "Contas Financeiras para Recebimento";
            // 
            // edtCtaFinRecDesconto
            // 
            this.edtCtaFinRecDesconto.Location = new System.Drawing.Point(163, 103);
            this.edtCtaFinRecDesconto.Name = "edtCtaFinRecDesconto";
            this.edtCtaFinRecDesconto.Properties.ReadOnly = true;
            this.edtCtaFinRecDesconto.Size = new System.Drawing.Size(223, 20);
            this.edtCtaFinRecDesconto.StyleController = this.styleController;
            this.edtCtaFinRecDesconto.TabIndex = 11;
            this.edtCtaFinRecDesconto.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 106);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Desconto : ";
            // 
            // lkpCtaFinRecDesc
            // 
            this.lkpCtaFinRecDesc.Location = new System.Drawing.Point(69, 103);
            this.lkpCtaFinRecDesc.Name = "lkpCtaFinRecDesc";
            this.lkpCtaFinRecDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinRecDesc.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaFinRecDesc.StyleController = this.styleController;
            this.lkpCtaFinRecDesc.TabIndex = 10;
            this.lkpCtaFinRecDesc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinRecDesc_ButtonClick);
            this.lkpCtaFinRecDesc.Validated += new System.EventHandler(this.lkpCtaFinRecDesc_Validated);
            // 
            // edtCtaFinRecAcres
            // 
            this.edtCtaFinRecAcres.Location = new System.Drawing.Point(163, 77);
            this.edtCtaFinRecAcres.Name = "edtCtaFinRecAcres";
            this.edtCtaFinRecAcres.Properties.ReadOnly = true;
            this.edtCtaFinRecAcres.Size = new System.Drawing.Size(223, 20);
            this.edtCtaFinRecAcres.StyleController = this.styleController;
            this.edtCtaFinRecAcres.TabIndex = 8;
            this.edtCtaFinRecAcres.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 80);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Acréscimo : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Multa :";
            // 
            // lkpCtaFinRecAcres
            // 
            this.lkpCtaFinRecAcres.Location = new System.Drawing.Point(69, 77);
            this.lkpCtaFinRecAcres.Name = "lkpCtaFinRecAcres";
            this.lkpCtaFinRecAcres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinRecAcres.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaFinRecAcres.StyleController = this.styleController;
            this.lkpCtaFinRecAcres.TabIndex = 7;
            this.lkpCtaFinRecAcres.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinRecAcres_ButtonClick);
            this.lkpCtaFinRecAcres.Validated += new System.EventHandler(this.lkpCtaFinRecAcres_Validated);
            // 
            // edtCtaFinRecMulta
            // 
            this.edtCtaFinRecMulta.Location = new System.Drawing.Point(163, 51);
            this.edtCtaFinRecMulta.Name = "edtCtaFinRecMulta";
            this.edtCtaFinRecMulta.Properties.ReadOnly = true;
            this.edtCtaFinRecMulta.Size = new System.Drawing.Size(223, 20);
            this.edtCtaFinRecMulta.StyleController = this.styleController;
            this.edtCtaFinRecMulta.TabIndex = 5;
            this.edtCtaFinRecMulta.TabStop = false;
            // 
            // lkpCtaFinRecMulta
            // 
            this.lkpCtaFinRecMulta.Location = new System.Drawing.Point(69, 51);
            this.lkpCtaFinRecMulta.Name = "lkpCtaFinRecMulta";
            this.lkpCtaFinRecMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinRecMulta.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaFinRecMulta.StyleController = this.styleController;
            this.lkpCtaFinRecMulta.TabIndex = 4;
            this.lkpCtaFinRecMulta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinRecMulta_ButtonClick);
            this.lkpCtaFinRecMulta.Validated += new System.EventHandler(this.lkpCtaFinRecMulta_Validated);
            // 
            // edtCtaFinRecJuro
            // 
            this.edtCtaFinRecJuro.Location = new System.Drawing.Point(163, 25);
            this.edtCtaFinRecJuro.Name = "edtCtaFinRecJuro";
            this.edtCtaFinRecJuro.Properties.ReadOnly = true;
            this.edtCtaFinRecJuro.Size = new System.Drawing.Size(223, 20);
            this.edtCtaFinRecJuro.StyleController = this.styleController;
            this.edtCtaFinRecJuro.TabIndex = 2;
            this.edtCtaFinRecJuro.TabStop = false;
            // 
            // lkpCtaFinRecJuro
            // 
            this.lkpCtaFinRecJuro.Location = new System.Drawing.Point(69, 25);
            this.lkpCtaFinRecJuro.Name = "lkpCtaFinRecJuro";
            this.lkpCtaFinRecJuro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinRecJuro.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaFinRecJuro.StyleController = this.styleController;
            this.lkpCtaFinRecJuro.TabIndex = 1;
            this.lkpCtaFinRecJuro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinRecJuro_ButtonClick);
            this.lkpCtaFinRecJuro.Validated += new System.EventHandler(this.lkpCtaFinRecJuro_Validated);
            // 
            // lblCtaFinRecJuro
            // 
            this.lblCtaFinRecJuro.Location = new System.Drawing.Point(5, 28);
            this.lblCtaFinRecJuro.Name = "lblCtaFinRecJuro";
            this.lblCtaFinRecJuro.Size = new System.Drawing.Size(28, 13);
            this.lblCtaFinRecJuro.TabIndex = 0;
            this.lblCtaFinRecJuro.Text = "Juro :";
            // 
            // grpCtaCtbRec
            // 
            this.grpCtaCtbRec.Controls.Add(this.edtCtaCtbRecDesconto);
            this.grpCtaCtbRec.Controls.Add(this.edtCtaCtbRecDescAcres);
            this.grpCtaCtbRec.Controls.Add(this.edtCtaCtbRecDescMulta);
            this.grpCtaCtbRec.Controls.Add(this.edtCtaCtbRecDescJuro);
            this.grpCtaCtbRec.Controls.Add(this.lblCtaCtbRecDesconto);
            this.grpCtaCtbRec.Controls.Add(this.lkpCtaCtbRecDesconto);
            this.grpCtaCtbRec.Controls.Add(this.lkpCtaCtbRecAcrescimo);
            this.grpCtaCtbRec.Controls.Add(this.lblCtaCtbRecAcrescimo);
            this.grpCtaCtbRec.Controls.Add(this.lkpCtaCtbRecMulta);
            this.grpCtaCtbRec.Controls.Add(this.lblCtaCtbRecMulta);
            this.grpCtaCtbRec.Controls.Add(this.lkpCtaCtbRecJuro);
            this.grpCtaCtbRec.Controls.Add(this.lblCtaCtbRecJuro);
            this.grpCtaCtbRec.Location = new System.Drawing.Point(5, 16);
            this.grpCtaCtbRec.Name = "grpCtaCtbRec";
            this.grpCtaCtbRec.Size = new System.Drawing.Size(391, 132);
            this.grpCtaCtbRec.TabIndex = 7;
            this.grpCtaCtbRec.Text = "Contas Contábeis para Recebimento ";
            // 
            // edtCtaCtbRecDesconto
            // 
            this.edtCtaCtbRecDesconto.Location = new System.Drawing.Point(163, 103);
            this.edtCtaCtbRecDesconto.Name = "edtCtaCtbRecDesconto";
            this.edtCtaCtbRecDesconto.Properties.ReadOnly = true;
            this.edtCtaCtbRecDesconto.Size = new System.Drawing.Size(223, 20);
            this.edtCtaCtbRecDesconto.StyleController = this.styleController;
            this.edtCtaCtbRecDesconto.TabIndex = 11;
            this.edtCtaCtbRecDesconto.TabStop = false;
            // 
            // edtCtaCtbRecDescAcres
            // 
            this.edtCtaCtbRecDescAcres.Location = new System.Drawing.Point(163, 77);
            this.edtCtaCtbRecDescAcres.Name = "edtCtaCtbRecDescAcres";
            this.edtCtaCtbRecDescAcres.Properties.ReadOnly = true;
            this.edtCtaCtbRecDescAcres.Size = new System.Drawing.Size(223, 20);
            this.edtCtaCtbRecDescAcres.StyleController = this.styleController;
            this.edtCtaCtbRecDescAcres.TabIndex = 8;
            this.edtCtaCtbRecDescAcres.TabStop = false;
            // 
            // edtCtaCtbRecDescMulta
            // 
            this.edtCtaCtbRecDescMulta.Location = new System.Drawing.Point(163, 51);
            this.edtCtaCtbRecDescMulta.Name = "edtCtaCtbRecDescMulta";
            this.edtCtaCtbRecDescMulta.Properties.ReadOnly = true;
            this.edtCtaCtbRecDescMulta.Size = new System.Drawing.Size(223, 20);
            this.edtCtaCtbRecDescMulta.StyleController = this.styleController;
            this.edtCtaCtbRecDescMulta.TabIndex = 5;
            this.edtCtaCtbRecDescMulta.TabStop = false;
            // 
            // edtCtaCtbRecDescJuro
            // 
            this.edtCtaCtbRecDescJuro.Location = new System.Drawing.Point(163, 25);
            this.edtCtaCtbRecDescJuro.Name = "edtCtaCtbRecDescJuro";
            this.edtCtaCtbRecDescJuro.Properties.ReadOnly = true;
            this.edtCtaCtbRecDescJuro.Size = new System.Drawing.Size(223, 20);
            this.edtCtaCtbRecDescJuro.StyleController = this.styleController;
            this.edtCtaCtbRecDescJuro.TabIndex = 2;
            this.edtCtaCtbRecDescJuro.TabStop = false;
            // 
            // lblCtaCtbRecDesconto
            // 
            this.lblCtaCtbRecDesconto.Location = new System.Drawing.Point(5, 106);
            this.lblCtaCtbRecDesconto.Name = "lblCtaCtbRecDesconto";
            this.lblCtaCtbRecDesconto.Size = new System.Drawing.Size(55, 13);
            this.lblCtaCtbRecDesconto.TabIndex = 9;
            this.lblCtaCtbRecDesconto.Text = "Desconto : ";
            // 
            // lkpCtaCtbRecDesconto
            // 
            this.lkpCtaCtbRecDesconto.Location = new System.Drawing.Point(69, 103);
            this.lkpCtaCtbRecDesconto.Name = "lkpCtaCtbRecDesconto";
            this.lkpCtaCtbRecDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbRecDesconto.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbRecDesconto.StyleController = this.styleController;
            this.lkpCtaCtbRecDesconto.TabIndex = 10;
            this.lkpCtaCtbRecDesconto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbRecDesconto_ButtonClick);
            this.lkpCtaCtbRecDesconto.Validated += new System.EventHandler(this.lkpCtaCtbRecDesconto_Validated);
            // 
            // lkpCtaCtbRecAcrescimo
            // 
            this.lkpCtaCtbRecAcrescimo.Location = new System.Drawing.Point(69, 77);
            this.lkpCtaCtbRecAcrescimo.Name = "lkpCtaCtbRecAcrescimo";
            this.lkpCtaCtbRecAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbRecAcrescimo.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbRecAcrescimo.StyleController = this.styleController;
            this.lkpCtaCtbRecAcrescimo.TabIndex = 7;
            this.lkpCtaCtbRecAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbRecAcrescimo_ButtonClick);
            this.lkpCtaCtbRecAcrescimo.Validated += new System.EventHandler(this.lkpCtaCtbRecAcrescimo_Validated);
            // 
            // lblCtaCtbRecAcrescimo
            // 
            this.lblCtaCtbRecAcrescimo.Location = new System.Drawing.Point(5, 80);
            this.lblCtaCtbRecAcrescimo.Name = "lblCtaCtbRecAcrescimo";
            this.lblCtaCtbRecAcrescimo.Size = new System.Drawing.Size(58, 13);
            this.lblCtaCtbRecAcrescimo.TabIndex = 6;
            this.lblCtaCtbRecAcrescimo.Text = "Acréscimo : ";
            // 
            // lkpCtaCtbRecMulta
            // 
            this.lkpCtaCtbRecMulta.Location = new System.Drawing.Point(69, 51);
            this.lkpCtaCtbRecMulta.Name = "lkpCtaCtbRecMulta";
            this.lkpCtaCtbRecMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbRecMulta.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbRecMulta.StyleController = this.styleController;
            this.lkpCtaCtbRecMulta.TabIndex = 4;
            this.lkpCtaCtbRecMulta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbRecMulta_ButtonClick);
            this.lkpCtaCtbRecMulta.Validated += new System.EventHandler(this.lkpCtaCtbRecMulta_Validated);
            // 
            // lblCtaCtbRecMulta
            // 
            this.lblCtaCtbRecMulta.Location = new System.Drawing.Point(5, 54);
            this.lblCtaCtbRecMulta.Name = "lblCtaCtbRecMulta";
            this.lblCtaCtbRecMulta.Size = new System.Drawing.Size(33, 13);
            this.lblCtaCtbRecMulta.TabIndex = 3;
            this.lblCtaCtbRecMulta.Text = "Multa :";
            // 
            // lkpCtaCtbRecJuro
            // 
            this.lkpCtaCtbRecJuro.Location = new System.Drawing.Point(69, 25);
            this.lkpCtaCtbRecJuro.Name = "lkpCtaCtbRecJuro";
            this.lkpCtaCtbRecJuro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbRecJuro.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbRecJuro.StyleController = this.styleController;
            this.lkpCtaCtbRecJuro.TabIndex = 1;
            this.lkpCtaCtbRecJuro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbRecJuro_ButtonClick);
            this.lkpCtaCtbRecJuro.Validated += new System.EventHandler(this.lkpCtaCtbRecJuro_Validated);
            // 
            // lblCtaCtbRecJuro
            // 
            this.lblCtaCtbRecJuro.Location = new System.Drawing.Point(5, 28);
            this.lblCtaCtbRecJuro.Name = "lblCtaCtbRecJuro";
            this.lblCtaCtbRecJuro.Size = new System.Drawing.Size(28, 13);
            this.lblCtaCtbRecJuro.TabIndex = 0;
            this.lblCtaCtbRecJuro.Text = "Juro :";
            // 
            // tabHistoricos
            // 
            this.tabHistoricos.Controls.Add(this.gcCentroCustoJurosMultaAcrescimo);
            this.tabHistoricos.Controls.Add(this.groupControl4);
            this.tabHistoricos.Controls.Add(this.grpHistRec);
            this.tabHistoricos.Name = "tabHistoricos";
            this.tabHistoricos.Size = new System.Drawing.Size(782, 470);
            this.tabHistoricos.Text = "Históricos";
            // 
            // gcCentroCustoJurosMultaAcrescimo
            // 
            this.gcCentroCustoJurosMultaAcrescimo.Controls.Add(this.lkpCentroCusto);
            this.gcCentroCustoJurosMultaAcrescimo.Controls.Add(this.lblCentroCustoPadrao);
            this.gcCentroCustoJurosMultaAcrescimo.Location = new System.Drawing.Point(2, 352);
            this.gcCentroCustoJurosMultaAcrescimo.Name = "gcCentroCustoJurosMultaAcrescimo";
            this.gcCentroCustoJurosMultaAcrescimo.Size = new System.Drawing.Size(774, 59);
            this.gcCentroCustoJurosMultaAcrescimo.TabIndex = 2;
            this.gcCentroCustoJurosMultaAcrescimo.Text = "Centro Custo Padrões";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(117, 29);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCentroCusto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject221, serializableAppearanceObject222, serializableAppearanceObject223, serializableAppearanceObject224, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject225, serializableAppearanceObject226, serializableAppearanceObject227, serializableAppearanceObject228, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(244, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 19;
            this.lkpCentroCusto.ToolTip = "CC padrão para juros, multa e acréscimo.";
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // lblCentroCustoPadrao
            // 
            this.lblCentroCustoPadrao.Location = new System.Drawing.Point(5, 32);
            this.lblCentroCustoPadrao.Name = "lblCentroCustoPadrao";
            this.lblCentroCustoPadrao.Size = new System.Drawing.Size(61, 13);
            this.lblCentroCustoPadrao.TabIndex = 18;
            this.lblCentroCustoPadrao.Text = "CC Padrão : ";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.edtPreHistPagDesc);
            this.groupControl4.Controls.Add(this.edtPreHistPagAcrDesc);
            this.groupControl4.Controls.Add(this.edtPreHistPagMultaDesc);
            this.groupControl4.Controls.Add(this.edtPreHistPagJuroDesc);
            this.groupControl4.Controls.Add(this.lkpPreHistPagDesconto);
            this.groupControl4.Controls.Add(this.labelControl28);
            this.groupControl4.Controls.Add(this.lkpPreHistPagAcr);
            this.groupControl4.Controls.Add(this.labelControl29);
            this.groupControl4.Controls.Add(this.lkpPreHistPagMulta);
            this.groupControl4.Controls.Add(this.labelControl30);
            this.groupControl4.Controls.Add(this.lkpPreHistPagJuro);
            this.groupControl4.Controls.Add(this.labelControl31);
            this.groupControl4.Controls.Add(this.edtPreHistPagPgto);
            this.groupControl4.Controls.Add(this.lblPreHistRecRecebimento);
            this.groupControl4.Controls.Add(this.edtPreHistPagDesconto);
            this.groupControl4.Controls.Add(this.lblPreHistPagDesconto);
            this.groupControl4.Controls.Add(this.edtPreHistPagAcr);
            this.groupControl4.Controls.Add(this.lblPreHistPagAcr);
            this.groupControl4.Controls.Add(this.edtPreHistPagMulta);
            this.groupControl4.Controls.Add(this.lblPreHistPagMulta);
            this.groupControl4.Controls.Add(this.edtPreHistPagJuro);
            this.groupControl4.Controls.Add(this.lblPreHisPagJuro);
            this.groupControl4.Location = new System.Drawing.Point(2, 179);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(774, 168);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Históricos para Pagamento";
            // 
            // edtPreHistPagDesc
            // 
            this.edtPreHistPagDesc.Location = new System.Drawing.Point(463, 110);
            this.edtPreHistPagDesc.Name = "edtPreHistPagDesc";
            this.edtPreHistPagDesc.Properties.ReadOnly = true;
            this.edtPreHistPagDesc.Size = new System.Drawing.Size(306, 20);
            this.edtPreHistPagDesc.StyleController = this.styleController;
            this.edtPreHistPagDesc.TabIndex = 39;
            this.edtPreHistPagDesc.TabStop = false;
            // 
            // edtPreHistPagAcrDesc
            // 
            this.edtPreHistPagAcrDesc.Location = new System.Drawing.Point(463, 84);
            this.edtPreHistPagAcrDesc.Name = "edtPreHistPagAcrDesc";
        }
    }
}
