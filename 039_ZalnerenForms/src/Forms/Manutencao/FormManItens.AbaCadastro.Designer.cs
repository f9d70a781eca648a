
namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManItens
	{
		private void InitializeComponentPart3()
		{
			this.edtVendaValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtVendaValor.Properties.DisplayFormat.FormatString = "N04";
			this.edtVendaValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtVendaValor.Properties.EditFormat.FormatString = "N04";
			this.edtVendaValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtVendaValor.Properties.Mask.EditMask = "N04";
			this.edtVendaValor.Properties.MaxValue = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.edtVendaValor.Size = new System.Drawing.Size(97, 20);
			this.edtVendaValor.StyleController = this.styleController;
			this.edtVendaValor.TabIndex = 68;
			this.edtVendaValor.ToolTip = "Venda Valor";
			this.edtVendaValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.edtVendaValor.Leave += new System.EventHandler(this.edtVendaValor_Leave);
			// 
			// edtCustoValor
			// 
			this.edtCustoValor.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.edtCustoValor.Location = new System.Drawing.Point(115, 281);
			this.edtCustoValor.Name = "edtCustoValor";
			this.edtCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtCustoValor.Properties.DisplayFormat.FormatString = "N04";
			this.edtCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCustoValor.Properties.EditFormat.FormatString = "N04";
			this.edtCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCustoValor.Properties.Mask.EditMask = "N04";
			this.edtCustoValor.Properties.MaxValue = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.edtCustoValor.Size = new System.Drawing.Size(97, 20);
			this.edtCustoValor.StyleController = this.styleController;
			this.edtCustoValor.TabIndex = 59;
			this.edtCustoValor.ToolTip = "Custo Valor";
			this.edtCustoValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.edtCustoValor.Leave += new System.EventHandler(this.edtCustoValor_Leave);
			// 
			// edtPrecoValor
			// 
			this.edtPrecoValor.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.edtPrecoValor.Location = new System.Drawing.Point(115, 256);
			this.edtPrecoValor.Name = "edtPrecoValor";
			this.edtPrecoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtPrecoValor.Properties.DisplayFormat.FormatString = "N04";
			this.edtPrecoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPrecoValor.Properties.EditFormat.FormatString = "N04";
			this.edtPrecoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPrecoValor.Properties.Mask.EditMask = "N04";
			this.edtPrecoValor.Properties.MaxValue = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.edtPrecoValor.Size = new System.Drawing.Size(97, 20);
			this.edtPrecoValor.StyleController = this.styleController;
			this.edtPrecoValor.TabIndex = 53;
			this.edtPrecoValor.ToolTip = "Preço Valor";
			this.edtPrecoValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			// 
			// lblPesoLiquido
			// 
			this.lblPesoLiquido.Location = new System.Drawing.Point(435, 310);
			this.lblPesoLiquido.Name = "lblPesoLiquido";
			this.lblPesoLiquido.Size = new System.Drawing.Size(66, 13);
			this.lblPesoLiquido.TabIndex = 72;
			this.lblPesoLiquido.Text = "Peso Líquido :";
			// 
			// lblPesoBruto
			// 
			this.lblPesoBruto.Location = new System.Drawing.Point(435, 285);
			this.lblPesoBruto.Name = "lblPesoBruto";
			this.lblPesoBruto.Size = new System.Drawing.Size(59, 13);
			this.lblPesoBruto.TabIndex = 65;
			this.lblPesoBruto.Text = "Peso Bruto :";
			// 
			// lblVendaFrete
			// 
			this.lblVendaFrete.Location = new System.Drawing.Point(435, 260);
			this.lblVendaFrete.Name = "lblVendaFrete";
			this.lblVendaFrete.Size = new System.Drawing.Size(33, 13);
			this.lblVendaFrete.TabIndex = 56;
			this.lblVendaFrete.Text = "Frete :";
			// 
			// lblVendaData
			// 
			this.lblVendaData.Location = new System.Drawing.Point(292, 310);
			this.lblVendaData.Name = "lblVendaData";
			this.lblVendaData.Size = new System.Drawing.Size(30, 13);
			this.lblVendaData.TabIndex = 70;
			this.lblVendaData.Text = "Data :";
			// 
			// edtVendaData
			// 
			this.edtVendaData.CausesValidation = false;
			this.edtVendaData.EditValue = null;
			this.edtVendaData.Location = new System.Drawing.Point(328, 306);
			this.edtVendaData.Name = "edtVendaData";
			this.edtVendaData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtVendaData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtVendaData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtVendaData.Size = new System.Drawing.Size(83, 20);
			this.edtVendaData.StyleController = this.styleController;
			this.edtVendaData.TabIndex = 71;
			this.edtVendaData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtVendaData_ParseEditValue);
			// 
			// lblCustoData
			// 
			this.lblCustoData.Location = new System.Drawing.Point(292, 285);
			this.lblCustoData.Name = "lblCustoData";
			this.lblCustoData.Size = new System.Drawing.Size(30, 13);
			this.lblCustoData.TabIndex = 60;
			this.lblCustoData.Text = "Data :";
			// 
			// edtCustoData
			// 
			this.edtCustoData.CausesValidation = false;
			this.edtCustoData.EditValue = null;
			this.edtCustoData.Location = new System.Drawing.Point(328, 281);
			this.edtCustoData.Name = "edtCustoData";
			this.edtCustoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtCustoData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtCustoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtCustoData.Size = new System.Drawing.Size(83, 20);
			this.edtCustoData.StyleController = this.styleController;
			this.edtCustoData.TabIndex = 61;
			this.edtCustoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCustoData_ParseEditValue);
			// 
			// lblPrecoData
			// 
			this.lblPrecoData.Location = new System.Drawing.Point(292, 260);
			this.lblPrecoData.Name = "lblPrecoData";
			this.lblPrecoData.Size = new System.Drawing.Size(30, 13);
			this.lblPrecoData.TabIndex = 54;
			this.lblPrecoData.Text = "Data :";
			// 
			// edtPrecoData
			// 
			this.edtPrecoData.CausesValidation = false;
			this.edtPrecoData.EditValue = null;
			this.edtPrecoData.Location = new System.Drawing.Point(328, 256);
			this.edtPrecoData.Name = "edtPrecoData";
			this.edtPrecoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtPrecoData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtPrecoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtPrecoData.Size = new System.Drawing.Size(83, 20);
			this.edtPrecoData.StyleController = this.styleController;
			this.edtPrecoData.TabIndex = 55;
			this.edtPrecoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtPrecoData_ParseEditValue);
			// 
			// lblVendaValor
			// 
			this.lblVendaValor.Location = new System.Drawing.Point(17, 310);
			this.lblVendaValor.Name = "lblVendaValor";
			this.lblVendaValor.Size = new System.Drawing.Size(33, 13);
			this.lblVendaValor.TabIndex = 67;
			this.lblVendaValor.Text = "Fator :";
			// 
			// lblCustoValor
			// 
			this.lblCustoValor.Location = new System.Drawing.Point(17, 285);
			this.lblCustoValor.Name = "lblCustoValor";
			this.lblCustoValor.Size = new System.Drawing.Size(67, 13);
			this.lblCustoValor.TabIndex = 58;
			this.lblCustoValor.Text = "Último Custo :";
			// 
			// lblPrecoValor
			// 
			this.lblPrecoValor.Location = new System.Drawing.Point(17, 260);
			this.lblPrecoValor.Name = "lblPrecoValor";
			this.lblPrecoValor.Size = new System.Drawing.Size(92, 13);
			this.lblPrecoValor.TabIndex = 52;
			this.lblPrecoValor.Text = "Preço Fornecedor :";
			// 
			// lkpFornecedor
			// 
			this.lkpFornecedor.Location = new System.Drawing.Point(115, 231);
			this.lkpFornecedor.Name = "lkpFornecedor";
			this.lkpFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpFornecedor.Size = new System.Drawing.Size(353, 20);
			this.lkpFornecedor.StyleController = this.styleController;
			this.lkpFornecedor.TabIndex = 43;
			this.lkpFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFornecedor_ButtonClick);
			this.lkpFornecedor.Validated += new System.EventHandler(this.lkpFornecedor_Validated);
			// 
			// lblFornecedor
			// 
			this.lblFornecedor.Location = new System.Drawing.Point(17, 235);
			this.lblFornecedor.Name = "lblFornecedor";
			this.lblFornecedor.Size = new System.Drawing.Size(62, 13);
			this.lblFornecedor.TabIndex = 42;
			this.lblFornecedor.Text = "Fornecedor :";
			// 
			// edtCodigoOriginal
			// 
			this.edtCodigoOriginal.Location = new System.Drawing.Point(294, 31);
			this.edtCodigoOriginal.Name = "edtCodigoOriginal";
			this.edtCodigoOriginal.Properties.MaxLength = 30;
			this.edtCodigoOriginal.Size = new System.Drawing.Size(104, 20);
			this.edtCodigoOriginal.StyleController = this.styleController;
			this.edtCodigoOriginal.TabIndex = 11;
			// 
			// lblCodigoOriginal
			// 
			this.lblCodigoOriginal.Location = new System.Drawing.Point(219, 35);
			this.lblCodigoOriginal.Name = "lblCodigoOriginal";
			this.lblCodigoOriginal.Size = new System.Drawing.Size(71, 13);
			this.lblCodigoOriginal.TabIndex = 10;
			this.lblCodigoOriginal.Text = "Num. Original :";
			// 
			// edtCodigoOpcional
			// 
			this.edtCodigoOpcional.Location = new System.Drawing.Point(493, 31);
			this.edtCodigoOpcional.Name = "edtCodigoOpcional";
			this.edtCodigoOpcional.Properties.MaxLength = 30;
			this.edtCodigoOpcional.Size = new System.Drawing.Size(103, 20);
			this.edtCodigoOpcional.StyleController = this.styleController;
			this.edtCodigoOpcional.TabIndex = 13;
			// 
			// lblCodigoOpcional
			// 
			this.lblCodigoOpcional.Location = new System.Drawing.Point(404, 35);
			this.lblCodigoOpcional.Name = "lblCodigoOpcional";
			this.lblCodigoOpcional.Size = new System.Drawing.Size(86, 13);
			this.lblCodigoOpcional.TabIndex = 12;
			this.lblCodigoOpcional.Text = "Núm. Fabricante :";
			// 
			// edtCodigoForneced
			// 
			this.edtCodigoForneced.EditValue = "";
			this.edtCodigoForneced.Location = new System.Drawing.Point(115, 31);
			this.edtCodigoForneced.Name = "edtCodigoForneced";
			this.edtCodigoForneced.Properties.MaxLength = 30;
			this.edtCodigoForneced.Size = new System.Drawing.Size(97, 20);
			this.edtCodigoForneced.StyleController = this.styleController;
			this.edtCodigoForneced.TabIndex = 9;
			// 
			// lblCodigoForneced
			// 
			this.lblCodigoForneced.Location = new System.Drawing.Point(17, 35);
			this.lblCodigoForneced.Name = "lblCodigoForneced";
			this.lblCodigoForneced.Size = new System.Drawing.Size(90, 13);
			this.lblCodigoForneced.TabIndex = 8;
			this.lblCodigoForneced.Text = "Num. Fornecedor :";
			// 
			// lblGrupo6
			// 
			this.lblGrupo6.Location = new System.Drawing.Point(335, 210);
			this.lblGrupo6.Name = "lblGrupo6";
			this.lblGrupo6.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo6.TabIndex = 40;
			this.lblGrupo6.Text = "Grupo 6 :";
			// 
			// lblGrupo5
			// 
			this.lblGrupo5.Location = new System.Drawing.Point(17, 210);
			this.lblGrupo5.Name = "lblGrupo5";
			this.lblGrupo5.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo5.TabIndex = 38;
			this.lblGrupo5.Text = "Grupo 5 :";
			// 
			// lblGrupo4
			// 
			this.lblGrupo4.Location = new System.Drawing.Point(335, 185);
			this.lblGrupo4.Name = "lblGrupo4";
			this.lblGrupo4.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo4.TabIndex = 36;
			this.lblGrupo4.Text = "Grupo 4 :";
			// 
			// lblGrupo3
			// 
			this.lblGrupo3.Location = new System.Drawing.Point(17, 185);
			this.lblGrupo3.Name = "lblGrupo3";
			this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo3.TabIndex = 34;
			this.lblGrupo3.Text = "Grupo 3 :";
			// 
			// lblGrupo2
			// 
			this.lblGrupo2.Location = new System.Drawing.Point(335, 160);
			this.lblGrupo2.Name = "lblGrupo2";
			this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo2.TabIndex = 32;
			this.lblGrupo2.Text = "Grupo 2 :";
			// 
			// lblGrupo1
			// 
			this.lblGrupo1.Location = new System.Drawing.Point(17, 160);
			this.lblGrupo1.Name = "lblGrupo1";
			this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo1.TabIndex = 30;
			this.lblGrupo1.Text = "Grupo 1 :";
			// 
			// chkLote
			// 
			this.chkLote.Location = new System.Drawing.Point(422, 7);
			this.chkLote.Name = "chkLote";
			this.chkLote.Properties.Caption = "Lote";
			this.chkLote.Size = new System.Drawing.Size(44, 20);
			this.chkLote.TabIndex = 5;
			// 
			// chkInativo
			// 
			this.chkInativo.Location = new System.Drawing.Point(361, 7);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Properties.Caption = "Inativo";
			this.chkInativo.Size = new System.Drawing.Size(57, 20);
			this.chkInativo.TabIndex = 4;
			this.chkInativo.CheckedChanged += new System.EventHandler(this.chkInativo_CheckedChanged);
			// 
			// edtEspecie
			// 
			this.edtEspecie.Location = new System.Drawing.Point(442, 131);
			this.edtEspecie.Name = "edtEspecie";
			this.edtEspecie.Properties.MaxLength = 20;
			this.edtEspecie.Size = new System.Drawing.Size(155, 20);
			this.edtEspecie.StyleController = this.styleController;
			this.edtEspecie.TabIndex = 29;
			// 
			// lblEspecie
			// 
			this.lblEspecie.Location = new System.Drawing.Point(390, 134);
			this.lblEspecie.Name = "lblEspecie";
			this.lblEspecie.Size = new System.Drawing.Size(43, 13);
			this.lblEspecie.TabIndex = 28;
			this.lblEspecie.Text = "Espécie :";
			// 
			// edtReduzida
			// 
			this.edtReduzida.Location = new System.Drawing.Point(115, 131);
			this.edtReduzida.Name = "edtReduzida";
			this.edtReduzida.Properties.MaxLength = 25;
			this.edtReduzida.Size = new System.Drawing.Size(268, 20);
			this.edtReduzida.StyleController = this.styleController;
			this.edtReduzida.TabIndex = 27;
			// 
			// lblReduzida
			// 
			this.lblReduzida.Location = new System.Drawing.Point(17, 134);
			this.lblReduzida.Name = "lblReduzida";
			this.lblReduzida.Size = new System.Drawing.Size(51, 13);
			this.lblReduzida.TabIndex = 26;
			this.lblReduzida.Text = "Reduzida :";
			// 
			// lkpUnidades
			// 
			this.lkpUnidades.Location = new System.Drawing.Point(442, 106);
			this.lkpUnidades.Name = "lkpUnidades";
			this.lkpUnidades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
		});
			this.lkpUnidades.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
			this.lkpUnidades.Properties.DisplayMember = "Descricao";
			this.lkpUnidades.Properties.NullText = "";
			this.lkpUnidades.Properties.ShowHeader = false;
			this.lkpUnidades.Properties.ValueMember = "Handle";
			this.lkpUnidades.Size = new System.Drawing.Size(155, 20);
			this.lkpUnidades.StyleController = this.styleController;
			this.lkpUnidades.TabIndex = 25;
			this.lkpUnidades.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUnidades_ButtonClick);
			this.lkpUnidades.Validated += new System.EventHandler(this.lkpUnidades_Validated);
			// 
			// lblUnidade
			// 
			this.lblUnidade.Location = new System.Drawing.Point(390, 109);
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Size = new System.Drawing.Size(46, 13);
			this.lblUnidade.TabIndex = 24;
			this.lblUnidade.Text = "Unidade :";
			// 
			// edtComplemento
			// 
			this.edtComplemento.Location = new System.Drawing.Point(115, 106);
			this.edtComplemento.Name = "edtComplemento";
			this.edtComplemento.Properties.MaxLength = 35;
			this.edtComplemento.Size = new System.Drawing.Size(268, 20);
			this.edtComplemento.StyleController = this.styleController;
			this.edtComplemento.TabIndex = 23;
			// 
			// lblComplemento
			// 
			this.lblComplemento.Location = new System.Drawing.Point(17, 109);
			this.lblComplemento.Name = "lblComplemento";
			this.lblComplemento.Size = new System.Drawing.Size(72, 13);
			this.lblComplemento.TabIndex = 22;
			this.lblComplemento.Text = "Complemento :";
			// 
			// edtDescricao
			// 
			this.edtDescricao.Location = new System.Drawing.Point(115, 81);
			this.edtDescricao.Name = "edtDescricao";
			this.edtDescricao.Properties.MaxLength = 100;
			this.edtDescricao.Size = new System.Drawing.Size(481, 20);
			this.edtDescricao.StyleController = this.styleController;
			this.edtDescricao.TabIndex = 21;
			// 
			// lblDescricao
			// 
			this.lblDescricao.Location = new System.Drawing.Point(17, 85);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(53, 13);
			this.lblDescricao.TabIndex = 20;
			this.lblDescricao.Text = "Descrição :";
			// 
			// edtBarra
			// 
			this.edtBarra.EditValue = "";
			this.edtBarra.Location = new System.Drawing.Point(256, 6);
			this.edtBarra.Name = "edtBarra";
			this.edtBarra.Properties.MaxLength = 14;
			this.edtBarra.Size = new System.Drawing.Size(97, 20);
			this.edtBarra.StyleController = this.styleController;
			this.edtBarra.TabIndex = 3;
			this.edtBarra.Leave += new System.EventHandler(this.edtBarra_Leave);
			// 
			// lblBarra
			// 
			this.lblBarra.Location = new System.Drawing.Point(219, 10);
			this.lblBarra.Name = "lblBarra";
			this.lblBarra.Size = new System.Drawing.Size(33, 13);
			this.lblBarra.TabIndex = 2;
			this.lblBarra.Text = "Barra :";
			// 
			// lblCodigo
			// 
			this.lblCodigo.Location = new System.Drawing.Point(17, 10);
			this.lblCodigo.Name = "lblCodigo";
			this.lblCodigo.Size = new System.Drawing.Size(40, 13);
			this.lblCodigo.TabIndex = 0;
			this.lblCodigo.Text = "Código :";
			// 
			// edtCodigo
			// 
			this.edtCodigo.EditValue = "";
			this.edtCodigo.Location = new System.Drawing.Point(115, 6);
			this.edtCodigo.Name = "edtCodigo";
			this.edtCodigo.Properties.MaxLength = 14;
			this.edtCodigo.Size = new System.Drawing.Size(97, 20);
			this.edtCodigo.StyleController = this.styleController;
			this.edtCodigo.TabIndex = 1;
			this.edtCodigo.Leave += new System.EventHandler(this.edtCodigo_Leave);
			// 
			// tabCtaEstoque
			// 
			this.tabCtaEstoque.Controls.Add(this.grpDadosCotacao);
			this.tabCtaEstoque.Controls.Add(this.grpCtaFinanceira);
			this.tabCtaEstoque.Controls.Add(this.grpCtaContabil);
			this.tabCtaEstoque.Name = "tabCtaEstoque";
			this.tabCtaEstoque.Size = new System.Drawing.Size(620, 483);
			this.tabCtaEstoque.Text = "Enquadramento Contábil / Última Cotação";
			// 
			// grpDadosCotacao
			// 
			this.grpDadosCotacao.Controls.Add(this.edtCotacaoFornecedor);
			this.grpDadosCotacao.Controls.Add(this.lblCotacaoData);
			this.grpDadosCotacao.Controls.Add(this.lblCotacaoUsuario);
			this.grpDadosCotacao.Controls.Add(this.edtCotacaoData);
			this.grpDadosCotacao.Controls.Add(this.lblCotacaoValor);
			this.grpDadosCotacao.Controls.Add(this.edtCotacaoValor);
			this.grpDadosCotacao.Controls.Add(this.edtCotacaoUsuario);
			this.grpDadosCotacao.Controls.Add(this.lblCotacaoFornecedor);
			this.grpDadosCotacao.Location = new System.Drawing.Point(13, 334);
			this.grpDadosCotacao.Name = "grpDadosCotacao";
			this.grpDadosCotacao.Size = new System.Drawing.Size(589, 54);
			this.grpDadosCotacao.TabIndex = 71;
			this.grpDadosCotacao.Text = "Dados da Última Cotação";
			// 
			// edtCotacaoFornecedor
			// 
			this.edtCotacaoFornecedor.Location = new System.Drawing.Point(488, 27);
			this.edtCotacaoFornecedor.Name = "edtCotacaoFornecedor";
			this.edtCotacaoFornecedor.Properties.MaxLength = 20;
			this.edtCotacaoFornecedor.Properties.ReadOnly = true;
			this.edtCotacaoFornecedor.Size = new System.Drawing.Size(87, 20);
			this.edtCotacaoFornecedor.StyleController = this.styleController;
			this.edtCotacaoFornecedor.TabIndex = 7;
			this.edtCotacaoFornecedor.TabStop = false;
			// 
			// lblCotacaoData
			// 
			this.lblCotacaoData.Location = new System.Drawing.Point(5, 31);
			this.lblCotacaoData.Name = "lblCotacaoData";
			this.lblCotacaoData.Size = new System.Drawing.Size(33, 13);
			this.lblCotacaoData.TabIndex = 0;
			this.lblCotacaoData.Text = "Data : ";
			// 
			// lblCotacaoUsuario
			// 
			this.lblCotacaoUsuario.Location = new System.Drawing.Point(259, 31);
			this.lblCotacaoUsuario.Name = "lblCotacaoUsuario";
			this.lblCotacaoUsuario.Size = new System.Drawing.Size(43, 13);
			this.lblCotacaoUsuario.TabIndex = 4;
			this.lblCotacaoUsuario.Text = "Usuário :";
			// 
			// edtCotacaoData
			// 
			this.edtCotacaoData.CausesValidation = false;
			this.edtCotacaoData.EditValue = null;
			this.edtCotacaoData.Location = new System.Drawing.Point(44, 27);
			this.edtCotacaoData.Name = "edtCotacaoData";
			this.edtCotacaoData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtCotacaoData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtCotacaoData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtCotacaoData.Properties.ReadOnly = true;
			this.edtCotacaoData.Size = new System.Drawing.Size(83, 20);
			this.edtCotacaoData.StyleController = this.styleController;
			this.edtCotacaoData.TabIndex = 1;
			this.edtCotacaoData.TabStop = false;
			this.edtCotacaoData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtCotData_ParseEditValue);
			// 
			// lblCotacaoValor
			// 
			this.lblCotacaoValor.Location = new System.Drawing.Point(133, 31);
			this.lblCotacaoValor.Name = "lblCotacaoValor";
			this.lblCotacaoValor.Size = new System.Drawing.Size(31, 13);
			this.lblCotacaoValor.TabIndex = 2;
			this.lblCotacaoValor.Text = "Valor :";
			// 
			// edtCotacaoValor
			// 
			this.edtCotacaoValor.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.edtCotacaoValor.Location = new System.Drawing.Point(170, 27);
			this.edtCotacaoValor.Name = "edtCotacaoValor";
			this.edtCotacaoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.edtCotacaoValor.Properties.DisplayFormat.FormatString = "N02";
			this.edtCotacaoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCotacaoValor.Properties.EditFormat.FormatString = "N02";
			this.edtCotacaoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtCotacaoValor.Properties.Mask.EditMask = "N02";
			this.edtCotacaoValor.Properties.MaxValue = new decimal(new int[] {
			999999999,
			0,
			0,
			0});
			this.edtCotacaoValor.Properties.ReadOnly = true;
			this.edtCotacaoValor.Size = new System.Drawing.Size(83, 20);
			this.edtCotacaoValor.StyleController = this.styleController;
			this.edtCotacaoValor.TabIndex = 3;
			this.edtCotacaoValor.TabStop = false;
			// 
			// edtCotacaoUsuario
			// 
			this.edtCotacaoUsuario.Location = new System.Drawing.Point(308, 27);
			this.edtCotacaoUsuario.Name = "edtCotacaoUsuario";
			this.edtCotacaoUsuario.Properties.MaxLength = 20;
			this.edtCotacaoUsuario.Properties.ReadOnly = true;
			this.edtCotacaoUsuario.Size = new System.Drawing.Size(106, 20);
			this.edtCotacaoUsuario.StyleController = this.styleController;
			this.edtCotacaoUsuario.TabIndex = 5;
			this.edtCotacaoUsuario.TabStop = false;
			// 
			// lblCotacaoFornecedor
			// 
			this.lblCotacaoFornecedor.Location = new System.Drawing.Point(420, 31);
			this.lblCotacaoFornecedor.Name = "lblCotacaoFornecedor";
			this.lblCotacaoFornecedor.Size = new System.Drawing.Size(62, 13);
			this.lblCotacaoFornecedor.TabIndex = 6;
			this.lblCotacaoFornecedor.Text = "Fornecedor :";
			// 
			// grpCtaFinanceira
			// 
			this.grpCtaFinanceira.Controls.Add(this.lkpCtaCtbAP);
			this.grpCtaFinanceira.Controls.Add(this.lkpCtaFinAP);
			this.grpCtaFinanceira.Controls.Add(this.lkpCtaCtbAV);
			this.grpCtaFinanceira.Controls.Add(this.lkpCtaFinAV);
			this.grpCtaFinanceira.Controls.Add(this.labelControl10);
			this.grpCtaFinanceira.Controls.Add(this.labelControl9);
			this.grpCtaFinanceira.Controls.Add(this.labelControl8);
			this.grpCtaFinanceira.Controls.Add(this.lblCtaFinAV);
			this.grpCtaFinanceira.Location = new System.Drawing.Point(13, 174);
			this.grpCtaFinanceira.Name = "grpCtaFinanceira";
			this.grpCtaFinanceira.Size = new System.Drawing.Size(589, 147);
			this.grpCtaFinanceira.TabIndex = 9;
			this.grpCtaFinanceira.Text = "Receitas / Vendas";
			// 
			// lkpCtaCtbAP
			// 
			this.lkpCtaCtbAP.Location = new System.Drawing.Point(92, 111);
			this.lkpCtaCtbAP.Name = "lkpCtaCtbAP";
			this.lkpCtaCtbAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpCtaCtbAP.Size = new System.Drawing.Size(475, 20);
			this.lkpCtaCtbAP.StyleController = this.styleController;
			this.lkpCtaCtbAP.TabIndex = 7;
			this.lkpCtaCtbAP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbAP_ButtonClick);
			this.lkpCtaCtbAP.Leave += new System.EventHandler(this.lkpCtaCtbAP_Leave);
			// 
			// lkpCtaFinAP
			// 
			this.lkpCtaFinAP.Location = new System.Drawing.Point(92, 85);
			this.lkpCtaFinAP.Name = "lkpCtaFinAP";
			this.lkpCtaFinAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpCtaFinAP.Size = new System.Drawing.Size(475, 20);
			this.lkpCtaFinAP.StyleController = this.styleController;
			this.lkpCtaFinAP.TabIndex = 5;
			this.lkpCtaFinAP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinAP_ButtonClick);
			this.lkpCtaFinAP.Leave += new System.EventHandler(this.lkpCtaFinAP_Leave);
			// 
			// lkpCtaCtbAV
			// 
			this.lkpCtaCtbAV.Location = new System.Drawing.Point(92, 59);
			this.lkpCtaCtbAV.Name = "lkpCtaCtbAV";
			this.lkpCtaCtbAV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpCtaCtbAV.Size = new System.Drawing.Size(475, 20);
			this.lkpCtaCtbAV.StyleController = this.styleController;
			this.lkpCtaCtbAV.TabIndex = 3;
			this.lkpCtaCtbAV.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbAV_ButtonClick);
			this.lkpCtaCtbAV.Leave += new System.EventHandler(this.lkpCtaCtbAV_Leave);
			// 
			// lkpCtaFinAV
			// 
			this.lkpCtaFinAV.Location = new System.Drawing.Point(92, 33);
			this.lkpCtaFinAV.Name = "lkpCtaFinAV";
		}
	}
}
