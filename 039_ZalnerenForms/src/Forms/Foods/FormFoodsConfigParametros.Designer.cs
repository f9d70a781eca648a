namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsConfigParametros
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnReiniciarNumeroPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.ofdGeral = new System.Windows.Forms.OpenFileDialog();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.chkHabilitarDesconto = new DevExpress.XtraEditors.CheckEdit();
            this.edtPercentualDescontoPadrao = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkHabilitarOutrosAcrescimos = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarAcrescimo = new DevExpress.XtraEditors.CheckEdit();
            this.chkHabilitarFrete = new DevExpress.XtraEditors.CheckEdit();
            this.lblValorOutrosAcrescimosPorPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtValorAcrescimoPessoaPadrao = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercentualAcrescimoPadrao = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorFretePadrao = new DevExpress.XtraEditors.SpinEdit();
            this.lblArquivoMensagemEmailAgradecimento = new DevExpress.XtraEditors.LabelControl();
            this.lblValorPadraoFrete = new DevExpress.XtraEditors.LabelControl();
            this.grpDoctosEletronicos = new DevExpress.XtraEditors.GroupControl();
            this.lblEnvioNFe = new DevExpress.XtraEditors.LabelControl();
            this.rdgEnvioNFe = new DevExpress.XtraEditors.RadioGroup();
            this.lblEnvioNFCe = new DevExpress.XtraEditors.LabelControl();
            this.rdgEnvioNFCe = new DevExpress.XtraEditors.RadioGroup();
            this.chkVerificarPendenciasReceita = new DevExpress.XtraEditors.CheckEdit();
            this.grpPainel = new DevExpress.XtraEditors.GroupControl();
            this.chkImprimirComprovantePagamento = new DevExpress.XtraEditors.CheckEdit();
            this.lblTempInatividade = new DevExpress.XtraEditors.LabelControl();
            this.edtTempoInatividade = new DevExpress.XtraEditors.SpinEdit();
            this.lblTempAtualizacaoMesa = new DevExpress.XtraEditors.LabelControl();
            this.edtTempoAtualizacaoMesa = new DevExpress.XtraEditors.SpinEdit();
            this.lblTempAtualizacaoCartao = new DevExpress.XtraEditors.LabelControl();
            this.edtTempoAtualizacaoCartao = new DevExpress.XtraEditors.SpinEdit();
            this.grpOutros = new DevExpress.XtraEditors.GroupControl();
            this.lkpCondicaoPgto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicaoPgtoTroca = new DevExpress.XtraEditors.LabelControl();
            this.chkUtilizarPreco2ParaQuantidadeFracionada = new DevExpress.XtraEditors.CheckEdit();
            this.cbbImprimirExtratoConta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImprimirExtratoConta = new DevExpress.XtraEditors.LabelControl();
            this.chkExibirInformacoesFinanceirasCliente = new DevExpress.XtraEditors.CheckEdit();
            this.edtDigitosBuscaCodigoBarra = new DevExpress.XtraEditors.TextEdit();
            this.lblDigitosBuscaCodigoBarra = new DevExpress.XtraEditors.LabelControl();
            this.chkConfirmarImpressaoRelatorio = new DevExpress.XtraEditors.CheckEdit();
            this.chkPermitirPedidoAPrazoConsumidor = new DevExpress.XtraEditors.CheckEdit();
            this.chkRelatorioSemPreview = new DevExpress.XtraEditors.CheckEdit();
            this.chkCaixaDesconsiderarNotaSemFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.grpCaixaFechamento = new DevExpress.XtraEditors.GroupControl();
            this.lblCaixaApresentacaoTipo = new DevExpress.XtraEditors.LabelControl();
            this.rdgCaixaApresentacaoTipo = new DevExpress.XtraEditors.RadioGroup();
            this.chkCaixaApresentacaoSemValor = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabFrenteLojaFoods = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grpCaixa = new DevExpress.XtraEditors.GroupControl();
            this.lblModeloCaixaTerminal = new DevExpress.XtraEditors.LabelControl();
            this.rdgModeloCaixaTerminal = new DevExpress.XtraEditors.RadioGroup();
            this.chkVerificarCaixaAbertoAoLancar = new DevExpress.XtraEditors.CheckEdit();
            this.cbbVerificarPedidoAberto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVerificarPedidosAbertos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).BeginInit();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDescontoPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarOutrosAcrescimos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimoPessoaPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualAcrescimoPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFretePadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctosEletronicos)).BeginInit();
            this.grpDoctosEletronicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEnvioNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEnvioNFCe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarPendenciasReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPainel)).BeginInit();
            this.grpPainel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirComprovantePagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoInatividade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoAtualizacaoMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoAtualizacaoCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutros)).BeginInit();
            this.grpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoPgto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPreco2ParaQuantidadeFracionada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImprimirExtratoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExibirInformacoesFinanceirasCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitosBuscaCodigoBarra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmarImpressaoRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirPedidoAPrazoConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRelatorioSemPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaixaDesconsiderarNotaSemFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCaixaFechamento)).BeginInit();
            this.grpCaixaFechamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCaixaApresentacaoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaixaApresentacaoSemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabFrenteLojaFoods.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCaixa)).BeginInit();
            this.grpCaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgModeloCaixaTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarCaixaAbertoAoLancar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbVerificarPedidoAberto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnReiniciarNumeroPedido);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 570);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(526, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnReiniciarNumeroPedido
            // 
            this.btnReiniciarNumeroPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReiniciarNumeroPedido.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_edit;
            this.btnReiniciarNumeroPedido.Location = new System.Drawing.Point(5, 5);
            this.btnReiniciarNumeroPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnReiniciarNumeroPedido.Name = "btnReiniciarNumeroPedido";
            this.btnReiniciarNumeroPedido.Size = new System.Drawing.Size(152, 26);
            this.btnReiniciarNumeroPedido.TabIndex = 0;
            this.btnReiniciarNumeroPedido.Tag = "-1";
            this.btnReiniciarNumeroPedido.Text = "&Reiniciar Número Pedido";
            this.btnReiniciarNumeroPedido.ToolTip = "Para reiniciar a numeração dos pedidos";
            this.btnReiniciarNumeroPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnReiniciarNumeroPedido.Click += new System.EventHandler(this.btnReiniciarNumeroPedido_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(341, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Tag = "1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(431, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 2;
            this.btnSair.Tag = "1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.chkHabilitarDesconto);
            this.grpValores.Controls.Add(this.edtPercentualDescontoPadrao);
            this.grpValores.Controls.Add(this.labelControl1);
            this.grpValores.Controls.Add(this.chkHabilitarOutrosAcrescimos);
            this.grpValores.Controls.Add(this.chkHabilitarAcrescimo);
            this.grpValores.Controls.Add(this.chkHabilitarFrete);
            this.grpValores.Controls.Add(this.lblValorOutrosAcrescimosPorPessoa);
            this.grpValores.Controls.Add(this.edtValorAcrescimoPessoaPadrao);
            this.grpValores.Controls.Add(this.edtPercentualAcrescimoPadrao);
            this.grpValores.Controls.Add(this.edtValorFretePadrao);
            this.grpValores.Controls.Add(this.lblArquivoMensagemEmailAgradecimento);
            this.grpValores.Controls.Add(this.lblValorPadraoFrete);
            this.grpValores.Location = new System.Drawing.Point(11, 10);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(496, 119);
            this.grpValores.TabIndex = 0;
            this.grpValores.Text = "Valores";
            // 
            // chkHabilitarDesconto
            // 
            this.chkHabilitarDesconto.Location = new System.Drawing.Point(10, 25);
            this.chkHabilitarDesconto.Name = "chkHabilitarDesconto";
            this.chkHabilitarDesconto.Properties.Caption = "Habilitar Desconto";
            this.chkHabilitarDesconto.Size = new System.Drawing.Size(110, 20);
            this.chkHabilitarDesconto.StyleController = this.styleController;
            this.chkHabilitarDesconto.TabIndex = 0;
            this.chkHabilitarDesconto.ToolTip = "Indica se é para habilitar o valor de desconto.";
            this.chkHabilitarDesconto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPercentualDescontoPadrao
            // 
            this.edtPercentualDescontoPadrao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercentualDescontoPadrao.Location = new System.Drawing.Point(407, 24);
            this.edtPercentualDescontoPadrao.Name = "edtPercentualDescontoPadrao";
            this.edtPercentualDescontoPadrao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercentualDescontoPadrao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtPercentualDescontoPadrao.Properties.Appearance.Options.UseFont = true;
            this.edtPercentualDescontoPadrao.Properties.Appearance.Options.UseForeColor = true;
            this.edtPercentualDescontoPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentualDescontoPadrao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualDescontoPadrao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDescontoPadrao.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualDescontoPadrao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualDescontoPadrao.Properties.Mask.EditMask = "N02";
            this.edtPercentualDescontoPadrao.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtPercentualDescontoPadrao.Size = new System.Drawing.Size(77, 20);
            this.edtPercentualDescontoPadrao.StyleController = this.styleController;
            this.edtPercentualDescontoPadrao.TabIndex = 2;
            this.edtPercentualDescontoPadrao.ToolTip = "Informar o percentual de desconto padrão. Exemplo de utilização -> desconto de 5% referente a promoção.";
            this.edtPercentualDescontoPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(196, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Percentual Desconto (ex: Promoção):";
            // 
            // chkHabilitarOutrosAcrescimos
            // 
            this.chkHabilitarOutrosAcrescimos.Location = new System.Drawing.Point(10, 71);
            this.chkHabilitarOutrosAcrescimos.Name = "chkHabilitarOutrosAcrescimos";
            this.chkHabilitarOutrosAcrescimos.Properties.Caption = "Habilitar Outros Acréscimos";
            this.chkHabilitarOutrosAcrescimos.Size = new System.Drawing.Size(151, 20);
            this.chkHabilitarOutrosAcrescimos.StyleController = this.styleController;
            this.chkHabilitarOutrosAcrescimos.TabIndex = 6;
            this.chkHabilitarOutrosAcrescimos.ToolTip = "Indica se é para habilitar o valor de outros acréscimos.";
            this.chkHabilitarOutrosAcrescimos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkHabilitarAcrescimo
            // 
            this.chkHabilitarAcrescimo.Location = new System.Drawing.Point(10, 48);
            this.chkHabilitarAcrescimo.Name = "chkHabilitarAcrescimo";
            this.chkHabilitarAcrescimo.Properties.Caption = "Habilitar Acréscimo";
            this.chkHabilitarAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.chkHabilitarAcrescimo.StyleController = this.styleController;
            this.chkHabilitarAcrescimo.TabIndex = 3;
            this.chkHabilitarAcrescimo.ToolTip = "Indica se é para habilitar o valor de acréscimo.";
            this.chkHabilitarAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkHabilitarFrete
            // 
            this.chkHabilitarFrete.Location = new System.Drawing.Point(10, 94);
            this.chkHabilitarFrete.Name = "chkHabilitarFrete";
            this.chkHabilitarFrete.Properties.Caption = "Habilitar Frete";
            this.chkHabilitarFrete.Size = new System.Drawing.Size(88, 20);
            this.chkHabilitarFrete.StyleController = this.styleController;
            this.chkHabilitarFrete.TabIndex = 9;
            this.chkHabilitarFrete.ToolTip = "Indica se é para habilitar o valor de frete.";
            this.chkHabilitarFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorOutrosAcrescimosPorPessoa
            // 
            this.lblValorOutrosAcrescimosPorPessoa.Location = new System.Drawing.Point(196, 74);
            this.lblValorOutrosAcrescimosPorPessoa.Name = "lblValorOutrosAcrescimosPorPessoa";
            this.lblValorOutrosAcrescimosPorPessoa.Size = new System.Drawing.Size(195, 13);
            this.lblValorOutrosAcrescimosPorPessoa.TabIndex = 7;
            this.lblValorOutrosAcrescimosPorPessoa.Text = "Valor por Pessoa (ex: Taxa de Couvert):";
            // 
            // edtValorAcrescimoPessoaPadrao
            // 
            this.edtValorAcrescimoPessoaPadrao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorAcrescimoPessoaPadrao.Location = new System.Drawing.Point(407, 70);
            this.edtValorAcrescimoPessoaPadrao.Name = "edtValorAcrescimoPessoaPadrao";
            this.edtValorAcrescimoPessoaPadrao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorAcrescimoPessoaPadrao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtValorAcrescimoPessoaPadrao.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimoPessoaPadrao.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorAcrescimoPessoaPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorAcrescimoPessoaPadrao.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimoPessoaPadrao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimoPessoaPadrao.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimoPessoaPadrao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimoPessoaPadrao.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimoPessoaPadrao.Size = new System.Drawing.Size(77, 20);
            this.edtValorAcrescimoPessoaPadrao.StyleController = this.styleController;
            this.edtValorAcrescimoPessoaPadrao.TabIndex = 8;
            this.edtValorAcrescimoPessoaPadrao.ToolTip = "Informar o valor de outros acréscimos padrão por pessoa padrão. Exemplo de utilização -> cobrar R$5,00 de couvert.";
            this.edtValorAcrescimoPessoaPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtPercentualAcrescimoPadrao
            // 
            this.edtPercentualAcrescimoPadrao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtPercentualAcrescimoPadrao.Location = new System.Drawing.Point(407, 47);
            this.edtPercentualAcrescimoPadrao.Name = "edtPercentualAcrescimoPadrao";
            this.edtPercentualAcrescimoPadrao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercentualAcrescimoPadrao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtPercentualAcrescimoPadrao.Properties.Appearance.Options.UseFont = true;
            this.edtPercentualAcrescimoPadrao.Properties.Appearance.Options.UseForeColor = true;
            this.edtPercentualAcrescimoPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentualAcrescimoPadrao.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentualAcrescimoPadrao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualAcrescimoPadrao.Properties.EditFormat.FormatString = "N02";
            this.edtPercentualAcrescimoPadrao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentualAcrescimoPadrao.Properties.Mask.EditMask = "N02";
            this.edtPercentualAcrescimoPadrao.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtPercentualAcrescimoPadrao.Size = new System.Drawing.Size(77, 20);
            this.edtPercentualAcrescimoPadrao.StyleController = this.styleController;
            this.edtPercentualAcrescimoPadrao.TabIndex = 5;
            this.edtPercentualAcrescimoPadrao.ToolTip = "Informar o percentual de acréscimo padrão. Exemplo de utilização -> cobrar 10% de taxa de garçom.";
            this.edtPercentualAcrescimoPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtValorFretePadrao
            // 
            this.edtValorFretePadrao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorFretePadrao.Location = new System.Drawing.Point(407, 93);
            this.edtValorFretePadrao.Name = "edtValorFretePadrao";
            this.edtValorFretePadrao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFretePadrao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtValorFretePadrao.Properties.Appearance.Options.UseFont = true;
            this.edtValorFretePadrao.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorFretePadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFretePadrao.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFretePadrao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFretePadrao.Properties.EditFormat.FormatString = "N02";
            this.edtValorFretePadrao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFretePadrao.Properties.Mask.EditMask = "N02";
            this.edtValorFretePadrao.Size = new System.Drawing.Size(77, 20);
            this.edtValorFretePadrao.StyleController = this.styleController;
            this.edtValorFretePadrao.TabIndex = 11;
            this.edtValorFretePadrao.ToolTip = "Informe o valor de frete padrão cobrado no Delivery, utilizado quando o valor do frete não for por bairro.";
            this.edtValorFretePadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblArquivoMensagemEmailAgradecimento
            // 
            this.lblArquivoMensagemEmailAgradecimento.Location = new System.Drawing.Point(196, 51);
            this.lblArquivoMensagemEmailAgradecimento.Name = "lblArquivoMensagemEmailAgradecimento";
            this.lblArquivoMensagemEmailAgradecimento.Size = new System.Drawing.Size(204, 13);
            this.lblArquivoMensagemEmailAgradecimento.TabIndex = 4;
            this.lblArquivoMensagemEmailAgradecimento.Text = "Percentual Acréscimos (ex: Taxa Garçom):";
            // 
            // lblValorPadraoFrete
            // 
            this.lblValorPadraoFrete.Location = new System.Drawing.Point(196, 97);
            this.lblValorPadraoFrete.Name = "lblValorPadraoFrete";
            this.lblValorPadraoFrete.Size = new System.Drawing.Size(144, 13);
            this.lblValorPadraoFrete.TabIndex = 10;
            this.lblValorPadraoFrete.Text = "Valor Padrão Frete (Delivery):";
            // 
            // grpDoctosEletronicos
            // 
            this.grpDoctosEletronicos.Controls.Add(this.lblEnvioNFe);
            this.grpDoctosEletronicos.Controls.Add(this.rdgEnvioNFe);
            this.grpDoctosEletronicos.Controls.Add(this.lblEnvioNFCe);
            this.grpDoctosEletronicos.Controls.Add(this.rdgEnvioNFCe);
            this.grpDoctosEletronicos.Controls.Add(this.chkVerificarPendenciasReceita);
            this.grpDoctosEletronicos.Location = new System.Drawing.Point(11, 137);
            this.grpDoctosEletronicos.Name = "grpDoctosEletronicos";
            this.grpDoctosEletronicos.Size = new System.Drawing.Size(496, 109);
            this.grpDoctosEletronicos.TabIndex = 1;
            this.grpDoctosEletronicos.Text = "Documentos Eletrônicos";
            // 
            // lblEnvioNFe
            // 
            this.lblEnvioNFe.Location = new System.Drawing.Point(10, 62);
            this.lblEnvioNFe.Name = "lblEnvioNFe";
            this.lblEnvioNFe.Size = new System.Drawing.Size(30, 13);
            this.lblEnvioNFe.TabIndex = 2;
            this.lblEnvioNFe.Text = "NF-e :";
            // 
            // rdgEnvioNFe
            // 
            this.rdgEnvioNFe.Location = new System.Drawing.Point(54, 56);
            this.rdgEnvioNFe.Name = "rdgEnvioNFe";
            this.rdgEnvioNFe.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Não Enviar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Enviar Automaticamente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Solicitar Confirmação")});
            this.rdgEnvioNFe.Size = new System.Drawing.Size(430, 25);
            this.rdgEnvioNFe.StyleController = this.styleController;
            this.rdgEnvioNFe.TabIndex = 3;
            // 
            // lblEnvioNFCe
            // 
            this.lblEnvioNFCe.Location = new System.Drawing.Point(10, 33);
            this.lblEnvioNFCe.Name = "lblEnvioNFCe";
            this.lblEnvioNFCe.Size = new System.Drawing.Size(37, 13);
            this.lblEnvioNFCe.TabIndex = 0;
            this.lblEnvioNFCe.Text = "NFC-e :";
            // 
            // rdgEnvioNFCe
            // 
            this.rdgEnvioNFCe.Location = new System.Drawing.Point(54, 27);
            this.rdgEnvioNFCe.Name = "rdgEnvioNFCe";
            this.rdgEnvioNFCe.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Não Enviar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Enviar Automaticamente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Solicitar Confirmação")});
            this.rdgEnvioNFCe.Size = new System.Drawing.Size(430, 25);
            this.rdgEnvioNFCe.StyleController = this.styleController;
            this.rdgEnvioNFCe.TabIndex = 1;
            // 
            // chkVerificarPendenciasReceita
            // 
            this.chkVerificarPendenciasReceita.Location = new System.Drawing.Point(10, 85);
            this.chkVerificarPendenciasReceita.Name = "chkVerificarPendenciasReceita";
            this.chkVerificarPendenciasReceita.Properties.Caption = "Verificar Pendências com a Receita (NF-e / NFC-e)";
            this.chkVerificarPendenciasReceita.Size = new System.Drawing.Size(262, 20);
            this.chkVerificarPendenciasReceita.StyleController = this.styleController;
            this.chkVerificarPendenciasReceita.TabIndex = 4;
            this.chkVerificarPendenciasReceita.ToolTip = "Indica se é para verificar pendências com a Receita referente a NF-e e NFC-e.";
            this.chkVerificarPendenciasReceita.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpPainel
            // 
            this.grpPainel.Controls.Add(this.chkImprimirComprovantePagamento);
            this.grpPainel.Controls.Add(this.lblTempInatividade);
            this.grpPainel.Controls.Add(this.edtTempoInatividade);
            this.grpPainel.Controls.Add(this.lblTempAtualizacaoMesa);
            this.grpPainel.Controls.Add(this.edtTempoAtualizacaoMesa);
            this.grpPainel.Controls.Add(this.lblTempAtualizacaoCartao);
            this.grpPainel.Controls.Add(this.edtTempoAtualizacaoCartao);
            this.grpPainel.Location = new System.Drawing.Point(11, 254);
            this.grpPainel.Name = "grpPainel";
            this.grpPainel.Size = new System.Drawing.Size(496, 74);
            this.grpPainel.TabIndex = 2;
            this.grpPainel.Text = "Cartão / Mesa";
            // 
            // chkImprimirComprovantePagamento
            // 
            this.chkImprimirComprovantePagamento.Location = new System.Drawing.Point(269, 49);
            this.chkImprimirComprovantePagamento.Name = "chkImprimirComprovantePagamento";
            this.chkImprimirComprovantePagamento.Properties.Caption = "Imprimir Comprovante Pagamento Parcial";
            this.chkImprimirComprovantePagamento.Size = new System.Drawing.Size(218, 20);
            this.chkImprimirComprovantePagamento.StyleController = this.styleController;
            this.chkImprimirComprovantePagamento.TabIndex = 6;
            this.chkImprimirComprovantePagamento.ToolTip = "Indica se é para imprimir o comprovante de pagamento parcial na Mesa ou Cartão.";
            this.chkImprimirComprovantePagamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTempInatividade
            // 
            this.lblTempInatividade.Location = new System.Drawing.Point(272, 28);
            this.lblTempInatividade.Name = "lblTempInatividade";
            this.lblTempInatividade.Size = new System.Drawing.Size(179, 13);
            this.lblTempInatividade.TabIndex = 2;
            this.lblTempInatividade.Text = "Tempo Considerar Inativo (minutos) :";
            // 
            // edtTempoInatividade
            // 
            this.edtTempoInatividade.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTempoInatividade.Location = new System.Drawing.Point(455, 24);
            this.edtTempoInatividade.Name = "edtTempoInatividade";
            this.edtTempoInatividade.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtTempoInatividade.Properties.Appearance.Options.UseForeColor = true;
            this.edtTempoInatividade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTempoInatividade.Properties.DisplayFormat.FormatString = "N00";
            this.edtTempoInatividade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoInatividade.Properties.EditFormat.FormatString = "N00";
            this.edtTempoInatividade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoInatividade.Properties.IsFloatValue = false;
            this.edtTempoInatividade.Properties.Mask.EditMask = "N00";
            this.edtTempoInatividade.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.edtTempoInatividade.Size = new System.Drawing.Size(29, 20);
            this.edtTempoInatividade.StyleController = this.styleController;
            this.edtTempoInatividade.TabIndex = 3;
            this.edtTempoInatividade.ToolTip = "Tempo em minutos que o painel considerará o registro como inativo. (0 não verifica inatividade).";
            this.edtTempoInatividade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTempAtualizacaoMesa
            // 
            this.lblTempAtualizacaoMesa.Location = new System.Drawing.Point(10, 52);
            this.lblTempAtualizacaoMesa.Name = "lblTempAtualizacaoMesa";
            this.lblTempAtualizacaoMesa.Size = new System.Drawing.Size(210, 13);
            this.lblTempAtualizacaoMesa.TabIndex = 4;
            this.lblTempAtualizacaoMesa.Text = "Tempo Atualização Painel Mesa (segundos):";
            // 
            // edtTempoAtualizacaoMesa
            // 
            this.edtTempoAtualizacaoMesa.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTempoAtualizacaoMesa.Location = new System.Drawing.Point(232, 48);
            this.edtTempoAtualizacaoMesa.Name = "edtTempoAtualizacaoMesa";
            this.edtTempoAtualizacaoMesa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtTempoAtualizacaoMesa.Properties.Appearance.Options.UseForeColor = true;
            this.edtTempoAtualizacaoMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTempoAtualizacaoMesa.Properties.DisplayFormat.FormatString = "N00";
            this.edtTempoAtualizacaoMesa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoAtualizacaoMesa.Properties.EditFormat.FormatString = "N00";
            this.edtTempoAtualizacaoMesa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoAtualizacaoMesa.Properties.IsFloatValue = false;
            this.edtTempoAtualizacaoMesa.Properties.Mask.EditMask = "N00";
            this.edtTempoAtualizacaoMesa.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.edtTempoAtualizacaoMesa.Size = new System.Drawing.Size(29, 20);
            this.edtTempoAtualizacaoMesa.StyleController = this.styleController;
            this.edtTempoAtualizacaoMesa.TabIndex = 5;
            this.edtTempoAtualizacaoMesa.ToolTip = "Tempo em segundos que o painel de mesas será atualizado automaticamente. (0 não atualiza).";
            this.edtTempoAtualizacaoMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTempAtualizacaoCartao
            // 
            this.lblTempAtualizacaoCartao.Location = new System.Drawing.Point(10, 28);
            this.lblTempAtualizacaoCartao.Name = "lblTempAtualizacaoCartao";
            this.lblTempAtualizacaoCartao.Size = new System.Drawing.Size(218, 13);
            this.lblTempAtualizacaoCartao.TabIndex = 0;
            this.lblTempAtualizacaoCartao.Text = "Tempo Atualização Painel Cartão (segundos):";
            // 
            // edtTempoAtualizacaoCartao
            // 
            this.edtTempoAtualizacaoCartao.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtTempoAtualizacaoCartao.Location = new System.Drawing.Point(232, 24);
            this.edtTempoAtualizacaoCartao.Name = "edtTempoAtualizacaoCartao";
            this.edtTempoAtualizacaoCartao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtTempoAtualizacaoCartao.Properties.Appearance.Options.UseForeColor = true;
            this.edtTempoAtualizacaoCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTempoAtualizacaoCartao.Properties.DisplayFormat.FormatString = "N00";
            this.edtTempoAtualizacaoCartao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoAtualizacaoCartao.Properties.EditFormat.FormatString = "N00";
            this.edtTempoAtualizacaoCartao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTempoAtualizacaoCartao.Properties.IsFloatValue = false;
            this.edtTempoAtualizacaoCartao.Properties.Mask.EditMask = "N00";
            this.edtTempoAtualizacaoCartao.Properties.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.edtTempoAtualizacaoCartao.Size = new System.Drawing.Size(29, 20);
            this.edtTempoAtualizacaoCartao.StyleController = this.styleController;
            this.edtTempoAtualizacaoCartao.TabIndex = 1;
            this.edtTempoAtualizacaoCartao.ToolTip = "Tempo em segundos que o painel de cartões será atualizado automaticamente. (0 não atualiza).";
            this.edtTempoAtualizacaoCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpOutros
            // 
            this.grpOutros.Controls.Add(this.lkpCondicaoPgto);
            this.grpOutros.Controls.Add(this.lblCondicaoPgtoTroca);
            this.grpOutros.Controls.Add(this.chkUtilizarPreco2ParaQuantidadeFracionada);
            this.grpOutros.Controls.Add(this.cbbImprimirExtratoConta);
            this.grpOutros.Controls.Add(this.lblImprimirExtratoConta);
            this.grpOutros.Controls.Add(this.chkExibirInformacoesFinanceirasCliente);
            this.grpOutros.Controls.Add(this.edtDigitosBuscaCodigoBarra);
            this.grpOutros.Controls.Add(this.lblDigitosBuscaCodigoBarra);
            this.grpOutros.Controls.Add(this.chkConfirmarImpressaoRelatorio);
            this.grpOutros.Controls.Add(this.chkPermitirPedidoAPrazoConsumidor);
            this.grpOutros.Controls.Add(this.chkRelatorioSemPreview);
            this.grpOutros.Location = new System.Drawing.Point(11, 336);
            this.grpOutros.Name = "grpOutros";
            this.grpOutros.Size = new System.Drawing.Size(496, 203);
            this.grpOutros.TabIndex = 3;
            // 
            // lkpCondicaoPgto
            // 
            this.lkpCondicaoPgto.Location = new System.Drawing.Point(194, 123);
            this.lkpCondicaoPgto.Name = "lkpCondicaoPgto";
            this.lkpCondicaoPgto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicaoPgto.Size = new System.Drawing.Size(290, 20);
            this.lkpCondicaoPgto.StyleController = this.styleController;
            this.lkpCondicaoPgto.TabIndex = 8;
            this.lkpCondicaoPgto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicaoPgto_ButtonClick);
            // 
            // lblCondicaoPgtoTroca
            // 
            this.lblCondicaoPgtoTroca.Location = new System.Drawing.Point(10, 126);
            this.lblCondicaoPgtoTroca.Name = "lblCondicaoPgtoTroca";
            this.lblCondicaoPgtoTroca.Size = new System.Drawing.Size(175, 13);
            this.lblCondicaoPgtoTroca.TabIndex = 7;
            this.lblCondicaoPgtoTroca.Text = "Condição de Pagamento para Troca:";
            // 
            // chkUtilizarPreco2ParaQuantidadeFracionada
            // 
            this.chkUtilizarPreco2ParaQuantidadeFracionada.Location = new System.Drawing.Point(10, 74);
            this.chkUtilizarPreco2ParaQuantidadeFracionada.Name = "chkUtilizarPreco2ParaQuantidadeFracionada";
            this.chkUtilizarPreco2ParaQuantidadeFracionada.Properties.Caption = "Utilizar Preço2 para Quantidade Fracionada";
            this.chkUtilizarPreco2ParaQuantidadeFracionada.Size = new System.Drawing.Size(298, 20);
            this.chkUtilizarPreco2ParaQuantidadeFracionada.StyleController = this.styleController;
            this.chkUtilizarPreco2ParaQuantidadeFracionada.TabIndex = 4;
            this.chkUtilizarPreco2ParaQuantidadeFracionada.ToolTip = "Utilizar Preço2 para Quantidade Fracionada";
            this.chkUtilizarPreco2ParaQuantidadeFracionada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbImprimirExtratoConta
            // 
            this.cbbImprimirExtratoConta.EditValue = "";
            this.cbbImprimirExtratoConta.Location = new System.Drawing.Point(194, 97);
            this.cbbImprimirExtratoConta.Name = "cbbImprimirExtratoConta";
            this.cbbImprimirExtratoConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbImprimirExtratoConta.Properties.Items.AddRange(new object[] {
            "Não",
            "Sim",
            "Pedir Confirmação"});
            this.cbbImprimirExtratoConta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbImprimirExtratoConta.Size = new System.Drawing.Size(290, 20);
            this.cbbImprimirExtratoConta.StyleController = this.styleController;
            this.cbbImprimirExtratoConta.TabIndex = 6;
            // 
            // lblImprimirExtratoConta
            // 
            this.lblImprimirExtratoConta.Location = new System.Drawing.Point(10, 100);
            this.lblImprimirExtratoConta.Name = "lblImprimirExtratoConta";
            this.lblImprimirExtratoConta.Size = new System.Drawing.Size(175, 13);
            this.lblImprimirExtratoConta.TabIndex = 5;
            this.lblImprimirExtratoConta.Text = "Imprimir Extrato da Conta (Faturar):";
            // 
            // chkExibirInformacoesFinanceirasCliente
            // 
            this.chkExibirInformacoesFinanceirasCliente.Location = new System.Drawing.Point(9, 49);
            this.chkExibirInformacoesFinanceirasCliente.Name = "chkExibirInformacoesFinanceirasCliente";
            this.chkExibirInformacoesFinanceirasCliente.Properties.Caption = "Exibir Informações Financeiras do Cliente";
            this.chkExibirInformacoesFinanceirasCliente.Size = new System.Drawing.Size(220, 20);
            this.chkExibirInformacoesFinanceirasCliente.StyleController = this.styleController;
            this.chkExibirInformacoesFinanceirasCliente.TabIndex = 2;
            this.chkExibirInformacoesFinanceirasCliente.ToolTip = "Indica se é para exibir informações financeiras do cliente na tela Delivery/Balcão";
            this.chkExibirInformacoesFinanceirasCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtDigitosBuscaCodigoBarra
            // 
            this.edtDigitosBuscaCodigoBarra.Location = new System.Drawing.Point(232, 145);
            this.edtDigitosBuscaCodigoBarra.Name = "edtDigitosBuscaCodigoBarra";
            this.edtDigitosBuscaCodigoBarra.Properties.MaxLength = 2;
            this.edtDigitosBuscaCodigoBarra.Size = new System.Drawing.Size(29, 20);
            this.edtDigitosBuscaCodigoBarra.StyleController = this.styleController;
            this.edtDigitosBuscaCodigoBarra.TabIndex = 10;
            this.edtDigitosBuscaCodigoBarra.ToolTip = "Quantidade de digitos que será considerado ao buscar o item pelo código de barras (caso não seja utilizado deixe em branco ou 0)";
            this.edtDigitosBuscaCodigoBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDigitosBuscaCodigoBarra
            // 
            this.lblDigitosBuscaCodigoBarra.Location = new System.Drawing.Point(10, 149);
            this.lblDigitosBuscaCodigoBarra.Name = "lblDigitosBuscaCodigoBarra";
            this.lblDigitosBuscaCodigoBarra.Size = new System.Drawing.Size(211, 13);
            this.lblDigitosBuscaCodigoBarra.TabIndex = 9;
            this.lblDigitosBuscaCodigoBarra.Text = "Dígitos para busca com o Código de Barras :";
            // 
            // chkConfirmarImpressaoRelatorio
            // 
            this.chkConfirmarImpressaoRelatorio.Location = new System.Drawing.Point(9, 25);
            this.chkConfirmarImpressaoRelatorio.Name = "chkConfirmarImpressaoRelatorio";
            this.chkConfirmarImpressaoRelatorio.Properties.Caption = "Solicitar Confirmação de Impressão do Relatório Gerencial";
            this.chkConfirmarImpressaoRelatorio.Size = new System.Drawing.Size(298, 20);
            this.chkConfirmarImpressaoRelatorio.StyleController = this.styleController;
            this.chkConfirmarImpressaoRelatorio.TabIndex = 0;
            this.chkConfirmarImpressaoRelatorio.ToolTip = "Indica se é para solicitar confirmação para imprimir relatório configurado em RELGRANOTA e RELGRAPED.";
            this.chkConfirmarImpressaoRelatorio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkPermitirPedidoAPrazoConsumidor
            // 
            this.chkPermitirPedidoAPrazoConsumidor.Location = new System.Drawing.Point(313, 50);
            this.chkPermitirPedidoAPrazoConsumidor.Name = "chkPermitirPedidoAPrazoConsumidor";
            this.chkPermitirPedidoAPrazoConsumidor.Properties.Caption = "Permitir A Prazo para Consumidor";
            this.chkPermitirPedidoAPrazoConsumidor.Size = new System.Drawing.Size(179, 20);
            this.chkPermitirPedidoAPrazoConsumidor.StyleController = this.styleController;
            this.chkPermitirPedidoAPrazoConsumidor.TabIndex = 3;
            this.chkPermitirPedidoAPrazoConsumidor.ToolTip = "Indica se é para permitir pedido a prazo para consumidor.";
            this.chkPermitirPedidoAPrazoConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkRelatorioSemPreview
            // 
            this.chkRelatorioSemPreview.Location = new System.Drawing.Point(313, 25);
            this.chkRelatorioSemPreview.Name = "chkRelatorioSemPreview";
            this.chkRelatorioSemPreview.Properties.Caption = "Imprimir Relatório sem Preview";
            this.chkRelatorioSemPreview.Size = new System.Drawing.Size(168, 20);
            this.chkRelatorioSemPreview.StyleController = this.styleController;
            this.chkRelatorioSemPreview.TabIndex = 1;
            this.chkRelatorioSemPreview.ToolTip = "Indica se ao Salvar ou Faturar o Pedido, o relatório configurado será enviado direto para a impressora (sem preview). ";
            this.chkRelatorioSemPreview.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCaixaDesconsiderarNotaSemFinanceiro
            // 
            this.chkCaixaDesconsiderarNotaSemFinanceiro.Location = new System.Drawing.Point(10, 80);
            this.chkCaixaDesconsiderarNotaSemFinanceiro.Name = "chkCaixaDesconsiderarNotaSemFinanceiro";
            this.chkCaixaDesconsiderarNotaSemFinanceiro.Properties.Caption = "Desconsiderar Nota sem Financeiro no Controle de Caixa";
            this.chkCaixaDesconsiderarNotaSemFinanceiro.Size = new System.Drawing.Size(301, 20);
            this.chkCaixaDesconsiderarNotaSemFinanceiro.StyleController = this.styleController;
            this.chkCaixaDesconsiderarNotaSemFinanceiro.TabIndex = 3;
            this.chkCaixaDesconsiderarNotaSemFinanceiro.ToolTip = "Indica se é para desconsiderar as notas sem financeiro no controle de caixa";
            this.chkCaixaDesconsiderarNotaSemFinanceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpCaixaFechamento
            // 
            this.grpCaixaFechamento.Controls.Add(this.lblVerificarPedidosAbertos);
            this.grpCaixaFechamento.Controls.Add(this.cbbVerificarPedidoAberto);
            this.grpCaixaFechamento.Controls.Add(this.lblCaixaApresentacaoTipo);
            this.grpCaixaFechamento.Controls.Add(this.rdgCaixaApresentacaoTipo);
            this.grpCaixaFechamento.Controls.Add(this.chkCaixaApresentacaoSemValor);
            this.grpCaixaFechamento.Controls.Add(this.chkCaixaDesconsiderarNotaSemFinanceiro);
            this.grpCaixaFechamento.Location = new System.Drawing.Point(11, 100);
            this.grpCaixaFechamento.Name = "grpCaixaFechamento";
            this.grpCaixaFechamento.Size = new System.Drawing.Size(496, 136);
            this.grpCaixaFechamento.TabIndex = 4;
            this.grpCaixaFechamento.Text = "Fechamento de Caixa";
            // 
            // lblCaixaApresentacaoTipo
            // 
            this.lblCaixaApresentacaoTipo.Location = new System.Drawing.Point(10, 34);
            this.lblCaixaApresentacaoTipo.Name = "lblCaixaApresentacaoTipo";
            this.lblCaixaApresentacaoTipo.Size = new System.Drawing.Size(173, 13);
            this.lblCaixaApresentacaoTipo.TabIndex = 0;
            this.lblCaixaApresentacaoTipo.Text = "Tipo de Apresentação no Relatório :";
            // 
            // rdgCaixaApresentacaoTipo
            // 
            this.rdgCaixaApresentacaoTipo.EditValue = "0";
            this.rdgCaixaApresentacaoTipo.Location = new System.Drawing.Point(189, 28);
            this.rdgCaixaApresentacaoTipo.Name = "rdgCaixaApresentacaoTipo";
            this.rdgCaixaApresentacaoTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Condições de Pagamento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Formas de Pagamento")});
            this.rdgCaixaApresentacaoTipo.Size = new System.Drawing.Size(295, 25);
            this.rdgCaixaApresentacaoTipo.StyleController = this.styleController;
            this.rdgCaixaApresentacaoTipo.TabIndex = 1;
            this.rdgCaixaApresentacaoTipo.ToolTip = "Tipo de apresentação de valores no relatório de Fechamento de Caixa";
            this.rdgCaixaApresentacaoTipo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCaixaApresentacaoSemValor
            // 
            this.chkCaixaApresentacaoSemValor.Location = new System.Drawing.Point(10, 57);
            this.chkCaixaApresentacaoSemValor.Name = "chkCaixaApresentacaoSemValor";
            this.chkCaixaApresentacaoSemValor.Properties.Caption = "Apresentar Condições de Pagamento ou Formas de Pagamento sem valor no Relatório";
            this.chkCaixaApresentacaoSemValor.Size = new System.Drawing.Size(433, 20);
            this.chkCaixaApresentacaoSemValor.StyleController = this.styleController;
            this.chkCaixaApresentacaoSemValor.TabIndex = 2;
            this.chkCaixaApresentacaoSemValor.ToolTip = "Apresentar Condições de Pagamento ou Formas de Pagamento sem valor no relatório de Fechamento";
            this.chkCaixaApresentacaoSemValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabFrenteLojaFoods;
            this.xtraTabControl1.Size = new System.Drawing.Size(526, 570);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFrenteLojaFoods,
            this.xtraTabPage2});
            // 
            // tabFrenteLojaFoods
            // 
            this.tabFrenteLojaFoods.Controls.Add(this.grpOutros);
            this.tabFrenteLojaFoods.Controls.Add(this.grpPainel);
            this.tabFrenteLojaFoods.Controls.Add(this.grpDoctosEletronicos);
            this.tabFrenteLojaFoods.Controls.Add(this.grpValores);
            this.tabFrenteLojaFoods.Name = "tabFrenteLojaFoods";
            this.tabFrenteLojaFoods.Size = new System.Drawing.Size(524, 545);
            this.tabFrenteLojaFoods.Text = "Frente de Loja / Foods";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grpCaixa);
            this.xtraTabPage2.Controls.Add(this.grpCaixaFechamento);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(524, 545);
            this.xtraTabPage2.Text = "Caixa Terminal";
            // 
            // grpCaixa
            // 
            this.grpCaixa.Controls.Add(this.lblModeloCaixaTerminal);
            this.grpCaixa.Controls.Add(this.rdgModeloCaixaTerminal);
            this.grpCaixa.Controls.Add(this.chkVerificarCaixaAbertoAoLancar);
            this.grpCaixa.Location = new System.Drawing.Point(11, 10);
            this.grpCaixa.Name = "grpCaixa";
            this.grpCaixa.Size = new System.Drawing.Size(496, 84);
            this.grpCaixa.TabIndex = 1;
            // 
            // lblModeloCaixaTerminal
            // 
            this.lblModeloCaixaTerminal.Location = new System.Drawing.Point(10, 34);
            this.lblModeloCaixaTerminal.Name = "lblModeloCaixaTerminal";
            this.lblModeloCaixaTerminal.Size = new System.Drawing.Size(41, 13);
            this.lblModeloCaixaTerminal.TabIndex = 0;
            this.lblModeloCaixaTerminal.Text = "Modelo :";
            // 
            // rdgModeloCaixaTerminal
            // 
            this.rdgModeloCaixaTerminal.EditValue = "0";
            this.rdgModeloCaixaTerminal.Location = new System.Drawing.Point(63, 28);
            this.rdgModeloCaixaTerminal.Name = "rdgModeloCaixaTerminal";
            this.rdgModeloCaixaTerminal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Único"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "Máquina"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "Usuário"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "Máquina Usuário")});
            this.rdgModeloCaixaTerminal.Size = new System.Drawing.Size(421, 25);
            this.rdgModeloCaixaTerminal.StyleController = this.styleController;
            this.rdgModeloCaixaTerminal.TabIndex = 1;
            this.rdgModeloCaixaTerminal.ToolTip = "Tipo de apresentação de valores no relatório de Fechamento de Caixa";
            this.rdgModeloCaixaTerminal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkVerificarCaixaAbertoAoLancar
            // 
            this.chkVerificarCaixaAbertoAoLancar.Location = new System.Drawing.Point(10, 59);
            this.chkVerificarCaixaAbertoAoLancar.Name = "chkVerificarCaixaAbertoAoLancar";
            this.chkVerificarCaixaAbertoAoLancar.Properties.Caption = "Verificar se existe algum Caixa Aberto ao iniciar Lançamento de Pedido";
            this.chkVerificarCaixaAbertoAoLancar.Size = new System.Drawing.Size(362, 20);
            this.chkVerificarCaixaAbertoAoLancar.StyleController = this.styleController;
            this.chkVerificarCaixaAbertoAoLancar.TabIndex = 2;
            this.chkVerificarCaixaAbertoAoLancar.ToolTip = "Indica que será verificado se existe algum Caixa Aberto ao iniciar Lançamento de Pedido";
            this.chkVerificarCaixaAbertoAoLancar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbVerificarPedidoAberto
            // 
            this.cbbVerificarPedidoAberto.EditValue = "";
            this.cbbVerificarPedidoAberto.Location = new System.Drawing.Point(250, 106);
            this.cbbVerificarPedidoAberto.Name = "cbbVerificarPedidoAberto";
            this.cbbVerificarPedidoAberto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbVerificarPedidoAberto.Properties.Items.AddRange(new object[] {
            "BLOQUEAR",
            "AVISAR",
            "NÃO"});
            this.cbbVerificarPedidoAberto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbVerificarPedidoAberto.Size = new System.Drawing.Size(234, 20);
            this.cbbVerificarPedidoAberto.StyleController = this.styleController;
            this.cbbVerificarPedidoAberto.TabIndex = 7;
            // 
            // lblVerificarPedidosAbertos
            // 
            this.lblVerificarPedidosAbertos.Location = new System.Drawing.Point(10, 109);
            this.lblVerificarPedidosAbertos.Name = "lblVerificarPedidosAbertos";
            this.lblVerificarPedidosAbertos.Size = new System.Drawing.Size(238, 13);
            this.lblVerificarPedidosAbertos.TabIndex = 8;
            this.lblVerificarPedidosAbertos.Text = "Verificar Pedido em Aberto Fechamento de Caixa:";
            // 
            // FormFoodsConfigParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(526, 606);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFoodsConfigParametros";
            this.Text = "Configurar Parâmetros";
            this.Shown += new System.EventHandler(this.FormFoodsConfigParametros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsConfigParametros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).EndInit();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualDescontoPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarOutrosAcrescimos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimoPessoaPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentualAcrescimoPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFretePadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoctosEletronicos)).EndInit();
            this.grpDoctosEletronicos.ResumeLayout(false);
            this.grpDoctosEletronicos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEnvioNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEnvioNFCe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarPendenciasReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPainel)).EndInit();
            this.grpPainel.ResumeLayout(false);
            this.grpPainel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprimirComprovantePagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoInatividade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoAtualizacaoMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTempoAtualizacaoCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutros)).EndInit();
            this.grpOutros.ResumeLayout(false);
            this.grpOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoPgto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUtilizarPreco2ParaQuantidadeFracionada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbImprimirExtratoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExibirInformacoesFinanceirasCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDigitosBuscaCodigoBarra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmarImpressaoRelatorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPermitirPedidoAPrazoConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRelatorioSemPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaixaDesconsiderarNotaSemFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCaixaFechamento)).EndInit();
            this.grpCaixaFechamento.ResumeLayout(false);
            this.grpCaixaFechamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCaixaApresentacaoTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaixaApresentacaoSemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabFrenteLojaFoods.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCaixa)).EndInit();
            this.grpCaixa.ResumeLayout(false);
            this.grpCaixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgModeloCaixaTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerificarCaixaAbertoAoLancar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbVerificarPedidoAberto.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private System.Windows.Forms.OpenFileDialog ofdGeral;
        private DevExpress.XtraEditors.GroupControl grpValores;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarOutrosAcrescimos;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarAcrescimo;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarFrete;
        private DevExpress.XtraEditors.LabelControl lblValorOutrosAcrescimosPorPessoa;
        public DevExpress.XtraEditors.SpinEdit edtValorAcrescimoPessoaPadrao;
        public DevExpress.XtraEditors.SpinEdit edtPercentualAcrescimoPadrao;
        public DevExpress.XtraEditors.SpinEdit edtValorFretePadrao;
        private DevExpress.XtraEditors.LabelControl lblArquivoMensagemEmailAgradecimento;
        private DevExpress.XtraEditors.LabelControl lblValorPadraoFrete;
        private DevExpress.XtraEditors.GroupControl grpDoctosEletronicos;
        private DevExpress.XtraEditors.LabelControl lblEnvioNFe;
        private DevExpress.XtraEditors.RadioGroup rdgEnvioNFe;
        private DevExpress.XtraEditors.LabelControl lblEnvioNFCe;
        private DevExpress.XtraEditors.RadioGroup rdgEnvioNFCe;
        private DevExpress.XtraEditors.GroupControl grpPainel;
        private DevExpress.XtraEditors.LabelControl lblTempInatividade;
        private DevExpress.XtraEditors.SpinEdit edtTempoInatividade;
        private DevExpress.XtraEditors.LabelControl lblTempAtualizacaoMesa;
        private DevExpress.XtraEditors.SpinEdit edtTempoAtualizacaoMesa;
        private DevExpress.XtraEditors.LabelControl lblTempAtualizacaoCartao;
        private DevExpress.XtraEditors.SpinEdit edtTempoAtualizacaoCartao;
        private DevExpress.XtraEditors.GroupControl grpOutros;
        private DevExpress.XtraEditors.LabelControl lblDigitosBuscaCodigoBarra;
        private DevExpress.XtraEditors.CheckEdit chkConfirmarImpressaoRelatorio;
        private DevExpress.XtraEditors.CheckEdit chkPermitirPedidoAPrazoConsumidor;
        private DevExpress.XtraEditors.CheckEdit chkRelatorioSemPreview;
        private DevExpress.XtraEditors.CheckEdit chkVerificarPendenciasReceita;
        private DevExpress.XtraEditors.TextEdit edtDigitosBuscaCodigoBarra;
        private DevExpress.XtraEditors.CheckEdit chkHabilitarDesconto;
        public DevExpress.XtraEditors.SpinEdit edtPercentualDescontoPadrao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton btnReiniciarNumeroPedido;
        private DevExpress.XtraEditors.CheckEdit chkCaixaDesconsiderarNotaSemFinanceiro;
        private DevExpress.XtraEditors.GroupControl grpCaixaFechamento;
        private DevExpress.XtraEditors.RadioGroup rdgCaixaApresentacaoTipo;
        private DevExpress.XtraEditors.CheckEdit chkCaixaApresentacaoSemValor;
        private DevExpress.XtraEditors.LabelControl lblCaixaApresentacaoTipo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabFrenteLojaFoods;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl grpCaixa;
        private DevExpress.XtraEditors.LabelControl lblModeloCaixaTerminal;
        private DevExpress.XtraEditors.RadioGroup rdgModeloCaixaTerminal;
        private DevExpress.XtraEditors.CheckEdit chkVerificarCaixaAbertoAoLancar;
        private DevExpress.XtraEditors.CheckEdit chkImprimirComprovantePagamento;
        private DevExpress.XtraEditors.CheckEdit chkExibirInformacoesFinanceirasCliente;
        private DevExpress.XtraEditors.LabelControl lblImprimirExtratoConta;
        private DevExpress.XtraEditors.ComboBoxEdit cbbImprimirExtratoConta;
        private DevExpress.XtraEditors.CheckEdit chkUtilizarPreco2ParaQuantidadeFracionada;
        private DevExpress.XtraEditors.LabelControl lblCondicaoPgtoTroca;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicaoPgto;
        private DevExpress.XtraEditors.LabelControl lblVerificarPedidosAbertos;
        private DevExpress.XtraEditors.ComboBoxEdit cbbVerificarPedidoAberto;
    }
}
