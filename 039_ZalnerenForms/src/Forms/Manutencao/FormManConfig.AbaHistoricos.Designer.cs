using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManConfig
    {
        private void InitializeComponentPart6()
        {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();

            edtPreHistPagAcrDesc.Properties.ReadOnly = true;
            edtPreHistPagAcrDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistPagAcrDesc.StyleController = styleController;
            edtPreHistPagAcrDesc.TabIndex = 38;
            edtPreHistPagAcrDesc.TabStop = false;

            edtPreHistPagMultaDesc.Location = new System.Drawing.Point(463, 58);
            edtPreHistPagMultaDesc.Name = "edtPreHistPagMultaDesc";
            edtPreHistPagMultaDesc.Properties.ReadOnly = true;
            edtPreHistPagMultaDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistPagMultaDesc.StyleController = styleController;
            edtPreHistPagMultaDesc.TabIndex = 37;
            edtPreHistPagMultaDesc.TabStop = false;

            edtPreHistPagJuroDesc.Location = new System.Drawing.Point(463, 32);
            edtPreHistPagJuroDesc.Name = "edtPreHistPagJuroDesc";
            edtPreHistPagJuroDesc.Properties.ReadOnly = true;
            edtPreHistPagJuroDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistPagJuroDesc.StyleController = styleController;
            edtPreHistPagJuroDesc.TabIndex = 36;
            edtPreHistPagJuroDesc.TabStop = false;

            lkpPreHistPagDesconto.CausesValidation = false;
            lkpPreHistPagDesconto.Location = new System.Drawing.Point(367, 110);
            lkpPreHistPagDesconto.Name = "lkpPreHistPagDesconto";
            lkpPreHistPagDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistPagDesconto.Size = new System.Drawing.Size(90, 20);
            lkpPreHistPagDesconto.StyleController = styleController;
            lkpPreHistPagDesconto.TabIndex = 35;
            lkpPreHistPagDesconto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistPagDesconto_ButtonClick);
            lkpPreHistPagDesconto.Leave += new System.EventHandler(lkpPreHistPagDesconto_Leave);

            labelControl28.Location = new System.Drawing.Point(237, 113);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(124, 13);
            labelControl28.TabIndex = 34;
            labelControl28.Text = "Histórico para Desconto : ";

            lkpPreHistPagAcr.CausesValidation = false;
            lkpPreHistPagAcr.Location = new System.Drawing.Point(367, 84);
            lkpPreHistPagAcr.Name = "lkpPreHistPagAcr";
            lkpPreHistPagAcr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistPagAcr.Size = new System.Drawing.Size(90, 20);
            lkpPreHistPagAcr.StyleController = styleController;
            lkpPreHistPagAcr.TabIndex = 33;
            lkpPreHistPagAcr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistPagAcr_ButtonClick);
            lkpPreHistPagAcr.Leave += new System.EventHandler(lkpPreHistPagAcr_Leave);

            labelControl29.Location = new System.Drawing.Point(237, 87);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(124, 13);
            labelControl29.TabIndex = 32;
            labelControl29.Text = "Histórico para Acréscimo: ";

            lkpPreHistPagMulta.CausesValidation = false;
            lkpPreHistPagMulta.Location = new System.Drawing.Point(367, 58);
            lkpPreHistPagMulta.Name = "lkpPreHistPagMulta";
            lkpPreHistPagMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistPagMulta.Size = new System.Drawing.Size(90, 20);
            lkpPreHistPagMulta.StyleController = styleController;
            lkpPreHistPagMulta.TabIndex = 31;
            lkpPreHistPagMulta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistPagMulta_ButtonClick);
            lkpPreHistPagMulta.Leave += new System.EventHandler(lkpPreHistPagMulta_Leave);

            labelControl30.Location = new System.Drawing.Point(237, 61);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(105, 13);
            labelControl30.TabIndex = 30;
            labelControl30.Text = "Histórico para Multa : ";

            lkpPreHistPagJuro.CausesValidation = false;
            lkpPreHistPagJuro.Location = new System.Drawing.Point(367, 32);
            lkpPreHistPagJuro.Name = "lkpPreHistPagJuro";
            lkpPreHistPagJuro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistPagJuro.Size = new System.Drawing.Size(90, 20);
            lkpPreHistPagJuro.StyleController = styleController;
            lkpPreHistPagJuro.TabIndex = 29;
            lkpPreHistPagJuro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistPagJuro_ButtonClick);
            lkpPreHistPagJuro.Leave += new System.EventHandler(lkpPreHistPagJuro_Leave);

            labelControl31.Location = new System.Drawing.Point(237, 35);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(100, 13);
            labelControl31.TabIndex = 28;
            labelControl31.Text = "Histórico para Juro : ";

            edtPreHistPagPgto.Location = new System.Drawing.Point(117, 136);
            edtPreHistPagPgto.Name = "edtPreHistPagPgto";
            edtPreHistPagPgto.Size = new System.Drawing.Size(100, 20);
            edtPreHistPagPgto.StyleController = styleController;
            edtPreHistPagPgto.TabIndex = 27;
            edtPreHistPagPgto.Tag = "";

            lblPreHistRecRecebimento.Location = new System.Drawing.Point(5, 139);
            lblPreHistRecRecebimento.Name = "lblPreHistRecRecebimento";
            lblPreHistRecRecebimento.Size = new System.Drawing.Size(98, 13);
            lblPreHistRecRecebimento.TabIndex = 26;
            lblPreHistRecRecebimento.Text = "Prefixo Pagamento :";

            edtPreHistPagDesconto.Location = new System.Drawing.Point(117, 110);
            edtPreHistPagDesconto.Name = "edtPreHistPagDesconto";
            edtPreHistPagDesconto.Size = new System.Drawing.Size(100, 20);
            edtPreHistPagDesconto.StyleController = styleController;
            edtPreHistPagDesconto.TabIndex = 25;

            lblPreHistPagDesconto.Location = new System.Drawing.Point(5, 113);
            lblPreHistPagDesconto.Name = "lblPreHistPagDesconto";
            lblPreHistPagDesconto.Size = new System.Drawing.Size(89, 13);
            lblPreHistPagDesconto.TabIndex = 24;
            lblPreHistPagDesconto.Text = "Prefixo Desconto :";

            edtPreHistPagAcr.Location = new System.Drawing.Point(117, 84);
            edtPreHistPagAcr.Name = "edtPreHistPagAcr";
            edtPreHistPagAcr.Size = new System.Drawing.Size(100, 20);
            edtPreHistPagAcr.StyleController = styleController;
            edtPreHistPagAcr.TabIndex = 23;

            lblPreHistPagAcr.Location = new System.Drawing.Point(5, 87);
            lblPreHistPagAcr.Name = "lblPreHistPagAcr";
            lblPreHistPagAcr.Size = new System.Drawing.Size(92, 13);
            lblPreHistPagAcr.TabIndex = 22;
            lblPreHistPagAcr.Text = "Prefixo Acréscimo :";

            edtPreHistPagMulta.Location = new System.Drawing.Point(117, 58);
            edtPreHistPagMulta.Name = "edtPreHistPagMulta";
            edtPreHistPagMulta.Size = new System.Drawing.Size(100, 20);
            edtPreHistPagMulta.StyleController = styleController;
            edtPreHistPagMulta.TabIndex = 21;

            lblPreHistPagMulta.Location = new System.Drawing.Point(5, 61);
            lblPreHistPagMulta.Name = "lblPreHistPagMulta";
            lblPreHistPagMulta.Size = new System.Drawing.Size(73, 13);
            lblPreHistPagMulta.TabIndex = 20;
            lblPreHistPagMulta.Text = "Prefixo Multa : ";

            edtPreHistPagJuro.Location = new System.Drawing.Point(117, 32);
            edtPreHistPagJuro.Name = "edtPreHistPagJuro";
            edtPreHistPagJuro.Size = new System.Drawing.Size(100, 20);
            edtPreHistPagJuro.StyleController = styleController;
            edtPreHistPagJuro.TabIndex = 19;

            lblPreHisPagJuro.Location = new System.Drawing.Point(5, 35);
            lblPreHisPagJuro.Name = "lblPreHisPagJuro";
            lblPreHisPagJuro.Size = new System.Drawing.Size(68, 13);
            lblPreHisPagJuro.TabIndex = 18;
            lblPreHisPagJuro.Text = "Prefixo Juro : ";

            grpHistRec.Controls.Add(edtPreHisRecDesconto);
            grpHistRec.Controls.Add(edtPreHistRecAcrDesc);
            grpHistRec.Controls.Add(edtPreHistRecMultaDesc);
            grpHistRec.Controls.Add(edtPreHistRecJuroDesc);
            grpHistRec.Controls.Add(lkpPreHistRecDesconto);
            grpHistRec.Controls.Add(labelControl27);
            grpHistRec.Controls.Add(lkpPreHistRecAcr);
            grpHistRec.Controls.Add(labelControl26);
            grpHistRec.Controls.Add(lkpPreHistRecMulta);
            grpHistRec.Controls.Add(labelControl25);
            grpHistRec.Controls.Add(lkpPreHistRecJuro);
            grpHistRec.Controls.Add(labelControl24);
            grpHistRec.Controls.Add(edtPreHistRecRecebimento);
            grpHistRec.Controls.Add(lblPreRecHistReceb);
            grpHistRec.Controls.Add(edtPreHistRecDesconto);
            grpHistRec.Controls.Add(lblPreHistDesc);
            grpHistRec.Controls.Add(edtPreHistRecAcr);
            grpHistRec.Controls.Add(lblPreHistAcr);
            grpHistRec.Controls.Add(edtPreHistRecMulta);
            grpHistRec.Controls.Add(lblHisRecPreMulta);
            grpHistRec.Controls.Add(edtPreHistRecJuro);
            grpHistRec.Controls.Add(lblHisRecPreJuro);
            grpHistRec.Location = new System.Drawing.Point(2, 5);
            grpHistRec.Name = "grpHistRec";
            grpHistRec.Size = new System.Drawing.Size(774, 168);
            grpHistRec.TabIndex = 0;
            grpHistRec.Text = "Históricos Para Recebimento";

            edtPreHisRecDesconto.Location = new System.Drawing.Point(463, 110);
            edtPreHisRecDesconto.Name = "edtPreHisRecDesconto";
            edtPreHisRecDesconto.Properties.ReadOnly = true;
            edtPreHisRecDesconto.Size = new System.Drawing.Size(306, 20);
            edtPreHisRecDesconto.StyleController = styleController;
            edtPreHisRecDesconto.TabIndex = 21;
            edtPreHisRecDesconto.TabStop = false;

            edtPreHistRecAcrDesc.Location = new System.Drawing.Point(463, 84);
            edtPreHistRecAcrDesc.Name = "edtPreHistRecAcrDesc";
            edtPreHistRecAcrDesc.Properties.ReadOnly = true;
            edtPreHistRecAcrDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistRecAcrDesc.StyleController = styleController;
            edtPreHistRecAcrDesc.TabIndex = 20;
            edtPreHistRecAcrDesc.TabStop = false;

            edtPreHistRecMultaDesc.Location = new System.Drawing.Point(463, 58);
            edtPreHistRecMultaDesc.Name = "edtPreHistRecMultaDesc";
            edtPreHistRecMultaDesc.Properties.ReadOnly = true;
            edtPreHistRecMultaDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistRecMultaDesc.StyleController = styleController;
            edtPreHistRecMultaDesc.TabIndex = 19;
            edtPreHistRecMultaDesc.TabStop = false;

            edtPreHistRecJuroDesc.Location = new System.Drawing.Point(463, 32);
            edtPreHistRecJuroDesc.Name = "edtPreHistRecJuroDesc";
            edtPreHistRecJuroDesc.Properties.ReadOnly = true;
            edtPreHistRecJuroDesc.Size = new System.Drawing.Size(306, 20);
            edtPreHistRecJuroDesc.StyleController = styleController;
            edtPreHistRecJuroDesc.TabIndex = 18;
            edtPreHistRecJuroDesc.TabStop = false;

            lkpPreHistRecDesconto.Location = new System.Drawing.Point(367, 110);
            lkpPreHistRecDesconto.Name = "lkpPreHistRecDesconto";
            lkpPreHistRecDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistRecDesconto.Size = new System.Drawing.Size(90, 20);
            lkpPreHistRecDesconto.StyleController = styleController;
            lkpPreHistRecDesconto.TabIndex = 17;
            lkpPreHistRecDesconto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistRecDesconto_ButtonClick);
            lkpPreHistRecDesconto.Leave += new System.EventHandler(lkpPreHistRecDesconto_Leave);

            labelControl27.Location = new System.Drawing.Point(237, 113);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(124, 13);
            labelControl27.TabIndex = 16;
            labelControl27.Text = "Histórico para Desconto : ";

            lkpPreHistRecAcr.CausesValidation = false;
            lkpPreHistRecAcr.Location = new System.Drawing.Point(367, 84);
            lkpPreHistRecAcr.Name = "lkpPreHistRecAcr";
            lkpPreHistRecAcr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistRecAcr.Size = new System.Drawing.Size(90, 20);
            lkpPreHistRecAcr.StyleController = styleController;
            lkpPreHistRecAcr.TabIndex = 15;
            lkpPreHistRecAcr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistRecAcr_ButtonClick);
            lkpPreHistRecAcr.Leave += new System.EventHandler(lkpPreHistRecAcr_Leave);

            labelControl26.Location = new System.Drawing.Point(237, 87);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(124, 13);
            labelControl26.TabIndex = 14;
            labelControl26.Text = "Histórico para Acréscimo: ";

            lkpPreHistRecMulta.CausesValidation = false;
            lkpPreHistRecMulta.Location = new System.Drawing.Point(367, 58);
            lkpPreHistRecMulta.Name = "lkpPreHistRecMulta";
            lkpPreHistRecMulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistRecMulta.Size = new System.Drawing.Size(90, 20);
            lkpPreHistRecMulta.StyleController = styleController;
            lkpPreHistRecMulta.TabIndex = 13;
            lkpPreHistRecMulta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistRecMulta_ButtonClick);
            lkpPreHistRecMulta.Leave += new System.EventHandler(lkpPreHistRecMulta_Leave);

            labelControl25.Location = new System.Drawing.Point(237, 61);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(105, 13);
            labelControl25.TabIndex = 12;
            labelControl25.Text = "Histórico para Multa : ";

            lkpPreHistRecJuro.CausesValidation = false;
            lkpPreHistRecJuro.Location = new System.Drawing.Point(367, 32);
            lkpPreHistRecJuro.Name = "lkpPreHistRecJuro";
            lkpPreHistRecJuro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpPreHistRecJuro.Size = new System.Drawing.Size(90, 20);
            lkpPreHistRecJuro.StyleController = styleController;
            lkpPreHistRecJuro.TabIndex = 11;
            lkpPreHistRecJuro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpPreHistRecJuro_ButtonClick);
            lkpPreHistRecJuro.Leave += new System.EventHandler(lkpPreHistRecJuro_Leave);

            labelControl24.Location = new System.Drawing.Point(237, 35);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(100, 13);
            labelControl24.TabIndex = 10;
            labelControl24.Text = "Histórico para Juro : ";

            edtPreHistRecRecebimento.Location = new System.Drawing.Point(117, 136);
            edtPreHistRecRecebimento.Name = "edtPreHistRecRecebimento";
            edtPreHistRecRecebimento.Size = new System.Drawing.Size(100, 20);
            edtPreHistRecRecebimento.StyleController = styleController;
            edtPreHistRecRecebimento.TabIndex = 9;

            lblPreRecHistReceb.Location = new System.Drawing.Point(5, 139);
            lblPreRecHistReceb.Name = "lblPreRecHistReceb";
            lblPreRecHistReceb.Size = new System.Drawing.Size(106, 13);
            lblPreRecHistReceb.TabIndex = 8;
            lblPreRecHistReceb.Text = "Prefixo Recebimento :";

            edtPreHistRecDesconto.Location = new System.Drawing.Point(117, 110);
            edtPreHistRecDesconto.Name = "edtPreHistRecDesconto";
            edtPreHistRecDesconto.Size = new System.Drawing.Size(100, 20);
            edtPreHistRecDesconto.StyleController = styleController;
            edtPreHistRecDesconto.TabIndex = 7;

            lblPreHistDesc.Location = new System.Drawing.Point(5, 113);
            lblPreHistDesc.Name = "lblPreHistDesc";
            lblPreHistDesc.Size = new System.Drawing.Size(89, 13);
            lblPreHistDesc.TabIndex = 6;
            lblPreHistDesc.Text = "Prefixo Desconto :";

            edtPreHistRecAcr.Location = new System.Drawing.Point(117, 84);
            edtPreHistRecAcr.Name = "edtPreHistRecAcr";
            edtPreHistRecAcr.Size = new System.Drawing.Size(100, 20);
            edtPreHistRecAcr.StyleController = styleController;
            edtPreHistRecAcr.TabIndex = 5;

            lblPreHistAcr.Location = new System.Drawing.Point(5, 87);
            lblPreHistAcr.Name = "lblPreHistAcr";
            lblPreHistAcr.Size = new System.Drawing.Size(92, 13);
            lblPreHistAcr.TabIndex = 4;
            lblPreHistAcr.Text = "Prefixo Acréscimo :";

            edtPreHistRecMulta.Location = new System.Drawing.Point(117, 58);
            edtPreHistRecMulta.Name = "edtPreHistRecMulta";
            edtPreHistRecMulta.Size = new System.Drawing.Size(100, 20);
            edtPreHistRecMulta.StyleController = styleController;
            edtPreHistRecMulta.TabIndex = 3;

            lblHisRecPreMulta.Location = new System.Drawing.Point(5, 61);
            lblHisRecPreMulta.Name = "lblHisRecPreMulta";
            lblHisRecPreMulta.Size = new System.Drawing.Size(73, 13);
            lblHisRecPreMulta.TabIndex = 2;
            lblHisRecPreMulta.Text = "Prefixo Multa : ";

            edtPreHistRecJuro.Location = new System.Drawing.Point(117, 32);
            edtPreHistRecJuro.Name = "edtPreHistRecJuro";
            edtPreHistRecJuro.Size = new System.Drawing.Size(100, 20);
            edtPreHistRecJuro.StyleController = styleController;
            edtPreHistRecJuro.TabIndex = 1;
            edtPreHistRecJuro.Tag = "";

            lblHisRecPreJuro.Location = new System.Drawing.Point(5, 35);
            lblHisRecPreJuro.Name = "lblHisRecPreJuro";
            lblHisRecPreJuro.Size = new System.Drawing.Size(68, 13);
            lblHisRecPreJuro.TabIndex = 0;
            lblHisRecPreJuro.Text = "Prefixo Juro : ";

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(pgcPrincipal);
            IconOptions.ShowIcon = false;
            Name = "FormManConfig";
            this.nameForm = "FormMan";
            this.Text = "Configurações do Sistema";
            this.Shown += new System.EventHandler(FormManConfig_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pgcPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlTitulo)).EndInit();
            pnlTitulo.ResumeLayout(false);
            pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pgcPrincipal)).EndInit();
            pgcPrincipal.ResumeLayout(false);
            tabGeral.ResumeLayout(false);
            tabGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lkpPlanoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtPlanoFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtPlanoCtbDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpPlanoCtb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lkpTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpMoeda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFinAcrescimoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFinTipoDocumentoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFinMoedasDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFinPortadoresDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFinBancoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpFinBancos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(rdgUtilizarDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpPeriodoPermissaoLancto)).EndInit();
            grpPeriodoPermissaoLancto.ResumeLayout(false);
            grpPeriodoPermissaoLancto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtDataPermissaoLanctoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtDataPermissaoLanctoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtDataPermissaoLanctoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtDataPermissaoLanctoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpArredondamento)).EndInit();
            grpArredondamento.ResumeLayout(false);
            grpArredondamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtArredondQtdeMatPrima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtArredondQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtArredondValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpCadPessoas)).EndInit();
            grpCadPessoas.ResumeLayout(false);
            grpCadPessoas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtBancoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtCategoriaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtCodTamanho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtCodigoAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpTipoPessoa)).EndInit();
            grpTipoPessoa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesCadastroSimples.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesComFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesComDigito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesCodAutomatico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkPesAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkHabilitarDadosFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpFilial.Properties)).EndInit();
            tabFaturamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpPreco)).EndInit();
            grpPreco.ResumeLayout(false);
            grpPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboTipoSubstTrib.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpTipoMov)).EndInit();
            grpTipoMov.ResumeLayout(false);
            grpTipoMov.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lkpTipoNotaSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpTipoNotaEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpMensagemFaturamento)).EndInit();
            grpMensagemFaturamento.ResumeLayout(false);
            grpMensagemFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtFatMsg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFatMsg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtFatMsg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpOrdemAutomatica)).EndInit();
            grpOrdemAutomatica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkAutomatizarOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpDesconto)).EndInit();
            grpDesconto.ResumeLayout(false);
            grpDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(rdgDescPermissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtDescFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtDescInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpQtdeIniItens)).EndInit();
            grpQtdeIniItens.ResumeLayout(false);
            grpQtdeIniItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtQtdIniItensNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtQtdIniItensPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpTransporte)).EndInit();
            grpTransporte.ResumeLayout(false);
            grpTransporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtTransMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtTransEspecie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpAlteraMaiorPreco)).EndInit();
            grpAlteraMaiorPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(rdgFatAlteraMaiorPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpAlteraMenorPreco)).EndInit();
            grpAlteraMenorPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(rdgFatAlteraMenorPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rdgFatPreco.Properties)).EndInit();
            tabEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpTamanhoCodGrupo)).EndInit();
            grpTamanhoCodGrupo.ResumeLayout(false);
            grpTamanhoCodGrupo.PerformLayout();
        }
    }
}
