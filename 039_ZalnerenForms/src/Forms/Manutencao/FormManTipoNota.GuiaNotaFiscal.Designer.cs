namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTipoNota
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.chkTrocaMercadoria.Properties.Caption = "Troca de Mercadoria";
            this.chkTrocaMercadoria.Size = new System.Drawing.Size(131, 20);
            this.chkTrocaMercadoria.StyleController = this.styleController;
            this.chkTrocaMercadoria.TabIndex = 3;
            this.chkTrocaMercadoria.ToolTip = "Será utilizado pelo processo de troca de mercadorias do Frente de Loja";
            this.chkTrocaMercadoria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkConsiderarCustoLote
            // 
            this.chkConsiderarCustoLote.Location = new System.Drawing.Point(9, 59);
            this.chkConsiderarCustoLote.Name = "chkConsiderarCustoLote";
            this.chkConsiderarCustoLote.Properties.Caption = "Considerar Custo do Lote";
            this.chkConsiderarCustoLote.Size = new System.Drawing.Size(155, 20);
            this.chkConsiderarCustoLote.StyleController = this.styleController;
            this.chkConsiderarCustoLote.TabIndex = 2;
            // 
            // chkFaturarPedidoMarcado
            // 
            this.chkFaturarPedidoMarcado.Location = new System.Drawing.Point(9, 40);
            this.chkFaturarPedidoMarcado.Name = "chkFaturarPedidoMarcado";
            this.chkFaturarPedidoMarcado.Properties.Caption = "Faturar Pedido marcado como Venda Futura";
            this.chkFaturarPedidoMarcado.Size = new System.Drawing.Size(235, 20);
            this.chkFaturarPedidoMarcado.StyleController = this.styleController;
            this.chkFaturarPedidoMarcado.TabIndex = 1;
            // 
            // chkMarcarPedVendaFut
            // 
            this.chkMarcarPedVendaFut.Location = new System.Drawing.Point(9, 21);
            this.chkMarcarPedVendaFut.Name = "chkMarcarPedVendaFut";
            this.chkMarcarPedVendaFut.Properties.Caption = "Marcar Pedido como Venda Futura";
            this.chkMarcarPedVendaFut.Size = new System.Drawing.Size(195, 20);
            this.chkMarcarPedVendaFut.StyleController = this.styleController;
            this.chkMarcarPedVendaFut.TabIndex = 0;
            // 
            // grpIndicadorPresenca
            // 
            this.grpIndicadorPresenca.Controls.Add(this.lkpIndicadorPresenca);
            this.grpIndicadorPresenca.Location = new System.Drawing.Point(275, 207);
            this.grpIndicadorPresenca.Name = "grpIndicadorPresenca";
            this.grpIndicadorPresenca.Size = new System.Drawing.Size(284, 54);
            this.grpIndicadorPresenca.TabIndex = 4;
            this.grpIndicadorPresenca.Text = "Indicação de Atendimento Presencial";
            // 
            // lkpIndicadorPresenca
            // 
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(5, 27);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndicadorPresenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndicadorPresenca.Properties.DisplayMember = "Descricao";
            this.lkpIndicadorPresenca.Properties.NullText = "";
            this.lkpIndicadorPresenca.Properties.ShowHeader = false;
            this.lkpIndicadorPresenca.Properties.ValueMember = "Codigo";
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(272, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 1;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da oper" +
    "ação";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.chkItemAplicarAlteracoes);
            this.grpItem.Controls.Add(this.edtItemPercDescontoPermitido);
            this.grpItem.Controls.Add(this.lblItemPercDescontoPermitido);
            this.grpItem.Controls.Add(this.chkPermiteSelecionarItensPed);
            this.grpItem.Controls.Add(this.chkPermiteAlterarVlrItem);
            this.grpItem.Controls.Add(this.chkPermiteAlterarDescItem);
            this.grpItem.Controls.Add(this.chkPromocao);
            this.grpItem.Location = new System.Drawing.Point(7, 115);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(249, 146);
            this.grpItem.TabIndex = 1;
            this.grpItem.Text = "Item";
            // 
            // chkItemAplicarAlteracoes
            // 
            this.chkItemAplicarAlteracoes.Location = new System.Drawing.Point(9, 101);
            this.chkItemAplicarAlteracoes.Name = "chkItemAplicarAlteracoes";
            this.chkItemAplicarAlteracoes.Properties.Caption = "Aplicar alterações no cadastro de Item";
            this.chkItemAplicarAlteracoes.Size = new System.Drawing.Size(206, 20);
            this.chkItemAplicarAlteracoes.StyleController = this.styleController;
            this.chkItemAplicarAlteracoes.TabIndex = 4;
            this.chkItemAplicarAlteracoes.ToolTip = "Aplicar as alterações de Descrição e NCM no cadastro de itens";
            this.chkItemAplicarAlteracoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtItemPercDescontoPermitido
            // 
            this.edtItemPercDescontoPermitido.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemPercDescontoPermitido.Location = new System.Drawing.Point(130, 122);
            this.edtItemPercDescontoPermitido.Name = "edtItemPercDescontoPermitido";
            this.edtItemPercDescontoPermitido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemPercDescontoPermitido.Properties.DisplayFormat.FormatString = "N00";
            this.edtItemPercDescontoPermitido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemPercDescontoPermitido.Properties.EditFormat.FormatString = "N00";
            this.edtItemPercDescontoPermitido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemPercDescontoPermitido.Properties.Mask.EditMask = "N00";
            this.edtItemPercDescontoPermitido.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemPercDescontoPermitido.Size = new System.Drawing.Size(27, 20);
            this.edtItemPercDescontoPermitido.StyleController = this.styleController;
            this.edtItemPercDescontoPermitido.TabIndex = 7;
            this.edtItemPercDescontoPermitido.ToolTip = "Percentual de desconto máximo que será permitido ao lançar o Item na Nota";
            this.edtItemPercDescontoPermitido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblItemPercDescontoPermitido
            // 
            this.lblItemPercDescontoPermitido.Location = new System.Drawing.Point(9, 126);
            this.lblItemPercDescontoPermitido.Name = "lblItemPercDescontoPermitido";
            this.lblItemPercDescontoPermitido.Size = new System.Drawing.Size(113, 13);
            this.lblItemPercDescontoPermitido.TabIndex = 6;
            this.lblItemPercDescontoPermitido.Text = "% Desconto Permitido :";
            // 
            // chkPermiteSelecionarItensPed
            // 
            this.chkPermiteSelecionarItensPed.Location = new System.Drawing.Point(9, 82);
            this.chkPermiteSelecionarItensPed.Name = "chkPermiteSelecionarItensPed";
            this.chkPermiteSelecionarItensPed.Properties.Caption = "Permite selecionar itens do Pedido";
            this.chkPermiteSelecionarItensPed.Size = new System.Drawing.Size(193, 20);
            this.chkPermiteSelecionarItensPed.StyleController = this.styleController;
            this.chkPermiteSelecionarItensPed.TabIndex = 3;
            // 
            // chkPermiteAlterarVlrItem
            // 
            this.chkPermiteAlterarVlrItem.Location = new System.Drawing.Point(9, 62);
            this.chkPermiteAlterarVlrItem.Name = "chkPermiteAlterarVlrItem";
            this.chkPermiteAlterarVlrItem.Properties.Caption = "Permitir alterar o Valor do Item";
            this.chkPermiteAlterarVlrItem.Size = new System.Drawing.Size(169, 20);
            this.chkPermiteAlterarVlrItem.StyleController = this.styleController;
            this.chkPermiteAlterarVlrItem.TabIndex = 2;
            // 
            // chkPermiteAlterarDescItem
            // 
            this.chkPermiteAlterarDescItem.Location = new System.Drawing.Point(9, 42);
            this.chkPermiteAlterarDescItem.Name = "chkPermiteAlterarDescItem";
            this.chkPermiteAlterarDescItem.Properties.Caption = "Permitir alterar a Descrição do Item";
            this.chkPermiteAlterarDescItem.Size = new System.Drawing.Size(193, 20);
            this.chkPermiteAlterarDescItem.StyleController = this.styleController;
            this.chkPermiteAlterarDescItem.TabIndex = 1;
            // 
            // chkPromocao
            // 
            this.chkPromocao.Location = new System.Drawing.Point(9, 22);
            this.chkPromocao.Name = "chkPromocao";
            this.chkPromocao.Properties.Caption = "Promoção";
            this.chkPromocao.Size = new System.Drawing.Size(75, 20);
            this.chkPromocao.StyleController = this.styleController;
            this.chkPromocao.TabIndex = 0;
            // 
            // pnlNotaFiscal
            // 
            this.pnlNotaFiscal.Controls.Add(this.grpImpostosNota);
            this.pnlNotaFiscal.Controls.Add(this.grpMensagem);
            this.pnlNotaFiscal.Controls.Add(this.grpEmissaoNota);
            this.pnlNotaFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotaFiscal.Location = new System.Drawing.Point(0, 0);
            this.pnlNotaFiscal.Name = "pnlNotaFiscal";
            this.pnlNotaFiscal.Size = new System.Drawing.Size(766, 470);
            this.pnlNotaFiscal.TabIndex = 0;
            // 
            // grpImpostosNota
            // 
            this.grpImpostosNota.Controls.Add(this.edtPercReducaoIssqn);
            this.grpImpostosNota.Controls.Add(this.lblPercReducaoISSQN);
            this.grpImpostosNota.Controls.Add(this.chkPermitirEditarImpostos);
            this.grpImpostosNota.Controls.Add(this.chkCosumidor);
            this.grpImpostosNota.Controls.Add(this.chkIssQN);
            this.grpImpostosNota.Controls.Add(this.chkCofins);
            this.grpImpostosNota.Controls.Add(this.chkPIS);
            this.grpImpostosNota.Controls.Add(this.chkIPI);
            this.grpImpostosNota.Controls.Add(this.chkIRRF);
            this.grpImpostosNota.Controls.Add(this.chkServico);
            this.grpImpostosNota.Controls.Add(this.chkCodCidade);
            this.grpImpostosNota.Location = new System.Drawing.Point(383, 4);
            this.grpImpostosNota.Name = "grpImpostosNota";
            this.grpImpostosNota.Size = new System.Drawing.Size(366, 131);
            this.grpImpostosNota.TabIndex = 1;
            this.grpImpostosNota.Text = "Impostos da Nota";
            // 
            // edtPercReducaoIssqn
            // 
            this.edtPercReducaoIssqn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercReducaoIssqn.Location = new System.Drawing.Point(298, 102);
            this.edtPercReducaoIssqn.Name = "edtPercReducaoIssqn";
            this.edtPercReducaoIssqn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercReducaoIssqn.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercReducaoIssqn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercReducaoIssqn.Properties.EditFormat.FormatString = "N02";
            this.edtPercReducaoIssqn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercReducaoIssqn.Properties.Mask.EditMask = "N02";
            this.edtPercReducaoIssqn.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercReducaoIssqn.Size = new System.Drawing.Size(48, 20);
            this.edtPercReducaoIssqn.StyleController = this.styleController;
            this.edtPercReducaoIssqn.TabIndex = 10;
            this.edtPercReducaoIssqn.TabStop = false;
            this.edtPercReducaoIssqn.Visible = false;
            // 
            // lblPercReducaoISSQN
            // 
            this.lblPercReducaoISSQN.Location = new System.Drawing.Point(196, 106);
            this.lblPercReducaoISSQN.Name = "lblPercReducaoISSQN";
            this.lblPercReducaoISSQN.Size = new System.Drawing.Size(97, 13);
            this.lblPercReducaoISSQN.TabIndex = 9;
            this.lblPercReducaoISSQN.Text = "% Redução ISSQN :";
            this.lblPercReducaoISSQN.Visible = false;
            // 
            // chkPermitirEditarImpostos
            // 
            this.chkPermitirEditarImpostos.Location = new System.Drawing.Point(11, 103);
            this.chkPermitirEditarImpostos.Name = "chkPermitirEditarImpostos";
            this.chkPermitirEditarImpostos.Properties.Caption = "Permitir Editar Impostos";
            this.chkPermitirEditarImpostos.Size = new System.Drawing.Size(154, 20);
            this.chkPermitirEditarImpostos.StyleController = this.styleController;
            this.chkPermitirEditarImpostos.TabIndex = 8;
            this.chkPermitirEditarImpostos.ToolTip = "Permitir editar os impostos (ICMS, IPI, PIS e COFINS)";
            this.chkPermitirEditarImpostos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCosumidor
            // 
            this.chkCosumidor.Location = new System.Drawing.Point(11, 78);
            this.chkCosumidor.Name = "chkCosumidor";
            this.chkCosumidor.Properties.Caption = "Consumidor";
            this.chkCosumidor.Size = new System.Drawing.Size(84, 20);
            this.chkCosumidor.StyleController = this.styleController;
            this.chkCosumidor.TabIndex = 6;
            // 
            // chkIssQN
            // 
            this.chkIssQN.Location = new System.Drawing.Point(11, 53);
            this.chkIssQN.Name = "chkIssQN";
            this.chkIssQN.Properties.Caption = "ISSQN";
            this.chkIssQN.Size = new System.Drawing.Size(66, 20);
            this.chkIssQN.StyleController = this.styleController;
            this.chkIssQN.TabIndex = 3;
            this.chkIssQN.EditValueChanged += new System.EventHandler(this.chkIssQN_EditValueChanged);
            // 
            // chkCofins
            // 
            this.chkCofins.Location = new System.Drawing.Point(258, 27);
            this.chkCofins.Name = "chkCofins";
            this.chkCofins.Properties.Caption = "COFINS";
            this.chkCofins.Size = new System.Drawing.Size(66, 20);
            this.chkCofins.StyleController = this.styleController;
            this.chkCofins.TabIndex = 2;
            // 
            // chkPIS
            // 
            this.chkPIS.Location = new System.Drawing.Point(148, 27);
            this.chkPIS.Name = "chkPIS";
            this.chkPIS.Properties.Caption = "PIS";
            this.chkPIS.Size = new System.Drawing.Size(44, 20);
            this.chkPIS.StyleController = this.styleController;
            this.chkPIS.TabIndex = 1;
            // 
            // chkIPI
            // 
            this.chkIPI.Location = new System.Drawing.Point(11, 27);
            this.chkIPI.Name = "chkIPI";
            this.chkIPI.Properties.Caption = "IPI";
            this.chkIPI.Size = new System.Drawing.Size(44, 20);
            this.chkIPI.StyleController = this.styleController;
            this.chkIPI.TabIndex = 0;
            // 
            // chkIRRF
            // 
            this.chkIRRF.Location = new System.Drawing.Point(148, 53);
            this.chkIRRF.Name = "chkIRRF";
            this.chkIRRF.Properties.Caption = "IRRF";
            this.chkIRRF.Size = new System.Drawing.Size(66, 20);
            this.chkIRRF.StyleController = this.styleController;
            this.chkIRRF.TabIndex = 4;
            // 
            // chkServico
            // 
            this.chkServico.Location = new System.Drawing.Point(258, 53);
            this.chkServico.Name = "chkServico";
            this.chkServico.Properties.Caption = "Serviço";
            this.chkServico.Size = new System.Drawing.Size(66, 20);
            this.chkServico.StyleController = this.styleController;
            this.chkServico.TabIndex = 5;
            // 
            // chkCodCidade
            // 
            this.chkCodCidade.Location = new System.Drawing.Point(148, 78);
            this.chkCodCidade.Name = "chkCodCidade";
            this.chkCodCidade.Properties.Caption = "Cod.Cidade";
            this.chkCodCidade.Size = new System.Drawing.Size(84, 20);
            this.chkCodCidade.StyleController = this.styleController;
            this.chkCodCidade.TabIndex = 7;
            // 
            // grpMensagem
            // 
            this.grpMensagem.Controls.Add(this.edtNFMensagem2);
            this.grpMensagem.Controls.Add(this.edtNFMensagem1);
            this.grpMensagem.Location = new System.Drawing.Point(7, 141);
            this.grpMensagem.Name = "grpMensagem";
            this.grpMensagem.Size = new System.Drawing.Size(742, 52);
            this.grpMensagem.TabIndex = 2;
            this.grpMensagem.Text = "Mensagem";
            // 
            // edtNFMensagem2
            // 
            this.edtNFMensagem2.Location = new System.Drawing.Point(376, 27);
            this.edtNFMensagem2.Name = "edtNFMensagem2";
            this.edtNFMensagem2.Properties.MaxLength = 60;
            this.edtNFMensagem2.Size = new System.Drawing.Size(346, 20);
            this.edtNFMensagem2.StyleController = this.styleController;
            this.edtNFMensagem2.TabIndex = 1;
            // 
            // edtNFMensagem1
            // 
            this.edtNFMensagem1.Location = new System.Drawing.Point(10, 27);
            this.edtNFMensagem1.Name = "edtNFMensagem1";
            this.edtNFMensagem1.Properties.MaxLength = 60;
            this.edtNFMensagem1.Size = new System.Drawing.Size(355, 20);
            this.edtNFMensagem1.StyleController = this.styleController;
            this.edtNFMensagem1.TabIndex = 0;
            // 
            // grpEmissaoNota
            // 
            this.grpEmissaoNota.Controls.Add(this.grpOrigem);
            this.grpEmissaoNota.Controls.Add(this.lkpSerieScan);
            this.grpEmissaoNota.Controls.Add(this.lkpSerie);
            this.grpEmissaoNota.Controls.Add(this.labelControl32);
            this.grpEmissaoNota.Controls.Add(this.edtModeloDocto);
            this.grpEmissaoNota.Controls.Add(this.labelControl27);
            this.grpEmissaoNota.Controls.Add(this.labelControl26);
            this.grpEmissaoNota.Controls.Add(this.grpEmissaoNF);
            this.grpEmissaoNota.Location = new System.Drawing.Point(7, 4);
            this.grpEmissaoNota.Name = "grpEmissaoNota";
            this.grpEmissaoNota.ShowCaption = false;
            this.grpEmissaoNota.Size = new System.Drawing.Size(365, 131);
            this.grpEmissaoNota.TabIndex = 0;
            this.grpEmissaoNota.Text = "groupControl3";
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.rdgNFOrigem);
            this.grpOrigem.Location = new System.Drawing.Point(143, 5);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.Size = new System.Drawing.Size(214, 49);
            this.grpOrigem.TabIndex = 1;
            this.grpOrigem.Text = "Origem";
            // 
            // rdgNFOrigem
            // 
            this.rdgNFOrigem.EditValue = "P";
            this.rdgNFOrigem.Location = new System.Drawing.Point(3, 23);
            this.rdgNFOrigem.Name = "rdgNFOrigem";
            this.rdgNFOrigem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Própria"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Terceiros")});
            this.rdgNFOrigem.Size = new System.Drawing.Size(207, 24);
            this.rdgNFOrigem.StyleController = this.styleController;
            this.rdgNFOrigem.TabIndex = 0;
            this.rdgNFOrigem.UseWaitCursor = true;
            // 
            // lkpSerieScan
            // 
            this.lkpSerieScan.Location = new System.Drawing.Point(220, 81);
            this.lkpSerieScan.Name = "lkpSerieScan";
            this.lkpSerieScan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpSerieScan.Size = new System.Drawing.Size(137, 20);
            this.lkpSerieScan.StyleController = this.styleController;
            this.lkpSerieScan.TabIndex = 5;
            this.lkpSerieScan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSerieScan_ButtonClick);
            this.lkpSerieScan.Validated += new System.EventHandler(this.lkpSerieScan_Validated);
            // 
            // lkpSerie
            // 
            this.lkpSerie.Location = new System.Drawing.Point(220, 57);
            this.lkpSerie.Name = "lkpSerie";
            this.lkpSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpSerie.Size = new System.Drawing.Size(137, 20);
            this.lkpSerie.StyleController = this.styleController;
            this.lkpSerie.TabIndex = 3;
            this.lkpSerie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSerie_ButtonClick);
            this.lkpSerie.Validated += new System.EventHandler(this.lkpNFSerie_Validated);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(143, 85);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(69, 13);
            this.labelControl32.TabIndex = 4;
            this.labelControl32.Text = "Série (SCAN) :";
            // 
            // edtModeloDocto
            // 
            this.edtModeloDocto.Location = new System.Drawing.Point(220, 105);
            this.edtModeloDocto.Name = "edtModeloDocto";
            this.edtModeloDocto.Size = new System.Drawing.Size(44, 20);
            this.edtModeloDocto.StyleController = this.styleController;
            this.edtModeloDocto.TabIndex = 7;
            this.edtModeloDocto.ToolTip = "[0, 1, 2, 55=NF-e, 57=CT-e, 59=CF-e, 65=NFC-e]";
            this.edtModeloDocto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtModeloDocto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtModeloDocto_KeyPress);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(143, 109);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 13);
            this.labelControl27.TabIndex = 6;
            this.labelControl27.Text = "Modelo Docto :";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(143, 61);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(31, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Série :";
            // 
            // grpEmissaoNF
            // 
            this.grpEmissaoNF.Controls.Add(this.rdgEmissaoNF);
            this.grpEmissaoNF.Location = new System.Drawing.Point(5, 5);
            this.grpEmissaoNF.Name = "grpEmissaoNF";
            this.grpEmissaoNF.Size = new System.Drawing.Size(129, 117);
            this.grpEmissaoNF.TabIndex = 0;
            this.grpEmissaoNF.Text = "Emissão Nota Fiscal";
            // 
            // rdgEmissaoNF
            // 
            this.rdgEmissaoNF.Location = new System.Drawing.Point(5, 23);
            this.rdgEmissaoNF.Name = "rdgEmissaoNF";
            this.rdgEmissaoNF.Properties.Columns = 1;
            this.rdgEmissaoNF.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Automático"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Confirma"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Não")});
            this.rdgEmissaoNF.Size = new System.Drawing.Size(119, 91);
            this.rdgEmissaoNF.StyleController = this.styleController;
            this.rdgEmissaoNF.TabIndex = 0;
            // 
            // tabContabil
            // 
            this.tabContabil.Controls.Add(this.gpbCentroCustos);
            this.tabContabil.Controls.Add(this.grpIcmsRecuperar);
            this.tabContabil.Controls.Add(this.grpICMS);
            this.tabContabil.Controls.Add(this.gpbContabilizacaoOutros);
            this.tabContabil.Controls.Add(this.gpbContabilizacaoHistorico);
            this.tabContabil.Controls.Add(this.chkSepararImpostos);
            this.tabContabil.Controls.Add(this.gpbContabilizacaoAPrazo);
            this.tabContabil.Controls.Add(this.gpbContabilizacaoAVista);
            this.tabContabil.Controls.Add(this.chkNContabiliza);
            this.tabContabil.Name = "tabContabil";
            this.tabContabil.Size = new System.Drawing.Size(766, 470);
            this.tabContabil.Text = "Contábil";
            // 
            // gpbCentroCustos
            // 
            this.gpbCentroCustos.Controls.Add(this.labelControl9);
            this.gpbCentroCustos.Controls.Add(this.chkCentroCusto);
            this.gpbCentroCustos.Controls.Add(this.lkpCentroCusto);
            this.gpbCentroCustos.Location = new System.Drawing.Point(18, 375);
            this.gpbCentroCustos.Name = "gpbCentroCustos";
            this.gpbCentroCustos.ShowCaption = false;
            this.gpbCentroCustos.Size = new System.Drawing.Size(354, 60);
            this.gpbCentroCustos.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(79, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Centro Custos : ";
            // 
            // chkCentroCusto
            // 
            this.chkCentroCusto.Location = new System.Drawing.Point(5, 5);
            this.chkCentroCusto.Name = "chkCentroCusto";
            this.chkCentroCusto.Properties.Caption = "Utiliza Centro de Custo";
            this.chkCentroCusto.Size = new System.Drawing.Size(138, 20);
            this.chkCentroCusto.StyleController = this.styleController;
            this.chkCentroCusto.TabIndex = 0;
            this.chkCentroCusto.EditValueChanged += new System.EventHandler(this.chkCentroCusto_EditValueChanged);
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(99, 30);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(245, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 2;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // grpIcmsRecuperar
            // 
            this.grpIcmsRecuperar.Controls.Add(this.lkpIcmsCtaRec);
            this.grpIcmsRecuperar.Controls.Add(this.lkpIcmsCtaRecFin);
            this.grpIcmsRecuperar.Controls.Add(this.labelControl43);
            this.grpIcmsRecuperar.Controls.Add(this.labelControl44);
            this.grpIcmsRecuperar.Location = new System.Drawing.Point(382, 140);
            this.grpIcmsRecuperar.Name = "grpIcmsRecuperar";
            this.grpIcmsRecuperar.Size = new System.Drawing.Size(354, 87);
            this.grpIcmsRecuperar.TabIndex = 5;
            this.grpIcmsRecuperar.Text = "ICMS a Recuperar / Recolher";
            // 
            // lkpIcmsCtaRec
            // 
            this.lkpIcmsCtaRec.Location = new System.Drawing.Point(99, 57);
            this.lkpIcmsCtaRec.Name = "lkpIcmsCtaRec";
            this.lkpIcmsCtaRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIcmsCtaRec.Size = new System.Drawing.Size(245, 20);
            this.lkpIcmsCtaRec.StyleController = this.styleController;
            this.lkpIcmsCtaRec.TabIndex = 3;
            this.lkpIcmsCtaRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsCtaRec_ButtonClick);
            this.lkpIcmsCtaRec.Validated += new System.EventHandler(this.lkpIcmsCtaRec_Validated);
            // 
            // lkpIcmsCtaRecFin
            // 
            this.lkpIcmsCtaRecFin.Location = new System.Drawing.Point(99, 32);
            this.lkpIcmsCtaRecFin.Name = "lkpIcmsCtaRecFin";
            this.lkpIcmsCtaRecFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIcmsCtaRecFin.Size = new System.Drawing.Size(245, 20);
            this.lkpIcmsCtaRecFin.StyleController = this.styleController;
            this.lkpIcmsCtaRecFin.TabIndex = 1;
            this.lkpIcmsCtaRecFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsCtaRecFin_ButtonClick);
            this.lkpIcmsCtaRecFin.Validated += new System.EventHandler(this.lkpIcmsCtaRecFin_Validated);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(5, 61);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(78, 13);
            this.labelControl43.TabIndex = 2;
            this.labelControl43.Text = "Conta Contábil :";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(5, 36);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(88, 13);
            this.labelControl44.TabIndex = 0;
            this.labelControl44.Text = "Conta Financeira :";
            // 
            // grpICMS
            // 
            this.grpICMS.Controls.Add(this.lkpIcmsCta);
            this.grpICMS.Controls.Add(this.lkpIcmsCtaFin);
            this.grpICMS.Controls.Add(this.labelControl41);
            this.grpICMS.Controls.Add(this.labelControl42);
            this.grpICMS.Location = new System.Drawing.Point(18, 140);
            this.grpICMS.Name = "grpICMS";
            this.grpICMS.Size = new System.Drawing.Size(354, 87);
            this.grpICMS.TabIndex = 4;
            this.grpICMS.Text = "ICMS";
            // 
            // lkpIcmsCta
            // 
            this.lkpIcmsCta.Location = new System.Drawing.Point(99, 57);
            this.lkpIcmsCta.Name = "lkpIcmsCta";
            this.lkpIcmsCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIcmsCta.Size = new System.Drawing.Size(245, 20);
            this.lkpIcmsCta.StyleController = this.styleController;
            this.lkpIcmsCta.TabIndex = 3;
            this.lkpIcmsCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsCta_ButtonClick);
            this.lkpIcmsCta.Validated += new System.EventHandler(this.lkpIcmsCta_Validated);
            // 
            // lkpIcmsCtaFin
            // 
            this.lkpIcmsCtaFin.Location = new System.Drawing.Point(99, 32);
            this.lkpIcmsCtaFin.Name = "lkpIcmsCtaFin";
        }

        #endregion
    }
}
