#pragma warning disable 1591

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : Zalneren.Forms.FormMan
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            // 
            // gridColumn14
            // 
            this.gridColumn14.DisplayFormat.FormatString = "N0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Id_Parcela";
            this.gridColumn14.GroupFormat.FormatString = "N0";
            this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 69;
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
            this.gridColumn12.Width = 77;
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
            this.gridColumn13.Width = 92;
            // 
            // tabInfImportacaoExportacao
            // 
            this.tabInfImportacaoExportacao.Controls.Add(this.grcExportacao);
            this.tabInfImportacaoExportacao.Controls.Add(this.grcImportacao);
            this.tabInfImportacaoExportacao.Name = "tabInfImportacaoExportacao";
            this.tabInfImportacaoExportacao.Size = new System.Drawing.Size(788, 477);
            this.tabInfImportacaoExportacao.Text = "Importação / Exportação";
            // 
            // grcExportacao
            // 
            this.grcExportacao.Controls.Add(this.lblNfeZa04XLocDespacho);
            this.grcExportacao.Controls.Add(this.edtNfeZa04XLocDespacho);
            this.grcExportacao.Controls.Add(this.lblNfeZa02UfSaidaPais);
            this.grcExportacao.Controls.Add(this.edtNfeZa02UfSaidaPais);
            this.grcExportacao.Controls.Add(this.lblNfeZa03XLocExporta);
            this.grcExportacao.Controls.Add(this.edtNfeZa03XLocExporta);
            this.grcExportacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grcExportacao.Location = new System.Drawing.Point(0, 342);
            this.grcExportacao.Name = "grcExportacao";
            this.grcExportacao.Size = new System.Drawing.Size(788, 91);
            this.grcExportacao.TabIndex = 6;
            this.grcExportacao.Text = "Exportação";
            // 
            // lblNfeZa04XLocDespacho
            // 
            this.lblNfeZa04XLocDespacho.Location = new System.Drawing.Point(24, 62);
            this.lblNfeZa04XLocDespacho.Name = "lblNfeZa04XLocDespacho";
            this.lblNfeZa04XLocDespacho.Size = new System.Drawing.Size(96, 13);
            this.lblNfeZa04XLocDespacho.TabIndex = 4;
            this.lblNfeZa04XLocDespacho.Text = "Local de Despacho :";
            // 
            // edtNfeZa04XLocDespacho
            // 
            this.edtNfeZa04XLocDespacho.Location = new System.Drawing.Point(138, 58);
            this.edtNfeZa04XLocDespacho.Name = "edtNfeZa04XLocDespacho";
            this.edtNfeZa04XLocDespacho.Properties.MaxLength = 60;
            this.edtNfeZa04XLocDespacho.Size = new System.Drawing.Size(460, 20);
            this.edtNfeZa04XLocDespacho.StyleController = this.styleController;
            this.edtNfeZa04XLocDespacho.TabIndex = 5;
            this.edtNfeZa04XLocDespacho.ToolTip = "Descrição do local de despacho";
            this.edtNfeZa04XLocDespacho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeZa02UfSaidaPais
            // 
            this.lblNfeZa02UfSaidaPais.Location = new System.Drawing.Point(24, 37);
            this.lblNfeZa02UfSaidaPais.Name = "lblNfeZa02UfSaidaPais";
            this.lblNfeZa02UfSaidaPais.Size = new System.Drawing.Size(71, 13);
            this.lblNfeZa02UfSaidaPais.TabIndex = 0;
            this.lblNfeZa02UfSaidaPais.Text = "UF Embarque :";
            // 
            // edtNfeZa02UfSaidaPais
            // 
            this.edtNfeZa02UfSaidaPais.EditValue = "";
            this.edtNfeZa02UfSaidaPais.Location = new System.Drawing.Point(138, 33);
            this.edtNfeZa02UfSaidaPais.Name = "edtNfeZa02UfSaidaPais";
            this.edtNfeZa02UfSaidaPais.Properties.MaxLength = 2;
            this.edtNfeZa02UfSaidaPais.Size = new System.Drawing.Size(21, 20);
            this.edtNfeZa02UfSaidaPais.StyleController = this.styleController;
            this.edtNfeZa02UfSaidaPais.TabIndex = 1;
            this.edtNfeZa02UfSaidaPais.ToolTip = "Sigla da UF de Embarque ou de transposição de fronteira";
            this.edtNfeZa02UfSaidaPais.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeZa03XLocExporta
            // 
            this.lblNfeZa03XLocExporta.Location = new System.Drawing.Point(166, 37);
            this.lblNfeZa03XLocExporta.Name = "lblNfeZa03XLocExporta";
            this.lblNfeZa03XLocExporta.Size = new System.Drawing.Size(97, 13);
            this.lblNfeZa03XLocExporta.TabIndex = 2;
            this.lblNfeZa03XLocExporta.Text = "Local de Embarque :";
            // 
            // edtNfeZa03XLocExporta
            // 
            this.edtNfeZa03XLocExporta.Location = new System.Drawing.Point(266, 33);
            this.edtNfeZa03XLocExporta.Name = "edtNfeZa03XLocExporta";
            this.edtNfeZa03XLocExporta.Properties.MaxLength = 60;
            this.edtNfeZa03XLocExporta.Size = new System.Drawing.Size(332, 20);
            this.edtNfeZa03XLocExporta.StyleController = this.styleController;
            this.edtNfeZa03XLocExporta.TabIndex = 3;
            this.edtNfeZa03XLocExporta.ToolTip = "Descrição do Local de Embarque ou de transposição de fronteira";
            this.edtNfeZa03XLocExporta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grcImportacao
            // 
            this.grcImportacao.Controls.Add(this.lblTotalII);
            this.grcImportacao.Controls.Add(this.edtTotalII);
            this.grcImportacao.Controls.Add(this.btnAplicarII);
            this.grcImportacao.Controls.Add(this.gpbADI);
            this.grcImportacao.Controls.Add(this.gpbDI);
            this.grcImportacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grcImportacao.Location = new System.Drawing.Point(0, 0);
            this.grcImportacao.Name = "grcImportacao";
            this.grcImportacao.Size = new System.Drawing.Size(788, 342);
            this.grcImportacao.TabIndex = 5;
            this.grcImportacao.Text = "Importação";
            // 
            // lblTotalII
            // 
            this.lblTotalII.Location = new System.Drawing.Point(21, 303);
            this.lblTotalII.Name = "lblTotalII";
            this.lblTotalII.Size = new System.Drawing.Size(104, 13);
            this.lblTotalII.TabIndex = 2;
            this.lblTotalII.Text = "Imposto Importação :";
            // 
            // edtTotalII
            // 
            this.edtTotalII.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalII.Location = new System.Drawing.Point(138, 300);
            this.edtTotalII.Name = "edtTotalII";
            this.edtTotalII.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalII.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalII.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalII.Properties.EditFormat.FormatString = "N02";
            this.edtTotalII.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalII.Properties.Mask.EditMask = "N02";
            this.edtTotalII.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalII.Size = new System.Drawing.Size(115, 20);
            this.edtTotalII.StyleController = this.styleController;
            this.edtTotalII.TabIndex = 3;
            this.edtTotalII.ToolTip = "Total do Imposto de Importação que será rateado para os Itens da Nota";
            this.edtTotalII.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnAplicarII
            // 
            this.btnAplicarII.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAplicarII.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicarII.ImageOptions.Image")));
            this.btnAplicarII.Location = new System.Drawing.Point(402, 296);
            this.btnAplicarII.Margin = new System.Windows.Forms.Padding(0);
            this.btnAplicarII.Name = "btnAplicarII";
            this.btnAplicarII.Size = new System.Drawing.Size(128, 30);
            this.btnAplicarII.TabIndex = 4;
            this.btnAplicarII.TabStop = false;
            this.btnAplicarII.Tag = "-1";
            this.btnAplicarII.Text = "Aplicar nos Itens";
            this.btnAplicarII.ToolTip = "Atualizará as informações de importação nos itens da nota.";
            this.btnAplicarII.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAplicarII.Click += new System.EventHandler(this.btnAplicarII_Click);
            // 
            // gpbADI
            // 
            this.gpbADI.Controls.Add(this.lblNfeI28cFabricante);
            this.gpbADI.Controls.Add(this.edtNfeI28cFabricante);
            this.gpbADI.Controls.Add(this.edtNfeI26nAdicao);
            this.gpbADI.Controls.Add(this.lblNfeI26nAdicao);
            this.gpbADI.Location = new System.Drawing.Point(8, 212);
            this.gpbADI.Name = "gpbADI";
            this.gpbADI.Size = new System.Drawing.Size(599, 75);
            this.gpbADI.TabIndex = 1;
            this.gpbADI.TabStop = false;
            this.gpbADI.Text = "Adições";
            // 
            // lblNfeI28cFabricante
            // 
            this.lblNfeI28cFabricante.Location = new System.Drawing.Point(13, 48);
            this.lblNfeI28cFabricante.Name = "lblNfeI28cFabricante";
            this.lblNfeI28cFabricante.Size = new System.Drawing.Size(109, 13);
            this.lblNfeI28cFabricante.TabIndex = 4;
            this.lblNfeI28cFabricante.Text = "Código do Fabricante :";
            // 
            // edtNfeI28cFabricante
            // 
            this.edtNfeI28cFabricante.Location = new System.Drawing.Point(130, 44);
            this.edtNfeI28cFabricante.Name = "edtNfeI28cFabricante";
            this.edtNfeI28cFabricante.Properties.MaxLength = 60;
            this.edtNfeI28cFabricante.Size = new System.Drawing.Size(460, 20);
            this.edtNfeI28cFabricante.StyleController = this.styleController;
            this.edtNfeI28cFabricante.TabIndex = 5;
            this.edtNfeI28cFabricante.ToolTip = "Código do fabricante estrangeiro";
            this.edtNfeI28cFabricante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNfeI26nAdicao
            // 
            this.edtNfeI26nAdicao.EditValue = "";
            this.edtNfeI26nAdicao.Location = new System.Drawing.Point(130, 19);
            this.edtNfeI26nAdicao.Name = "edtNfeI26nAdicao";
            this.edtNfeI26nAdicao.Properties.MaxLength = 3;
            this.edtNfeI26nAdicao.Size = new System.Drawing.Size(80, 20);
            this.edtNfeI26nAdicao.StyleController = this.styleController;
            this.edtNfeI26nAdicao.TabIndex = 1;
            this.edtNfeI26nAdicao.ToolTip = "Numero da Adição";
            this.edtNfeI26nAdicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI26nAdicao
            // 
            this.lblNfeI26nAdicao.Location = new System.Drawing.Point(13, 23);
            this.lblNfeI26nAdicao.Name = "lblNfeI26nAdicao";
            this.lblNfeI26nAdicao.Size = new System.Drawing.Size(94, 13);
            this.lblNfeI26nAdicao.TabIndex = 0;
            this.lblNfeI26nAdicao.Text = "Numero da Adição :";
            // 
            // gpbDI
            // 
            this.gpbDI.Controls.Add(this.lblNfeI23bVafrmm);
            this.gpbDI.Controls.Add(this.edtNfeI23bVafrmm);
            this.gpbDI.Controls.Add(this.groupBox1);
            this.gpbDI.Controls.Add(this.cbbNfeI23cTpIntermedio);
            this.gpbDI.Controls.Add(this.lblNfeI23cTpIntermedio);
            this.gpbDI.Controls.Add(this.cbbNfeI23aTpViaTransp);
            this.gpbDI.Controls.Add(this.lblNfeI23aTpViaTransp);
            this.gpbDI.Controls.Add(this.lblNfeI24cExportador);
            this.gpbDI.Controls.Add(this.edtNfeI24cExportador);
            this.gpbDI.Controls.Add(this.lblNfeI23dDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI23dDesemb);
            this.gpbDI.Controls.Add(this.lblNfeI22UfDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI22UfDesemb);
            this.gpbDI.Controls.Add(this.lblNfeI21xLocDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI21xLocDesemb);
            this.gpbDI.Controls.Add(this.edtNfeI20dDI);
            this.gpbDI.Controls.Add(this.lblNfeI20dDI);
            this.gpbDI.Controls.Add(this.edtNfeI19nDI);
            this.gpbDI.Controls.Add(this.lblNfeI19nDI);
            this.gpbDI.Location = new System.Drawing.Point(8, 30);
            this.gpbDI.Name = "gpbDI";
            this.gpbDI.Size = new System.Drawing.Size(599, 176);
            this.gpbDI.TabIndex = 0;
            this.gpbDI.TabStop = false;
            this.gpbDI.Text = "Declaração de Importação";
            // 
            // lblNfeI23bVafrmm
            // 
            this.lblNfeI23bVafrmm.Location = new System.Drawing.Point(416, 140);
            this.lblNfeI23bVafrmm.Name = "lblNfeI23bVafrmm";
            this.lblNfeI23bVafrmm.Size = new System.Drawing.Size(85, 13);
            this.lblNfeI23bVafrmm.TabIndex = 21;
            this.lblNfeI23bVafrmm.Text = "Valor da AFRMM :";
            // 
            // edtNfeI23bVafrmm
            // 
            this.edtNfeI23bVafrmm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtNfeI23bVafrmm.Location = new System.Drawing.Point(506, 137);
            this.edtNfeI23bVafrmm.Name = "edtNfeI23bVafrmm";
            this.edtNfeI23bVafrmm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtNfeI23bVafrmm.Properties.DisplayFormat.FormatString = "N02";
            this.edtNfeI23bVafrmm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI23bVafrmm.Properties.EditFormat.FormatString = "N02";
            this.edtNfeI23bVafrmm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtNfeI23bVafrmm.Properties.Mask.EditMask = "N02";
            this.edtNfeI23bVafrmm.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtNfeI23bVafrmm.Size = new System.Drawing.Size(84, 20);
            this.edtNfeI23bVafrmm.StyleController = this.styleController;
            this.edtNfeI23bVafrmm.TabIndex = 22;
            this.edtNfeI23bVafrmm.ToolTip = "Valor da AFRMM - Adicional ao Frete para Renovação da Marinha Mercante";
            this.edtNfeI23bVafrmm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblNfeI23eUfTerceiro);
            this.groupBox1.Controls.Add(this.edtNfeI23eUfTerceiro);
            this.groupBox1.Controls.Add(this.edtNfeI23dCnpj);
            this.groupBox1.Controls.Add(this.lblNfeI23dCnpj);
            this.groupBox1.Location = new System.Drawing.Point(130, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 47);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adquirente ou Encomendante";
            // 
            // lblNfeI23eUfTerceiro
            // 
            this.lblNfeI23eUfTerceiro.Location = new System.Drawing.Point(207, 23);
            this.lblNfeI23eUfTerceiro.Name = "lblNfeI23eUfTerceiro";
            this.lblNfeI23eUfTerceiro.Size = new System.Drawing.Size(20, 13);
            this.lblNfeI23eUfTerceiro.TabIndex = 2;
            this.lblNfeI23eUfTerceiro.Text = "UF :";
            // 
            // edtNfeI23eUfTerceiro
            // 
            this.edtNfeI23eUfTerceiro.Location = new System.Drawing.Point(236, 19);
            this.edtNfeI23eUfTerceiro.Name = "edtNfeI23eUfTerceiro";
            this.edtNfeI23eUfTerceiro.Properties.MaxLength = 2;
            this.edtNfeI23eUfTerceiro.Size = new System.Drawing.Size(29, 20);
            this.edtNfeI23eUfTerceiro.StyleController = this.styleController;
            this.edtNfeI23eUfTerceiro.TabIndex = 3;
            this.edtNfeI23eUfTerceiro.ToolTip = "Sigla da UF do adquirente ou do encomendante";
            this.edtNfeI23eUfTerceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNfeI23dCnpj
            // 
            this.edtNfeI23dCnpj.EditValue = "";
            this.edtNfeI23dCnpj.Location = new System.Drawing.Point(51, 19);
            this.edtNfeI23dCnpj.Name = "edtNfeI23dCnpj";
            this.edtNfeI23dCnpj.Properties.MaxLength = 18;
            this.edtNfeI23dCnpj.Size = new System.Drawing.Size(144, 20);
            this.edtNfeI23dCnpj.StyleController = this.styleController;
            this.edtNfeI23dCnpj.TabIndex = 1;
            this.edtNfeI23dCnpj.ToolTip = "CNPJ do adquirente ou do encomendante";
            this.edtNfeI23dCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23dCnpj
            // 
            this.lblNfeI23dCnpj.Location = new System.Drawing.Point(13, 23);
            this.lblNfeI23dCnpj.Name = "lblNfeI23dCnpj";
            this.lblNfeI23dCnpj.Size = new System.Drawing.Size(32, 13);
            this.lblNfeI23dCnpj.TabIndex = 0;
            this.lblNfeI23dCnpj.Text = "CNPJ :";
            // 
            // cbbNfeI23cTpIntermedio
            // 
            this.cbbNfeI23cTpIntermedio.EditValue = "";
            this.cbbNfeI23cTpIntermedio.Location = new System.Drawing.Point(416, 94);
            this.cbbNfeI23cTpIntermedio.Name = "cbbNfeI23cTpIntermedio";
            this.cbbNfeI23cTpIntermedio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbNfeI23cTpIntermedio.Properties.Appearance.Options.UseBackColor = true;
            this.cbbNfeI23cTpIntermedio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNfeI23cTpIntermedio.Properties.Items.AddRange(new object[] {
            "",
            "Importação por Conta Própria",
            "Importação por Conta e Ordem",
            "Importação por Encomenda"});
            this.cbbNfeI23cTpIntermedio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNfeI23cTpIntermedio.Size = new System.Drawing.Size(174, 20);
            this.cbbNfeI23cTpIntermedio.StyleController = this.styleController;
            this.cbbNfeI23cTpIntermedio.TabIndex = 18;
            this.cbbNfeI23cTpIntermedio.ToolTip = "Forma de importação quanto a intermediação";
            this.cbbNfeI23cTpIntermedio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23cTpIntermedio
            // 
            this.lblNfeI23cTpIntermedio.Location = new System.Drawing.Point(300, 98);
            this.lblNfeI23cTpIntermedio.Name = "lblNfeI23cTpIntermedio";
            this.lblNfeI23cTpIntermedio.Size = new System.Drawing.Size(110, 13);
            this.lblNfeI23cTpIntermedio.TabIndex = 17;
            this.lblNfeI23cTpIntermedio.Text = "Forma de Importação :";
            // 
            // cbbNfeI23aTpViaTransp
            // 
            this.cbbNfeI23aTpViaTransp.EditValue = "";
            this.cbbNfeI23aTpViaTransp.Location = new System.Drawing.Point(130, 94);
            this.cbbNfeI23aTpViaTransp.Name = "cbbNfeI23aTpViaTransp";
            this.cbbNfeI23aTpViaTransp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbNfeI23aTpViaTransp.Properties.Appearance.Options.UseBackColor = true;
            this.cbbNfeI23aTpViaTransp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNfeI23aTpViaTransp.Properties.Items.AddRange(new object[] {
            "",
            "Marítima",
            "Fluvial",
            "Lacustre",
            "Aérea",
            "Postal",
            "Ferroviária",
            "Rodoviária",
            "Conduto / Rede Transmissão",
            "Meios Próprios",
            "Entrada / Saída ficta",
            "Courier",
            "Handcarry"});
            this.cbbNfeI23aTpViaTransp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNfeI23aTpViaTransp.Size = new System.Drawing.Size(166, 20);
            this.cbbNfeI23aTpViaTransp.StyleController = this.styleController;
            this.cbbNfeI23aTpViaTransp.TabIndex = 16;
            this.cbbNfeI23aTpViaTransp.ToolTip = "Via de transporte internacional informada na Declaração de Importação (DI)";
            this.cbbNfeI23aTpViaTransp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI23aTpViaTransp
            // 
            this.lblNfeI23aTpViaTransp.Location = new System.Drawing.Point(13, 98);
            this.lblNfeI23aTpViaTransp.Name = "lblNfeI23aTpViaTransp";
            this.lblNfeI23aTpViaTransp.Size = new System.Drawing.Size(92, 13);
            this.lblNfeI23aTpViaTransp.TabIndex = 12;
            this.lblNfeI23aTpViaTransp.Text = "Via de Transporte :";
            // 
            // lblNfeI24cExportador
            // 
            this.lblNfeI24cExportador.Location = new System.Drawing.Point(13, 73);
            this.lblNfeI24cExportador.Name = "lblNfeI24cExportador";
            this.lblNfeI24cExportador.Size = new System.Drawing.Size(112, 13);
            this.lblNfeI24cExportador.TabIndex = 10;
            this.lblNfeI24cExportador.Text = "Código do Exportador :";
            // 
            // edtNfeI24cExportador
            // 
            this.edtNfeI24cExportador.Location = new System.Drawing.Point(130, 69);
            this.edtNfeI24cExportador.Name = "edtNfeI24cExportador";
            this.edtNfeI24cExportador.Properties.MaxLength = 60;
            this.edtNfeI24cExportador.Size = new System.Drawing.Size(460, 20);
            this.edtNfeI24cExportador.StyleController = this.styleController;
            this.edtNfeI24cExportador.TabIndex = 11;
            // 
            // lblNfeI23dDesemb
            // 
            this.lblNfeI23dDesemb.Location = new System.Drawing.Point(403, 23);
            this.lblNfeI23dDesemb.Name = "lblNfeI23dDesemb";
            this.lblNfeI23dDesemb.Size = new System.Drawing.Size(98, 13);
            this.lblNfeI23dDesemb.TabIndex = 4;
            this.lblNfeI23dDesemb.Text = "Data Desembaraço :";
            // 
            // edtNfeI23dDesemb
            // 
            this.edtNfeI23dDesemb.CausesValidation = false;
            this.edtNfeI23dDesemb.EditValue = null;
            this.edtNfeI23dDesemb.Location = new System.Drawing.Point(506, 19);
            this.edtNfeI23dDesemb.Name = "edtNfeI23dDesemb";
            this.edtNfeI23dDesemb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNfeI23dDesemb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNfeI23dDesemb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNfeI23dDesemb.Size = new System.Drawing.Size(84, 20);
            this.edtNfeI23dDesemb.StyleController = this.styleController;
            this.edtNfeI23dDesemb.TabIndex = 5;
            this.edtNfeI23dDesemb.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNfeI23dDesemb_ParseEditValue);
            // 
            // lblNfeI22UfDesemb
            // 
            this.lblNfeI22UfDesemb.Location = new System.Drawing.Point(471, 48);
            this.lblNfeI22UfDesemb.Name = "lblNfeI22UfDesemb";
            this.lblNfeI22UfDesemb.Size = new System.Drawing.Size(88, 13);
            this.lblNfeI22UfDesemb.TabIndex = 8;
            this.lblNfeI22UfDesemb.Text = "UF Desembaraço :";
            // 
            // edtNfeI22UfDesemb
            // 
            this.edtNfeI22UfDesemb.Location = new System.Drawing.Point(565, 44);
            this.edtNfeI22UfDesemb.Name = "edtNfeI22UfDesemb";
            this.edtNfeI22UfDesemb.Properties.MaxLength = 2;
            this.edtNfeI22UfDesemb.Size = new System.Drawing.Size(25, 20);
            this.edtNfeI22UfDesemb.StyleController = this.styleController;
            this.edtNfeI22UfDesemb.TabIndex = 9;
            this.edtNfeI22UfDesemb.ToolTip = "Sigla da UF onde ocorreu o Desembaraço Aduaneiro";
            this.edtNfeI22UfDesemb.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI21xLocDesemb
            // 
            this.lblNfeI21xLocDesemb.Location = new System.Drawing.Point(13, 48);
            this.lblNfeI21xLocDesemb.Name = "lblNfeI21xLocDesemb";
            this.lblNfeI21xLocDesemb.Size = new System.Drawing.Size(114, 13);
            this.lblNfeI21xLocDesemb.TabIndex = 6;
            this.lblNfeI21xLocDesemb.Text = "Local de Desembaraço :";
            // 
            // edtNfeI21xLocDesemb
            // 
            this.edtNfeI21xLocDesemb.Location = new System.Drawing.Point(130, 44);
            this.edtNfeI21xLocDesemb.Name = "edtNfeI21xLocDesemb";
            this.edtNfeI21xLocDesemb.Properties.MaxLength = 60;
            this.edtNfeI21xLocDesemb.Size = new System.Drawing.Size(332, 20);
            this.edtNfeI21xLocDesemb.StyleController = this.styleController;
            this.edtNfeI21xLocDesemb.TabIndex = 7;
            // 
            // edtNfeI20dDI
            // 
            this.edtNfeI20dDI.CausesValidation = false;
            this.edtNfeI20dDI.EditValue = null;
            this.edtNfeI20dDI.Location = new System.Drawing.Point(311, 19);
            this.edtNfeI20dDI.Name = "edtNfeI20dDI";
            this.edtNfeI20dDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNfeI20dDI.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNfeI20dDI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNfeI20dDI.Size = new System.Drawing.Size(84, 20);
            this.edtNfeI20dDI.StyleController = this.styleController;
            this.edtNfeI20dDI.TabIndex = 3;
            this.edtNfeI20dDI.ToolTip = "Data de Registro da DI/DSI/DA/DREI/etc.";
            this.edtNfeI20dDI.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNfeI20dDI.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNfeI20dDI_ParseEditValue);
            // 
            // lblNfeI20dDI
            // 
            this.lblNfeI20dDI.Location = new System.Drawing.Point(217, 23);
            this.lblNfeI20dDI.Name = "lblNfeI20dDI";
            this.lblNfeI20dDI.Size = new System.Drawing.Size(88, 13);
            this.lblNfeI20dDI.TabIndex = 2;
            this.lblNfeI20dDI.Text = "Data do Registro :";
            // 
            // edtNfeI19nDI
            // 
            this.edtNfeI19nDI.EditValue = "";
            this.edtNfeI19nDI.Location = new System.Drawing.Point(130, 19);
            this.edtNfeI19nDI.Name = "edtNfeI19nDI";
            this.edtNfeI19nDI.Properties.MaxLength = 12;
            this.edtNfeI19nDI.Size = new System.Drawing.Size(80, 20);
            this.edtNfeI19nDI.StyleController = this.styleController;
            this.edtNfeI19nDI.TabIndex = 1;
            this.edtNfeI19nDI.ToolTip = "Número do Documento de Importação DI/DSI/DA/DREI/etc.";
            this.edtNfeI19nDI.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNfeI19nDI
            // 
            this.lblNfeI19nDI.Location = new System.Drawing.Point(13, 23);
            this.lblNfeI19nDI.Name = "lblNfeI19nDI";
            this.lblNfeI19nDI.Size = new System.Drawing.Size(105, 13);
            this.lblNfeI19nDI.TabIndex = 0;
            this.lblNfeI19nDI.Text = "Nr. Doc. Importação :";
            // 
            // tabNotaReferenciada
            // 
            this.tabNotaReferenciada.Controls.Add(this.gbpNotasReferenciadas);
            this.tabNotaReferenciada.Name = "tabNotaReferenciada";
            this.tabNotaReferenciada.Size = new System.Drawing.Size(788, 477);
            this.tabNotaReferenciada.Text = "Notas Referenciadas";
            // 
            // gbpNotasReferenciadas
            // 
            this.gbpNotasReferenciadas.Controls.Add(this.pgcTipos);
            this.gbpNotasReferenciadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbpNotasReferenciadas.Location = new System.Drawing.Point(0, 0);
            this.gbpNotasReferenciadas.Name = "gbpNotasReferenciadas";
            this.gbpNotasReferenciadas.ShowCaption = false;
            this.gbpNotasReferenciadas.Size = new System.Drawing.Size(788, 477);
            this.gbpNotasReferenciadas.TabIndex = 2;
            this.gbpNotasReferenciadas.Text = "Documentos";
            // 
            // pgcTipos
            // 
            this.pgcTipos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcTipos.Location = new System.Drawing.Point(2, 2);
            this.pgcTipos.Name = "pgcTipos";
            this.pgcTipos.SelectedTabPage = this.tabRefNF;
            this.pgcTipos.Size = new System.Drawing.Size(784, 473);
            this.pgcTipos.TabIndex = 1;
            this.pgcTipos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRefNFe,
            this.tabRefNF,
            this.tabRefNFP,
            this.tabRefCTe,
            this.tabRefECF});
            // 
            // tabRefNF
            // 
            this.tabRefNF.Controls.Add(this.gpbRefNF);
            this.tabRefNF.Name = "tabRefNF";
            this.tabRefNF.Size = new System.Drawing.Size(782, 448);
            this.tabRefNF.Text = "NF modelo 01/1A ou 02";
            // 
            // gpbRefNF
            // 
            this.gpbRefNF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbRefNF.Controls.Add(this.pnlRefNF);
            this.gpbRefNF.Controls.Add(this.pnlManutRefNF);
            this.gpbRefNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbRefNF.Location = new System.Drawing.Point(0, 0);
            this.gpbRefNF.Name = "gpbRefNF";
            this.gpbRefNF.Size = new System.Drawing.Size(782, 448);
            this.gpbRefNF.TabIndex = 5;
            // 
            // pnlRefNF
            // 
            this.pnlRefNF.Controls.Add(this.grdRefNF);
            this.pnlRefNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefNF.Location = new System.Drawing.Point(0, 0);
            this.pnlRefNF.Name = "pnlRefNF";
            this.pnlRefNF.Size = new System.Drawing.Size(753, 448);
            this.pnlRefNF.TabIndex = 10043;
            // 
            // grdRefNF
            // 
            this.grdRefNF.DataSource = this.bsNtaRefNF;
            this.grdRefNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRefNF.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRefNF.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdRefNF.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdRefNF.Location = new System.Drawing.Point(2, 2);
            this.grdRefNF.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRefNF.MainView = this.grdvwRefNF;
            this.grdRefNF.Name = "grdRefNF";
            this.grdRefNF.Size = new System.Drawing.Size(749, 444);
            this.grdRefNF.TabIndex = 10036;
            this.grdRefNF.TabStop = false;
            this.grdRefNF.UseEmbeddedNavigator = true;
            this.grdRefNF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRefNF});
            // 
            // grdvwRefNF
            // 
            this.grdvwRefNF.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNF.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNF.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNF.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRefNF.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRefNF.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRefNF.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRefNF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefNF_cUF,
            this.gridColumnRefNF_dataEmissao,
            this.gridColumnRefNF_CNPJ,
            this.gridColumnRefNF_mod,
            this.gridColumnRefNF_serie,
            this.gridColumnRefNF_nNF});
            this.grdvwRefNF.GridControl = this.grdRefNF;
            this.grdvwRefNF.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRefNF.Name = "grdvwRefNF";
            this.grdvwRefNF.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRefNF.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRefNF.OptionsBehavior.Editable = false;
            this.grdvwRefNF.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRefNF.OptionsView.ColumnAutoWidth = false;
            this.grdvwRefNF.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdvwRefNF.OptionsView.ShowGroupPanel = false;
            this.grdvwRefNF.DoubleClick += new System.EventHandler(this.grdvwRefNF_DoubleClick);
            // 
            // gridColumnRefNF_cUF
            // 
            this.gridColumnRefNF_cUF.Caption = "UF";
            this.gridColumnRefNF_cUF.FieldName = "refNF_cUF";
            this.gridColumnRefNF_cUF.Name = "gridColumnRefNF_cUF";
            this.gridColumnRefNF_cUF.Visible = true;
            this.gridColumnRefNF_cUF.VisibleIndex = 0;
            this.gridColumnRefNF_cUF.Width = 41;
            // 
            // gridColumnRefNF_dataEmissao
            // 
            this.gridColumnRefNF_dataEmissao.Caption = "Data Emissão";
            this.gridColumnRefNF_dataEmissao.FieldName = "refNF_dataEmissao";
            this.gridColumnRefNF_dataEmissao.Name = "gridColumnRefNF_dataEmissao";
            this.gridColumnRefNF_dataEmissao.Visible = true;
            this.gridColumnRefNF_dataEmissao.VisibleIndex = 1;
            this.gridColumnRefNF_dataEmissao.Width = 91;
            // 
            // gridColumnRefNF_CNPJ
            // 
            this.gridColumnRefNF_CNPJ.Caption = "CNPJ";
            this.gridColumnRefNF_CNPJ.FieldName = "refNF_CNPJ";
            this.gridColumnRefNF_CNPJ.Name = "gridColumnRefNF_CNPJ";
            this.gridColumnRefNF_CNPJ.Visible = true;
            this.gridColumnRefNF_CNPJ.VisibleIndex = 2;
            this.gridColumnRefNF_CNPJ.Width = 152;
            // 
            // gridColumnRefNF_mod
            // 
            this.gridColumnRefNF_mod.Caption = "Modelo";
            this.gridColumnRefNF_mod.FieldName = "refNF_mod";
            this.gridColumnRefNF_mod.Name = "gridColumnRefNF_mod";
            this.gridColumnRefNF_mod.Visible = true;
            this.gridColumnRefNF_mod.VisibleIndex = 3;
            this.gridColumnRefNF_mod.Width = 44;
            // 
            // gridColumnRefNF_serie
            // 
            this.gridColumnRefNF_serie.Caption = "Série";
            this.gridColumnRefNF_serie.FieldName = "refNF_serie";
            this.gridColumnRefNF_serie.Name = "gridColumnRefNF_serie";
            this.gridColumnRefNF_serie.Visible = true;
            this.gridColumnRefNF_serie.VisibleIndex = 4;
            this.gridColumnRefNF_serie.Width = 38;
            // 
            // gridColumnRefNF_nNF
            // 
            this.gridColumnRefNF_nNF.Caption = "Número NF";
            this.gridColumnRefNF_nNF.FieldName = "refNF_nNF";
            this.gridColumnRefNF_nNF.Name = "gridColumnRefNF_nNF";
            this.gridColumnRefNF_nNF.Visible = true;
            this.gridColumnRefNF_nNF.VisibleIndex = 5;
            this.gridColumnRefNF_nNF.Width = 86;
            // 
            // pnlManutRefNF
            // 
            this.pnlManutRefNF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutRefNF.Controls.Add(this.btnExcluirRefNF);
            this.pnlManutRefNF.Controls.Add(this.btnAlterarRefNF);
            this.pnlManutRefNF.Controls.Add(this.btnIncluirRefNF);
            this.pnlManutRefNF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutRefNF.Location = new System.Drawing.Point(753, 0);
            this.pnlManutRefNF.Name = "pnlManutRefNF";
            this.pnlManutRefNF.Size = new System.Drawing.Size(29, 448);
            this.pnlManutRefNF.TabIndex = 10036;
            // 
            // btnExcluirRefNF
            // 
            this.btnExcluirRefNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirRefNF.ImageOptions.Image")));
            this.btnExcluirRefNF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirRefNF.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirRefNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirRefNF.Name = "btnExcluirRefNF";
            this.btnExcluirRefNF.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirRefNF.TabIndex = 5;
            this.btnExcluirRefNF.Tag = "-1";
            this.btnExcluirRefNF.ToolTip = "Excluir o registro";
            this.btnExcluirRefNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirRefNF.Click += new System.EventHandler(this.btnExcluirRefNF_Click);
            // 
            // btnAlterarRefNF
            // 
            this.btnAlterarRefNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarRefNF.ImageOptions.Image")));
            this.btnAlterarRefNF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarRefNF.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarRefNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarRefNF.Name = "btnAlterarRefNF";
            this.btnAlterarRefNF.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarRefNF.TabIndex = 4;
            this.btnAlterarRefNF.Tag = "-1";
            this.btnAlterarRefNF.ToolTip = "Alterar o registro";
            this.btnAlterarRefNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarRefNF.Click += new System.EventHandler(this.btnAlterarRefNF_Click);
            // 
            // btnIncluirRefNF
            // 
            this.btnIncluirRefNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirRefNF.ImageOptions.Image")));
            this.btnIncluirRefNF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirRefNF.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirRefNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirRefNF.Name = "btnIncluirRefNF";
            this.btnIncluirRefNF.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirRefNF.TabIndex = 1;
            this.btnIncluirRefNF.Tag = "-1";
            this.btnIncluirRefNF.ToolTip = "Incluir registro";
            this.btnIncluirRefNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirRefNF.Click += new System.EventHandler(this.btnIncluirRefNF_Click);
            // 
            // tabRefNFe
            // 
            this.tabRefNFe.Controls.Add(this.gpbRefNFe);
            this.tabRefNFe.Name = "tabRefNFe";
            this.tabRefNFe.Size = new System.Drawing.Size(782, 448);
            this.tabRefNFe.Text = "NF Eletrônicas (NF-e ou NFC-e)";
            // 
            // gpbRefNFe
            // 
            this.gpbRefNFe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbRefNFe.Controls.Add(this.pnlRefNFe);
            this.gpbRefNFe.Controls.Add(this.pnlManutRefNFe);
            this.gpbRefNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbRefNFe.Location = new System.Drawing.Point(0, 0);
            this.gpbRefNFe.Name = "gpbRefNFe";
            this.gpbRefNFe.Size = new System.Drawing.Size(782, 448);
            this.gpbRefNFe.TabIndex = 7;
            // 
            // pnlRefNFe
            // 
            this.pnlRefNFe.Controls.Add(this.grdRefNFe);
            this.pnlRefNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefNFe.Location = new System.Drawing.Point(0, 0);
            this.pnlRefNFe.Name = "pnlRefNFe";
            this.pnlRefNFe.Size = new System.Drawing.Size(753, 448);
            this.pnlRefNFe.TabIndex = 10043;
            // 
            // grdRefNFe
            // 
            this.grdRefNFe.DataSource = this.bsNtaRefNFe;
            this.grdRefNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRefNFe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode4.RelationName = "Level1";
            this.grdRefNFe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.grdRefNFe.Location = new System.Drawing.Point(2, 2);
            this.grdRefNFe.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRefNFe.MainView = this.grdvwRefNFe;
            this.grdRefNFe.Name = "grdRefNFe";
            this.grdRefNFe.Size = new System.Drawing.Size(749, 444);
            this.grdRefNFe.TabIndex = 10036;
            this.grdRefNFe.TabStop = false;
            this.grdRefNFe.UseEmbeddedNavigator = true;
            this.grdRefNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRefNFe});
            // 
            // grdvwRefNFe
            // 
            this.grdvwRefNFe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRefNFe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRefNFe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRefNFe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRefNFe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRefNFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefNFe_chave});
            this.grdvwRefNFe.GridControl = this.grdRefNFe;
            this.grdvwRefNFe.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRefNFe.Name = "grdvwRefNFe";
            this.grdvwRefNFe.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRefNFe.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRefNFe.OptionsBehavior.Editable = false;
            this.grdvwRefNFe.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRefNFe.OptionsView.ColumnAutoWidth = false;
            this.grdvwRefNFe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.grdvwRefNFe.OptionsView.ShowGroupPanel = false;
            this.grdvwRefNFe.DoubleClick += new System.EventHandler(this.grdvwRefNFe_DoubleClick);
            // 
            // gridColumnRefNFe_chave
            // 
            this.gridColumnRefNFe_chave.Caption = "Chave de Acesso";
            this.gridColumnRefNFe_chave.FieldName = "refNFe_chave";
            this.gridColumnRefNFe_chave.Name = "gridColumnRefNFe_chave";
            this.gridColumnRefNFe_chave.Visible = true;
            this.gridColumnRefNFe_chave.VisibleIndex = 0;
            this.gridColumnRefNFe_chave.Width = 314;
        }
    }
}

#pragma warning restore 1591
