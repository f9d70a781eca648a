namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManItens
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions36 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions37 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions38 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions39 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions40 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions41 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions42 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions43 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions44 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions45 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions46 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions47 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions48 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions49 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions50 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions51 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions52 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions53 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions54 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions55 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions56 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions57 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions58 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpCodigoCest.Leave += new System.EventHandler(this.lkpCodigoCest_Leave);
            // 
            // edtFatorUnidadeExportacao
            // 
            this.edtFatorUnidadeExportacao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFatorUnidadeExportacao.Location = new System.Drawing.Point(390, 438);
            this.edtFatorUnidadeExportacao.Name = "edtFatorUnidadeExportacao";
            this.edtFatorUnidadeExportacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFatorUnidadeExportacao.Properties.DisplayFormat.FormatString = "N04";
            this.edtFatorUnidadeExportacao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFatorUnidadeExportacao.Properties.EditFormat.FormatString = "N04";
            this.edtFatorUnidadeExportacao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFatorUnidadeExportacao.Properties.Mask.EditMask = "N04";
            this.edtFatorUnidadeExportacao.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFatorUnidadeExportacao.Size = new System.Drawing.Size(83, 20);
            this.edtFatorUnidadeExportacao.StyleController = this.styleController;
            this.edtFatorUnidadeExportacao.TabIndex = 95;
            this.edtFatorUnidadeExportacao.ToolTip = "Fator de conversão (multiplicador) para informar na quantidade tributável do item" +
    " na NF-e de Exportação";
            this.edtFatorUnidadeExportacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFatorUnidadeExportacao
            // 
            this.lblFatorUnidadeExportacao.Location = new System.Drawing.Point(224, 442);
            this.lblFatorUnidadeExportacao.Name = "lblFatorUnidadeExportacao";
            this.lblFatorUnidadeExportacao.Size = new System.Drawing.Size(159, 13);
            this.lblFatorUnidadeExportacao.TabIndex = 94;
            this.lblFatorUnidadeExportacao.Text = "Fator Conversão (Multiplicação) :";
            // 
            // lblCodigoCest
            // 
            this.lblCodigoCest.Location = new System.Drawing.Point(220, 335);
            this.lblCodigoCest.Name = "lblCodigoCest";
            this.lblCodigoCest.Size = new System.Drawing.Size(32, 13);
            this.lblCodigoCest.TabIndex = 78;
            this.lblCodigoCest.Text = "CEST :";
            // 
            // cbbComposicaoBarra
            // 
            this.cbbComposicaoBarra.EditValue = "";
            this.cbbComposicaoBarra.Location = new System.Drawing.Point(493, 56);
            this.cbbComposicaoBarra.Name = "cbbComposicaoBarra";
            this.cbbComposicaoBarra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComposicaoBarra.Properties.Items.AddRange(new object[] {
            "NÃO",
            "QUANTIDADE",
            "VALOR",
            "BALANÇA"});
            this.cbbComposicaoBarra.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbComposicaoBarra.Size = new System.Drawing.Size(103, 20);
            this.cbbComposicaoBarra.StyleController = this.styleController;
            this.cbbComposicaoBarra.TabIndex = 17;
            this.cbbComposicaoBarra.Leave += new System.EventHandler(this.cbbComposicaoBarra_Leave);
            // 
            // lblComposicaoBarra
            // 
            this.lblComposicaoBarra.Location = new System.Drawing.Point(404, 60);
            this.lblComposicaoBarra.Name = "lblComposicaoBarra";
            this.lblComposicaoBarra.Size = new System.Drawing.Size(75, 13);
            this.lblComposicaoBarra.TabIndex = 16;
            this.lblComposicaoBarra.Text = "Compõe Barra :";
            // 
            // grpTributacaoNCM
            // 
            grpTributacaoNCM.Controls.Add(this.edtTribCfop);
            grpTributacaoNCM.Controls.Add(this.edtTribCfopDesc);
            grpTributacaoNCM.Controls.Add(this.lkpTribFormula);
            grpTributacaoNCM.Controls.Add(this.lblTribFormula);
            grpTributacaoNCM.Controls.Add(this.lblTribCfop);
            grpTributacaoNCM.Location = new System.Drawing.Point(17, 356);
            grpTributacaoNCM.Name = "grpTributacaoNCM";
            grpTributacaoNCM.Size = new System.Drawing.Size(579, 77);
            grpTributacaoNCM.TabIndex = 90;
            grpTributacaoNCM.Text = "Tributação por NCM";
            // 
            // edtTribCfop
            // 
            this.edtTribCfop.EditValue = "";
            this.edtTribCfop.Location = new System.Drawing.Point(98, 51);
            this.edtTribCfop.Name = "edtTribCfop";
            this.edtTribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, editorButtonImageOptions36, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, serializableAppearanceObject57, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions37, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, serializableAppearanceObject61, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTribCfop.Properties.ReadOnly = true;
            this.edtTribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtTribCfop.StyleController = this.styleController;
            this.edtTribCfop.TabIndex = 3;
            this.edtTribCfop.TabStop = false;
            this.edtTribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTribCfop_ButtonClick);
            this.edtTribCfop.Leave += new System.EventHandler(this.edtTribCfop_Leave);
            // 
            // edtTribCfopDesc
            // 
            this.edtTribCfopDesc.Location = new System.Drawing.Point(170, 51);
            this.edtTribCfopDesc.Name = "edtTribCfopDesc";
            this.edtTribCfopDesc.Properties.MaxLength = 50;
            this.edtTribCfopDesc.Properties.ReadOnly = true;
            this.edtTribCfopDesc.Size = new System.Drawing.Size(400, 20);
            this.edtTribCfopDesc.StyleController = this.styleController;
            this.edtTribCfopDesc.TabIndex = 4;
            this.edtTribCfopDesc.TabStop = false;
            // 
            // lkpTribFormula
            // 
            this.lkpTribFormula.Location = new System.Drawing.Point(98, 27);
            this.lkpTribFormula.Name = "lkpTribFormula";
            this.lkpTribFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, editorButtonImageOptions38, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, serializableAppearanceObject65, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTribFormula.Properties.ReadOnly = true;
            this.lkpTribFormula.Size = new System.Drawing.Size(472, 20);
            this.lkpTribFormula.StyleController = this.styleController;
            this.lkpTribFormula.TabIndex = 1;
            this.lkpTribFormula.TabStop = false;
            this.lkpTribFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTribFormula_ButtonClick);
            this.lkpTribFormula.Leave += new System.EventHandler(this.lkpTribFormula_Leave);
            // 
            // lblTribFormula
            // 
            this.lblTribFormula.Location = new System.Drawing.Point(10, 31);
            this.lblTribFormula.Name = "lblTribFormula";
            this.lblTribFormula.Size = new System.Drawing.Size(48, 13);
            this.lblTribFormula.TabIndex = 0;
            this.lblTribFormula.Text = "Fórmula : ";
            // 
            // lblTribCfop
            // 
            this.lblTribCfop.Location = new System.Drawing.Point(10, 55);
            this.lblTribCfop.Name = "lblTribCfop";
            this.lblTribCfop.Size = new System.Drawing.Size(34, 13);
            this.lblTribCfop.TabIndex = 2;
            this.lblTribCfop.Text = "CFOP :";
            // 
            // edtPercComissao
            // 
            this.edtPercComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercComissao.Location = new System.Drawing.Point(554, 231);
            this.edtPercComissao.Name = "edtPercComissao";
            this.edtPercComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions39, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, serializableAppearanceObject69, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.EditFormat.FormatString = "N03";
            this.edtPercComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercComissao.Properties.Mask.EditMask = "N02";
            this.edtPercComissao.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercComissao.Size = new System.Drawing.Size(42, 20);
            this.edtPercComissao.StyleController = this.styleController;
            this.edtPercComissao.TabIndex = 51;
            // 
            // lblPercComissao
            // 
            this.lblPercComissao.Location = new System.Drawing.Point(481, 235);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Size = new System.Drawing.Size(66, 13);
            this.lblPercComissao.TabIndex = 50;
            this.lblPercComissao.Text = "% Comissão :";
            // 
            // edtAssociadoFator
            // 
            this.edtAssociadoFator.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtAssociadoFator.Location = new System.Drawing.Point(555, 331);
            this.edtAssociadoFator.Name = "edtAssociadoFator";
            this.edtAssociadoFator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions40, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, serializableAppearanceObject73, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAssociadoFator.Properties.DisplayFormat.FormatString = "N02";
            this.edtAssociadoFator.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAssociadoFator.Properties.EditFormat.FormatString = "N03";
            this.edtAssociadoFator.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAssociadoFator.Properties.Mask.EditMask = "N02";
            this.edtAssociadoFator.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edtAssociadoFator.Size = new System.Drawing.Size(42, 20);
            this.edtAssociadoFator.StyleController = this.styleController;
            this.edtAssociadoFator.TabIndex = 83;
            // 
            // lblAssociadoFator
            // 
            this.lblAssociadoFator.Location = new System.Drawing.Point(479, 335);
            this.lblAssociadoFator.Name = "lblAssociadoFator";
            this.lblAssociadoFator.Size = new System.Drawing.Size(70, 13);
            this.lblAssociadoFator.TabIndex = 82;
            this.lblAssociadoFator.Text = "Fator Volume :";
            // 
            // lblAliquotaIPI
            // 
            this.lblAliquotaIPI.Location = new System.Drawing.Point(355, 335);
            this.lblAliquotaIPI.Name = "lblAliquotaIPI";
            this.lblAliquotaIPI.Size = new System.Drawing.Size(63, 13);
            this.lblAliquotaIPI.TabIndex = 80;
            this.lblAliquotaIPI.Text = "Alíquota IPI :";
            // 
            // edtAliquotaIPI
            // 
            this.edtAliquotaIPI.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliquotaIPI.Location = new System.Drawing.Point(424, 331);
            this.edtAliquotaIPI.Name = "edtAliquotaIPI";
            this.edtAliquotaIPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions41, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, serializableAppearanceObject77, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtAliquotaIPI.Properties.DisplayFormat.FormatString = "N02";
            this.edtAliquotaIPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquotaIPI.Properties.EditFormat.FormatString = "N02";
            this.edtAliquotaIPI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquotaIPI.Properties.Mask.EditMask = "N02";
            this.edtAliquotaIPI.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtAliquotaIPI.Size = new System.Drawing.Size(42, 20);
            this.edtAliquotaIPI.StyleController = this.styleController;
            this.edtAliquotaIPI.TabIndex = 81;
            // 
            // lkpClasFiscal
            // 
            this.lkpClasFiscal.Location = new System.Drawing.Point(115, 331);
            this.lkpClasFiscal.Name = "lkpClasFiscal";
            this.lkpClasFiscal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions42, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, serializableAppearanceObject81, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpClasFiscal.Properties.MaxLength = 8;
            this.lkpClasFiscal.Size = new System.Drawing.Size(97, 20);
            this.lkpClasFiscal.StyleController = this.styleController;
            this.lkpClasFiscal.TabIndex = 75;
            this.lkpClasFiscal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpClassif_ButtonClick);
            this.lkpClasFiscal.Validated += new System.EventHandler(this.lkpClassif_Validated);
            // 
            // lblClasFiscal
            // 
            this.lblClasFiscal.Location = new System.Drawing.Point(17, 335);
            this.lblClasFiscal.Name = "lblClasFiscal";
            this.lblClasFiscal.Size = new System.Drawing.Size(29, 13);
            this.lblClasFiscal.TabIndex = 74;
            this.lblClasFiscal.Text = "NCM :";
            // 
            // lkpOrigemProduto
            // 
            this.lkpOrigemProduto.Location = new System.Drawing.Point(115, 56);
            this.lkpOrigemProduto.Name = "lkpOrigemProduto";
            this.lkpOrigemProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOrigemProduto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpOrigemProduto.Properties.DisplayMember = "Descricao";
            this.lkpOrigemProduto.Properties.DropDownRows = 10;
            this.lkpOrigemProduto.Properties.NullText = "";
            this.lkpOrigemProduto.Properties.PopupFormMinSize = new System.Drawing.Size(400, 400);
            this.lkpOrigemProduto.Properties.ShowHeader = false;
            this.lkpOrigemProduto.Properties.ValueMember = "Valor";
            this.lkpOrigemProduto.Size = new System.Drawing.Size(283, 20);
            this.lkpOrigemProduto.StyleController = this.styleController;
            this.lkpOrigemProduto.TabIndex = 15;
            this.lkpOrigemProduto.ToolTip = "Origem da Mercadoria ou Serviço";
            this.lkpOrigemProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkPdvExportar
            // 
            this.chkPdvExportar.EditValue = true;
            this.chkPdvExportar.Location = new System.Drawing.Point(472, 7);
            this.chkPdvExportar.Name = "chkPdvExportar";
            this.chkPdvExportar.Properties.Caption = "Exportar Mobile / PDV";
            this.chkPdvExportar.Size = new System.Drawing.Size(126, 20);
            this.chkPdvExportar.TabIndex = 6;
            this.chkPdvExportar.ToolTip = "Indica se o Produto será exportado para os módulos externos ligados a Mobile / PD" +
    "V / Foods";
            this.chkPdvExportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpGrupos6
            // 
            this.lkpGrupos6.Location = new System.Drawing.Point(386, 206);
            this.lkpGrupos6.Name = "lkpGrupos6";
            this.lkpGrupos6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions43, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, serializableAppearanceObject85, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions44, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, serializableAppearanceObject89, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos6.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos6.StyleController = this.styleController;
            this.lkpGrupos6.TabIndex = 41;
            this.lkpGrupos6.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos6_ButtonClick);
            this.lkpGrupos6.Leave += new System.EventHandler(this.lkpGrupos6_Leave);
            // 
            // lkpGrupos5
            // 
            this.lkpGrupos5.Location = new System.Drawing.Point(115, 206);
            this.lkpGrupos5.Name = "lkpGrupos5";
            this.lkpGrupos5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions45, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, serializableAppearanceObject93, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions46, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject94, serializableAppearanceObject95, serializableAppearanceObject96, serializableAppearanceObject97, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos5.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos5.StyleController = this.styleController;
            this.lkpGrupos5.TabIndex = 39;
            this.lkpGrupos5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos5_ButtonClick);
            this.lkpGrupos5.Leave += new System.EventHandler(this.lkpGrupos5_Leave);
            // 
            // lkpGrupos4
            // 
            this.lkpGrupos4.Location = new System.Drawing.Point(386, 181);
            this.lkpGrupos4.Name = "lkpGrupos4";
            this.lkpGrupos4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions47, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, serializableAppearanceObject101, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions48, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, serializableAppearanceObject105, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos4.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos4.StyleController = this.styleController;
            this.lkpGrupos4.TabIndex = 37;
            this.lkpGrupos4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos4_ButtonClick);
            this.lkpGrupos4.Leave += new System.EventHandler(this.lkpGrupos4_Leave);
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(115, 181);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions49, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, serializableAppearanceObject109, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions50, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, serializableAppearanceObject113, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos3.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 35;
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            this.lkpGrupos3.Leave += new System.EventHandler(this.lkpGrupos3_Leave);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(386, 156);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions51, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, serializableAppearanceObject117, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions52, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, serializableAppearanceObject121, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos2.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 33;
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            this.lkpGrupos2.Leave += new System.EventHandler(this.lkpGrupos2_Leave);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(115, 156);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions53, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, serializableAppearanceObject125, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions54, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, serializableAppearanceObject129, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos1.Size = new System.Drawing.Size(211, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 31;
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            this.lkpGrupos1.Leave += new System.EventHandler(this.lkpGrupos1_Leave);
            // 
            // lblOrigemProduto
            // 
            this.lblOrigemProduto.Location = new System.Drawing.Point(17, 60);
            this.lblOrigemProduto.Name = "lblOrigemProduto";
            this.lblOrigemProduto.Size = new System.Drawing.Size(41, 13);
            this.lblOrigemProduto.TabIndex = 14;
            this.lblOrigemProduto.Text = "Origem :";
            // 
            // edtMargem
            // 
            this.edtMargem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtMargem.Location = new System.Drawing.Point(217, 306);
            this.edtMargem.Name = "edtMargem";
            this.edtMargem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions55, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, serializableAppearanceObject133, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtMargem.Properties.DisplayFormat.FormatString = "N02";
            this.edtMargem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMargem.Properties.EditFormat.FormatString = "N02";
            this.edtMargem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMargem.Properties.Mask.EditMask = "N02";
            this.edtMargem.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtMargem.Size = new System.Drawing.Size(45, 20);
            this.edtMargem.StyleController = this.styleController;
            this.edtMargem.TabIndex = 69;
            this.edtMargem.ToolTip = "Margem do Fator em relação ao Último Custo";
            this.edtMargem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtMargem.Visible = false;
            this.edtMargem.Leave += new System.EventHandler(this.edtMargem_Leave);
            // 
            // edtPesoLiquido
            // 
            this.edtPesoLiquido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoLiquido.Location = new System.Drawing.Point(507, 306);
            this.edtPesoLiquido.Name = "edtPesoLiquido";
            this.edtPesoLiquido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions56, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, serializableAppearanceObject137, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesoLiquido.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoLiquido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.EditFormat.FormatString = "N03";
            this.edtPesoLiquido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoLiquido.Properties.Mask.EditMask = "N03";
            this.edtPesoLiquido.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPesoLiquido.Size = new System.Drawing.Size(90, 20);
            this.edtPesoLiquido.StyleController = this.styleController;
            this.edtPesoLiquido.TabIndex = 73;
            // 
            // edtPesoBruto
            // 
            this.edtPesoBruto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPesoBruto.Location = new System.Drawing.Point(507, 281);
            this.edtPesoBruto.Name = "edtPesoBruto";
            this.edtPesoBruto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions57, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, serializableAppearanceObject141, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesoBruto.Properties.DisplayFormat.FormatString = "N03";
            this.edtPesoBruto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoBruto.Properties.EditFormat.FormatString = "N03";
            this.edtPesoBruto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPesoBruto.Properties.Mask.EditMask = "N03";
            this.edtPesoBruto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtPesoBruto.Size = new System.Drawing.Size(90, 20);
            this.edtPesoBruto.StyleController = this.styleController;
            this.edtPesoBruto.TabIndex = 66;
            // 
            // edtVendaFrete
            // 
            this.edtVendaFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaFrete.Location = new System.Drawing.Point(507, 256);
            this.edtVendaFrete.Name = "edtVendaFrete";
            this.edtVendaFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions58, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject142, serializableAppearanceObject143, serializableAppearanceObject144, serializableAppearanceObject145, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVendaFrete.Properties.DisplayFormat.FormatString = "N02";
            this.edtVendaFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaFrete.Properties.EditFormat.FormatString = "N02";
            this.edtVendaFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVendaFrete.Properties.Mask.EditMask = "N02";
            this.edtVendaFrete.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVendaFrete.Size = new System.Drawing.Size(90, 20);
            this.edtVendaFrete.StyleController = this.styleController;
            this.edtVendaFrete.TabIndex = 57;
            // 
            // edtVendaValor
            // 
            this.edtVendaValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVendaValor.Location = new System.Drawing.Point(115, 306);
            this.edtVendaValor.Name = "edtVendaValor";
        }
    }
}
