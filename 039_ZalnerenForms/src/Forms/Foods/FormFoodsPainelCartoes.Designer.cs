namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsPainelCartoes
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlOperacoes = new System.Windows.Forms.Panel();
            this.btnIncluirProduto = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCartao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAbrirLancamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarCartoes = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDinamico = new System.Windows.Forms.Panel();
            this.pnlLegenda = new System.Windows.Forms.Panel();
            this.lblLegendaQuantidadePessoasQt = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaCartaoAgrupadoQt = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaCartaoContaQt = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaCartaoOcupadoQt = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendaQuantidadePessoas = new DevExpress.XtraEditors.LabelControl();
            this.pbxLegendaQuantidadePessoas = new System.Windows.Forms.PictureBox();
            this.lblLegendaCartaoAgrupado = new DevExpress.XtraEditors.LabelControl();
            this.pbxLegendaCartaoAgrupado = new System.Windows.Forms.PictureBox();
            this.lblLegendaCartaoConta = new DevExpress.XtraEditors.LabelControl();
            this.pbxLegendaCartaoConta = new System.Windows.Forms.PictureBox();
            this.lblLegendaCartaoOcupado = new DevExpress.XtraEditors.LabelControl();
            this.pbxLegendaCartaoOcupado = new System.Windows.Forms.PictureBox();
            this.lblLegenda = new DevExpress.XtraEditors.LabelControl();
            this.cmsOpcoesCartao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniCartaoLiberar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoSolicitarConta = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoDesfazerSolicitarConta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCartaoExcluirPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoCancelarPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoIncluirProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoObservacao = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItensImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItensExibirRodape = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItensReimprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensPed = new System.Windows.Forms.BindingSource(this.components);
            this.tbcPainel = new DevExpress.XtraTab.XtraTabControl();
            this.tabCartoes = new DevExpress.XtraTab.XtraTabPage();
            this.tabItens = new DevExpress.XtraTab.XtraTabPage();
            this.grdItensPed = new DevExpress.XtraGrid.GridControl();
            this.grdvwItensPed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricaoExcecoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVenNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemImpresso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBotoesItens = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.mniCartaoExtratoPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartao.Properties)).BeginInit();
            this.pnlLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaQuantidadePessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoAgrupado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoOcupado)).BeginInit();
            this.cmsOpcoesCartao.SuspendLayout();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPainel)).BeginInit();
            this.tbcPainel.SuspendLayout();
            this.tabCartoes.SuspendLayout();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesItens)).BeginInit();
            this.pnlBotoesItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOperacoes
            // 
            this.pnlOperacoes.Controls.Add(this.btnIncluirProduto);
            this.pnlOperacoes.Controls.Add(this.lkpCartao);
            this.pnlOperacoes.Controls.Add(this.btnAbrirLancamento);
            this.pnlOperacoes.Controls.Add(this.btnAtualizarCartoes);
            this.pnlOperacoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperacoes.Location = new System.Drawing.Point(0, 0);
            this.pnlOperacoes.Name = "pnlOperacoes";
            this.pnlOperacoes.Size = new System.Drawing.Size(778, 56);
            this.pnlOperacoes.TabIndex = 0;
            // 
            // btnIncluirProduto
            // 
            this.btnIncluirProduto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirProduto.Location = new System.Drawing.Point(368, 5);
            this.btnIncluirProduto.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirProduto.Name = "btnIncluirProduto";
            this.btnIncluirProduto.Size = new System.Drawing.Size(129, 45);
            this.btnIncluirProduto.TabIndex = 3;
            this.btnIncluirProduto.Tag = "-1";
            this.btnIncluirProduto.Text = "F6 - Incluir Produto";
            this.btnIncluirProduto.ToolTip = "Lançamento rápido de produto";
            this.btnIncluirProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirProduto.Click += new System.EventHandler(this.btnIncluirProduto_Click);
            // 
            // lkpCartao
            // 
            this.lkpCartao.EditValue = "";
            this.lkpCartao.Location = new System.Drawing.Point(12, 14);
            this.lkpCartao.Name = "lkpCartao";
            this.lkpCartao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpCartao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lkpCartao.Properties.Appearance.Options.UseFont = true;
            this.lkpCartao.Properties.Appearance.Options.UseForeColor = true;
            this.lkpCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCartao.Properties.MaxLength = 60;
            this.lkpCartao.Size = new System.Drawing.Size(66, 26);
            this.lkpCartao.TabIndex = 0;
            this.lkpCartao.ToolTip = "Busca o cartão pelo código";
            this.lkpCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpCartao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpCartao_KeyDown);
            this.lkpCartao.Validated += new System.EventHandler(this.lkpCartao_Validated);
            // 
            // btnAbrirLancamento
            // 
            this.btnAbrirLancamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAbrirLancamento.Location = new System.Drawing.Point(88, 5);
            this.btnAbrirLancamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbrirLancamento.Name = "btnAbrirLancamento";
            this.btnAbrirLancamento.Size = new System.Drawing.Size(129, 45);
            this.btnAbrirLancamento.TabIndex = 1;
            this.btnAbrirLancamento.Tag = "-1";
            this.btnAbrirLancamento.Text = "F3 - Abrir Lançamento";
            this.btnAbrirLancamento.ToolTip = "Abrir tela de lançamento";
            this.btnAbrirLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAbrirLancamento.Click += new System.EventHandler(this.btnAbrirLancamento_Click);
            // 
            // btnAtualizarCartoes
            // 
            this.btnAtualizarCartoes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizarCartoes.Location = new System.Drawing.Point(228, 5);
            this.btnAtualizarCartoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarCartoes.Name = "btnAtualizarCartoes";
            this.btnAtualizarCartoes.Size = new System.Drawing.Size(129, 45);
            this.btnAtualizarCartoes.TabIndex = 2;
            this.btnAtualizarCartoes.Tag = "-1";
            this.btnAtualizarCartoes.Text = "F5 - Atualizar Cartões";
            this.btnAtualizarCartoes.ToolTip = "Exibir os cartões em uso";
            this.btnAtualizarCartoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarCartoes.Click += new System.EventHandler(this.btnAtualizarCartoes_Click);
            // 
            // pnlDinamico
            // 
            this.pnlDinamico.AutoScroll = true;
            this.pnlDinamico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDinamico.Location = new System.Drawing.Point(0, 56);
            this.pnlDinamico.Name = "pnlDinamico";
            this.pnlDinamico.Size = new System.Drawing.Size(778, 421);
            this.pnlDinamico.TabIndex = 1;
            // 
            // pnlLegenda
            // 
            this.pnlLegenda.Controls.Add(this.lblLegendaQuantidadePessoasQt);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoAgrupadoQt);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoContaQt);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoOcupadoQt);
            this.pnlLegenda.Controls.Add(this.lblLegendaQuantidadePessoas);
            this.pnlLegenda.Controls.Add(this.pbxLegendaQuantidadePessoas);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoAgrupado);
            this.pnlLegenda.Controls.Add(this.pbxLegendaCartaoAgrupado);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoConta);
            this.pnlLegenda.Controls.Add(this.pbxLegendaCartaoConta);
            this.pnlLegenda.Controls.Add(this.lblLegendaCartaoOcupado);
            this.pnlLegenda.Controls.Add(this.pbxLegendaCartaoOcupado);
            this.pnlLegenda.Controls.Add(this.lblLegenda);
            this.pnlLegenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLegenda.Location = new System.Drawing.Point(0, 477);
            this.pnlLegenda.Name = "pnlLegenda";
            this.pnlLegenda.Size = new System.Drawing.Size(778, 56);
            this.pnlLegenda.TabIndex = 2;
            // 
            // lblLegendaQuantidadePessoasQt
            // 
            this.lblLegendaQuantidadePessoasQt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaQuantidadePessoasQt.Location = new System.Drawing.Point(480, 37);
            this.lblLegendaQuantidadePessoasQt.Name = "lblLegendaQuantidadePessoasQt";
            this.lblLegendaQuantidadePessoasQt.Size = new System.Drawing.Size(18, 13);
            this.lblLegendaQuantidadePessoasQt.TabIndex = 38;
            this.lblLegendaQuantidadePessoasQt.Text = "123";
            // 
            // lblLegendaCartaoAgrupadoQt
            // 
            this.lblLegendaCartaoAgrupadoQt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaCartaoAgrupadoQt.Location = new System.Drawing.Point(342, 37);
            this.lblLegendaCartaoAgrupadoQt.Name = "lblLegendaCartaoAgrupadoQt";
            this.lblLegendaCartaoAgrupadoQt.Size = new System.Drawing.Size(18, 13);
            this.lblLegendaCartaoAgrupadoQt.TabIndex = 37;
            this.lblLegendaCartaoAgrupadoQt.Text = "123";
            // 
            // lblLegendaCartaoContaQt
            // 
            this.lblLegendaCartaoContaQt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaCartaoContaQt.Location = new System.Drawing.Point(181, 37);
            this.lblLegendaCartaoContaQt.Name = "lblLegendaCartaoContaQt";
            this.lblLegendaCartaoContaQt.Size = new System.Drawing.Size(18, 13);
            this.lblLegendaCartaoContaQt.TabIndex = 36;
            this.lblLegendaCartaoContaQt.Text = "123";
            // 
            // lblLegendaCartaoOcupadoQt
            // 
            this.lblLegendaCartaoOcupadoQt.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblLegendaCartaoOcupadoQt.Location = new System.Drawing.Point(46, 37);
            this.lblLegendaCartaoOcupadoQt.Name = "lblLegendaCartaoOcupadoQt";
            this.lblLegendaCartaoOcupadoQt.Size = new System.Drawing.Size(18, 13);
            this.lblLegendaCartaoOcupadoQt.TabIndex = 35;
            this.lblLegendaCartaoOcupadoQt.Text = "123";
            // 
            // lblLegendaQuantidadePessoas
            // 
            this.lblLegendaQuantidadePessoas.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblLegendaQuantidadePessoas.Location = new System.Drawing.Point(480, 22);
            this.lblLegendaQuantidadePessoas.Name = "lblLegendaQuantidadePessoas";
            this.lblLegendaQuantidadePessoas.Size = new System.Drawing.Size(98, 13);
            this.lblLegendaQuantidadePessoas.TabIndex = 33;
            this.lblLegendaQuantidadePessoas.Text = "Quantidade Pessoas";
            // 
            // pbxLegendaQuantidadePessoas
            // 
            this.pbxLegendaQuantidadePessoas.Image = global::Zalneren.Forms.Properties.Resources.food_balao;
            this.pbxLegendaQuantidadePessoas.Location = new System.Drawing.Point(447, 25);
            this.pbxLegendaQuantidadePessoas.Name = "pbxLegendaQuantidadePessoas";
            this.pbxLegendaQuantidadePessoas.Size = new System.Drawing.Size(24, 24);
            this.pbxLegendaQuantidadePessoas.TabIndex = 32;
            this.pbxLegendaQuantidadePessoas.TabStop = false;
            // 
            // lblLegendaCartaoAgrupado
            // 
            this.lblLegendaCartaoAgrupado.Location = new System.Drawing.Point(342, 22);
            this.lblLegendaCartaoAgrupado.Name = "lblLegendaCartaoAgrupado";
            this.lblLegendaCartaoAgrupado.Size = new System.Drawing.Size(83, 13);
            this.lblLegendaCartaoAgrupado.TabIndex = 31;
            this.lblLegendaCartaoAgrupado.Text = "Cartão Agrupado";
            // 
            // pbxLegendaCartaoAgrupado
            // 
            this.pbxLegendaCartaoAgrupado.Image = global::Zalneren.Forms.Properties.Resources.food_agrupar;
            this.pbxLegendaCartaoAgrupado.Location = new System.Drawing.Point(310, 25);
            this.pbxLegendaCartaoAgrupado.Name = "pbxLegendaCartaoAgrupado";
            this.pbxLegendaCartaoAgrupado.Size = new System.Drawing.Size(24, 24);
            this.pbxLegendaCartaoAgrupado.TabIndex = 30;
            this.pbxLegendaCartaoAgrupado.TabStop = false;
            // 
            // lblLegendaCartaoConta
            // 
            this.lblLegendaCartaoConta.Location = new System.Drawing.Point(181, 22);
            this.lblLegendaCartaoConta.Name = "lblLegendaCartaoConta";
            this.lblLegendaCartaoConta.Size = new System.Drawing.Size(107, 13);
            this.lblLegendaCartaoConta.TabIndex = 27;
            this.lblLegendaCartaoConta.Text = "Cartão Solicitou Conta";
            // 
            // pbxLegendaCartaoConta
            // 
            this.pbxLegendaCartaoConta.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_conta;
            this.pbxLegendaCartaoConta.Location = new System.Drawing.Point(149, 25);
            this.pbxLegendaCartaoConta.Name = "pbxLegendaCartaoConta";
            this.pbxLegendaCartaoConta.Size = new System.Drawing.Size(24, 24);
            this.pbxLegendaCartaoConta.TabIndex = 26;
            this.pbxLegendaCartaoConta.TabStop = false;
            // 
            // lblLegendaCartaoOcupado
            // 
            this.lblLegendaCartaoOcupado.Location = new System.Drawing.Point(46, 22);
            this.lblLegendaCartaoOcupado.Name = "lblLegendaCartaoOcupado";
            this.lblLegendaCartaoOcupado.Size = new System.Drawing.Size(79, 13);
            this.lblLegendaCartaoOcupado.TabIndex = 25;
            this.lblLegendaCartaoOcupado.Text = "Cartão Ocupado";
            // 
            // pbxLegendaCartaoOcupado
            // 
            this.pbxLegendaCartaoOcupado.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_ocupada;
            this.pbxLegendaCartaoOcupado.Location = new System.Drawing.Point(13, 25);
            this.pbxLegendaCartaoOcupado.Name = "pbxLegendaCartaoOcupado";
            this.pbxLegendaCartaoOcupado.Size = new System.Drawing.Size(24, 24);
            this.pbxLegendaCartaoOcupado.TabIndex = 23;
            this.pbxLegendaCartaoOcupado.TabStop = false;
            // 
            // lblLegenda
            // 
            this.lblLegenda.Location = new System.Drawing.Point(12, 7);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(52, 13);
            this.lblLegenda.TabIndex = 21;
            this.lblLegenda.Text = "LEGENDA :";
            // 
            // cmsOpcoesCartao
            // 
            this.cmsOpcoesCartao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCartaoLiberar,
            this.mniCartaoSolicitarConta,
            this.mniCartaoDesfazerSolicitarConta,
            this.toolStripMenuItem1,
            this.mniCartaoExtratoPedido,
            this.mniCartaoExcluirPedido,
            this.mniCartaoCancelarPedido,
            this.mniCartaoIncluirProduto,
            this.mniCartaoObservacao});
            this.cmsOpcoesCartao.Name = "cmsGridItens1";
            this.cmsOpcoesCartao.Size = new System.Drawing.Size(199, 208);
            // 
            // mniCartaoLiberar
            // 
            this.mniCartaoLiberar.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_livre;
            this.mniCartaoLiberar.Name = "mniCartaoLiberar";
            this.mniCartaoLiberar.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoLiberar.Text = "Liberar Cartão";
            this.mniCartaoLiberar.Click += new System.EventHandler(this.mniCartaoLiberar_Click);
            // 
            // mniCartaoSolicitarConta
            // 
            this.mniCartaoSolicitarConta.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_conta;
            this.mniCartaoSolicitarConta.Name = "mniCartaoSolicitarConta";
            this.mniCartaoSolicitarConta.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoSolicitarConta.Text = "Solicitar Conta";
            this.mniCartaoSolicitarConta.Click += new System.EventHandler(this.mniCartaoSolicitarConta_Click);
            // 
            // mniCartaoDesfazerSolicitarConta
            // 
            this.mniCartaoDesfazerSolicitarConta.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_ocupada;
            this.mniCartaoDesfazerSolicitarConta.Name = "mniCartaoDesfazerSolicitarConta";
            this.mniCartaoDesfazerSolicitarConta.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoDesfazerSolicitarConta.Text = "Desfazer Solicitar Conta";
            this.mniCartaoDesfazerSolicitarConta.Click += new System.EventHandler(this.mniCartaoDesfazerSolicitarConta_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // mniCartaoExcluirPedido
            // 
            this.mniCartaoExcluirPedido.Name = "mniCartaoExcluirPedido";
            this.mniCartaoExcluirPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoExcluirPedido.Text = "Excluir Pedido";
            this.mniCartaoExcluirPedido.Click += new System.EventHandler(this.mniCartaoExcluirPedido_Click);
            // 
            // mniCartaoCancelarPedido
            // 
            this.mniCartaoCancelarPedido.Name = "mniCartaoCancelarPedido";
            this.mniCartaoCancelarPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoCancelarPedido.Text = "Cancelar Pedido";
            this.mniCartaoCancelarPedido.Click += new System.EventHandler(this.mniCartaoCancelarPedido_Click);
            // 
            // mniCartaoIncluirProduto
            // 
            this.mniCartaoIncluirProduto.Name = "mniCartaoIncluirProduto";
            this.mniCartaoIncluirProduto.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoIncluirProduto.Text = "Incluir Produto";
            this.mniCartaoIncluirProduto.Click += new System.EventHandler(this.mniCartaoIncluirProduto_Click);
            // 
            // mniCartaoObservacao
            // 
            this.mniCartaoObservacao.Name = "mniCartaoObservacao";
            this.mniCartaoObservacao.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoObservacao.Text = "Observação Cartão";
            this.mniCartaoObservacao.Click += new System.EventHandler(this.mniCartaoObservacao_Click);
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.toolStripSeparator1,
            this.mniGridItensImprimir,
            this.toolStripMenuItem2,
            this.mniGridItensExibirRodape,
            this.toolStripSeparator2,
            this.mniGridItensReimprimir});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 132);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridItensSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridItensRestaurarLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridItensImprimir
            // 
            this.mniGridItensImprimir.Name = "mniGridItensImprimir";
            this.mniGridItensImprimir.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensImprimir.Text = "Imprimir a Lista";
            this.mniGridItensImprimir.Click += new System.EventHandler(this.mniGridItensImprimir_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridItensExibirRodape
            // 
            this.mniGridItensExibirRodape.Name = "mniGridItensExibirRodape";
            this.mniGridItensExibirRodape.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensExibirRodape.Text = "Exibir o Rodapé";
            this.mniGridItensExibirRodape.Click += new System.EventHandler(this.mniGridItensExibirRodape_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridItensReimprimir
            // 
            this.mniGridItensReimprimir.Name = "mniGridItensReimprimir";
            this.mniGridItensReimprimir.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensReimprimir.Text = "Reimprimir o Item";
            this.mniGridItensReimprimir.Click += new System.EventHandler(this.mniGridItensReimprimir_Click);
            // 
            // tbcPainel
            // 
            this.tbcPainel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPainel.Location = new System.Drawing.Point(0, 0);
            this.tbcPainel.Name = "tbcPainel";
            this.tbcPainel.SelectedTabPage = this.tabCartoes;
            this.tbcPainel.Size = new System.Drawing.Size(784, 561);
            this.tbcPainel.TabIndex = 0;
            this.tbcPainel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCartoes,
            this.tabItens});
            this.tbcPainel.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcPainel_SelectedPageChanged);
            // 
            // tabCartoes
            // 
            this.tabCartoes.Controls.Add(this.pnlDinamico);
            this.tabCartoes.Controls.Add(this.pnlOperacoes);
            this.tabCartoes.Controls.Add(this.pnlLegenda);
            this.tabCartoes.Name = "tabCartoes";
            this.tabCartoes.Size = new System.Drawing.Size(778, 533);
            this.tabCartoes.Text = "&1. Cartões";
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.grdItensPed);
            this.tabItens.Controls.Add(this.pnlBotoesItens);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(778, 533);
            this.tabItens.Text = "&2. Produtos Lançados";
            // 
            // grdItensPed
            // 
            this.grdItensPed.ContextMenuStrip = this.cmsGridItens;
            this.grdItensPed.DataSource = this.bsItensPed;
            this.grdItensPed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItensPed.Location = new System.Drawing.Point(0, 38);
            this.grdItensPed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItensPed.MainView = this.grdvwItensPed;
            this.grdItensPed.Name = "grdItensPed";
            this.grdItensPed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao});
            this.grdItensPed.Size = new System.Drawing.Size(778, 495);
            this.grdItensPed.TabIndex = 10005;
            this.grdItensPed.TabStop = false;
            this.grdItensPed.UseEmbeddedNavigator = true;
            this.grdItensPed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensPed});
            // 
            // grdvwItensPed
            // 
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensPed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItensPed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCartao,
            this.gridColumnGipHandle,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricaoExcecoes,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTotalPago,
            this.gridColumnIUsu,
            this.gridColumnIData,
            this.gridColumnIHora,
            this.gridColumnVenNome,
            this.gridColumnItemImpresso,
            this.gridColumnItemCancelado,
            this.gridColumnCancUsu,
            this.gridColumnCancData,
            this.gridColumnCancHora,
            this.gridColumnCancMotivo});
            this.grdvwItensPed.GridControl = this.grdItensPed;
            this.grdvwItensPed.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensPed.Name = "grdvwItensPed";
            this.grdvwItensPed.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensPed.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensPed.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwItensPed.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItensPed.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensPed.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItensPed.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItensPed.OptionsView.RowAutoHeight = true;
            this.grdvwItensPed.OptionsView.ShowFooter = true;
            this.grdvwItensPed.OptionsView.ShowGroupPanel = false;
            this.grdvwItensPed.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItensPed_RowStyle);
            this.grdvwItensPed.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grdvwItensPed_PrintInitialize);
            // 
            // gridColumnCartao
            // 
            this.gridColumnCartao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCartao.AppearanceCell.Options.UseFont = true;
            this.gridColumnCartao.Caption = "Cartão";
            this.gridColumnCartao.FieldName = "gpe_cartao_handle";
            this.gridColumnCartao.Name = "gridColumnCartao";
            this.gridColumnCartao.OptionsColumn.AllowEdit = false;
            this.gridColumnCartao.Visible = true;
            this.gridColumnCartao.VisibleIndex = 0;
            this.gridColumnCartao.Width = 40;
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnGipHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.FieldName = "gip_handle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 1;
            this.gridColumnGipHandle.Width = 55;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "ite_codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 2;
            this.gridColumnItemCodigo.Width = 50;
            // 
            // gridColumnItemDescricaoExcecoes
            // 
            this.gridColumnItemDescricaoExcecoes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricaoExcecoes.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricaoExcecoes.Caption = "Descrição";
            this.gridColumnItemDescricaoExcecoes.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricaoExcecoes.FieldName = "ite_descricao_excecoes";
            this.gridColumnItemDescricaoExcecoes.Name = "gridColumnItemDescricaoExcecoes";
            this.gridColumnItemDescricaoExcecoes.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricaoExcecoes.Visible = true;
            this.gridColumnItemDescricaoExcecoes.VisibleIndex = 3;
            this.gridColumnItemDescricaoExcecoes.Width = 61;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "gip_quantidade";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_quantidade", "{0:N03}")});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 4;
            this.gridColumnItemQuant.Width = 42;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "gip_valor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 5;
            this.gridColumnItemValor.Width = 66;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "gip_desconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_desconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 6;
            this.gridColumnItemDesconto.Width = 56;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "gip_acrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_acrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 7;
            this.gridColumnItemAcrescimo.Width = 58;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "gip_total";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_total", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 8;
            this.gridColumnItemTotal.Width = 39;
            // 
            // gridColumnItemTotalPago
            // 
            this.gridColumnItemTotalPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalPago.Caption = "Total Pago";
            this.gridColumnItemTotalPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.FieldName = "gip_total_pago";
            this.gridColumnItemTotalPago.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.Name = "gridColumnItemTotalPago";
            this.gridColumnItemTotalPago.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalPago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_total_pago", "{0:N02}")});
            this.gridColumnItemTotalPago.Visible = true;
            this.gridColumnItemTotalPago.VisibleIndex = 9;
            this.gridColumnItemTotalPago.Width = 60;
            // 
            // gridColumnIUsu
            // 
            this.gridColumnIUsu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIUsu.AppearanceCell.Options.UseFont = true;
            this.gridColumnIUsu.Caption = "Usu Inclusão";
            this.gridColumnIUsu.FieldName = "gip_i_usu";
            this.gridColumnIUsu.Name = "gridColumnIUsu";
            this.gridColumnIUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnIUsu.Visible = true;
            this.gridColumnIUsu.VisibleIndex = 10;
            this.gridColumnIUsu.Width = 69;
            // 
            // gridColumnIData
            // 
            this.gridColumnIData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIData.AppearanceCell.Options.UseFont = true;
            this.gridColumnIData.Caption = "Dt Inclusão";
            this.gridColumnIData.FieldName = "gip_i_data";
            this.gridColumnIData.Name = "gridColumnIData";
            this.gridColumnIData.OptionsColumn.AllowEdit = false;
            this.gridColumnIData.Visible = true;
            this.gridColumnIData.VisibleIndex = 11;
            this.gridColumnIData.Width = 57;
            // 
            // gridColumnIHora
            // 
            this.gridColumnIHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnIHora.Caption = "Hr Inclusão";
            this.gridColumnIHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnIHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnIHora.FieldName = "gip_i_hora";
            this.gridColumnIHora.Name = "gridColumnIHora";
            this.gridColumnIHora.OptionsColumn.AllowEdit = false;
            this.gridColumnIHora.Visible = true;
            this.gridColumnIHora.VisibleIndex = 12;
            this.gridColumnIHora.Width = 51;
            // 
            // gridColumnVenNome
            // 
            this.gridColumnVenNome.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnVenNome.AppearanceCell.Options.UseFont = true;
            this.gridColumnVenNome.Caption = "Vendedor";
            this.gridColumnVenNome.FieldName = "ven_nome";
            this.gridColumnVenNome.Name = "gridColumnVenNome";
            this.gridColumnVenNome.OptionsColumn.AllowEdit = false;
            this.gridColumnVenNome.Visible = true;
            this.gridColumnVenNome.VisibleIndex = 13;
            // 
            // gridColumnItemImpresso
            // 
            this.gridColumnItemImpresso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemImpresso.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemImpresso.Caption = "Impresso";
            this.gridColumnItemImpresso.FieldName = "gip_impresso";
            this.gridColumnItemImpresso.Name = "gridColumnItemImpresso";
            this.gridColumnItemImpresso.OptionsColumn.AllowEdit = false;
            this.gridColumnItemImpresso.Visible = true;
            this.gridColumnItemImpresso.VisibleIndex = 14;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.FieldName = "gip_cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCancelado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelado.Visible = true;
            this.gridColumnItemCancelado.VisibleIndex = 15;
            // 
            // gridColumnCancUsu
            // 
            this.gridColumnCancUsu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancUsu.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancUsu.Caption = "Usu Cancelamento";
            this.gridColumnCancUsu.FieldName = "gip_canc_usuario";
            this.gridColumnCancUsu.Name = "gridColumnCancUsu";
            this.gridColumnCancUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnCancUsu.Visible = true;
            this.gridColumnCancUsu.VisibleIndex = 16;
            // 
            // gridColumnCancData
            // 
            this.gridColumnCancData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancData.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancData.Caption = "Dt Cancelamento";
            this.gridColumnCancData.FieldName = "gip_canc_data";
            this.gridColumnCancData.Name = "gridColumnCancData";
            this.gridColumnCancData.OptionsColumn.AllowEdit = false;
            this.gridColumnCancData.Visible = true;
            this.gridColumnCancData.VisibleIndex = 17;
            // 
            // gridColumnCancHora
            // 
            this.gridColumnCancHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancHora.Caption = "Hr Cancelamento";
            this.gridColumnCancHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnCancHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnCancHora.FieldName = "gip_canc_hora";
            this.gridColumnCancHora.Name = "gridColumnCancHora";
            this.gridColumnCancHora.OptionsColumn.AllowEdit = false;
            this.gridColumnCancHora.Visible = true;
            this.gridColumnCancHora.VisibleIndex = 18;
            // 
            // gridColumnCancMotivo
            // 
            this.gridColumnCancMotivo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancMotivo.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancMotivo.Caption = "Motivo Cancelamento";
            this.gridColumnCancMotivo.FieldName = "gip_canc_motivo";
            this.gridColumnCancMotivo.Name = "gridColumnCancMotivo";
            this.gridColumnCancMotivo.OptionsColumn.AllowEdit = false;
            this.gridColumnCancMotivo.Visible = true;
            this.gridColumnCancMotivo.VisibleIndex = 19;
            // 
            // pnlBotoesItens
            // 
            this.pnlBotoesItens.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlBotoesItens.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlBotoesItens.Appearance.Options.UseBackColor = true;
            this.pnlBotoesItens.Appearance.Options.UseForeColor = true;
            this.pnlBotoesItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoesItens.Controls.Add(this.btnAtualizarItens);
            this.pnlBotoesItens.Controls.Add(this.btnVoltar);
            this.pnlBotoesItens.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotoesItens.Location = new System.Drawing.Point(0, 0);
            this.pnlBotoesItens.Name = "pnlBotoesItens";
            this.pnlBotoesItens.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBotoesItens.Size = new System.Drawing.Size(778, 38);
            this.pnlBotoesItens.TabIndex = 10004;
            this.pnlBotoesItens.TabStop = true;
            // 
            // btnAtualizarItens
            // 
            this.btnAtualizarItens.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarItens.Appearance.Options.UseFont = true;
            this.btnAtualizarItens.Location = new System.Drawing.Point(344, 5);
            this.btnAtualizarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarItens.Name = "btnAtualizarItens";
            this.btnAtualizarItens.Size = new System.Drawing.Size(127, 28);
            this.btnAtualizarItens.TabIndex = 2;
            this.btnAtualizarItens.Tag = "-1";
            this.btnAtualizarItens.Text = "F5 - Atualizar Produtos";
            this.btnAtualizarItens.ToolTip = "Atualizar a listagem dos produtos lançados";
            this.btnAtualizarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarItens.Click += new System.EventHandler(this.btnAtualizarItens_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Appearance.Options.UseFont = true;
            this.btnVoltar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoltar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnVoltar.Location = new System.Drawing.Point(5, 5);
            this.btnVoltar.Margin = new System.Windows.Forms.Padding(0);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(90, 28);
            this.btnVoltar.TabIndex = 1;
            this.btnVoltar.Tag = "-1";
            this.btnVoltar.Text = "F4 - Voltar";
            this.btnVoltar.ToolTip = "Voltar para o painel de cartões";
            this.btnVoltar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // mniCartaoExtratoPedido
            // 
            this.mniCartaoExtratoPedido.Name = "mniCartaoExtratoPedido";
            this.mniCartaoExtratoPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoExtratoPedido.Text = "Extrato Pedido";
            this.mniCartaoExtratoPedido.Click += new System.EventHandler(this.mniCartaoExtratoPedido_Click);
            // 
            // FormFoodsPainelCartoes
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcPainel);
            this.KeyPreview = true;
            this.Name = "FormFoodsPainelCartoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foods - Cartões";
            this.Activated += new System.EventHandler(this.FormFoodsPainelCartoes_Activated);
            this.Deactivate += new System.EventHandler(this.FormFoodsPainelCartoes_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFoodsPainelCartoes_FormClosing);
            this.Shown += new System.EventHandler(this.FormFoodsPainelCartoes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPainelCartoes_KeyDown);
            this.Resize += new System.EventHandler(this.FormFoodsPainelCartoes_Resize);
            this.pnlOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartao.Properties)).EndInit();
            this.pnlLegenda.ResumeLayout(false);
            this.pnlLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaQuantidadePessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoAgrupado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendaCartaoOcupado)).EndInit();
            this.cmsOpcoesCartao.ResumeLayout(false);
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPainel)).EndInit();
            this.tbcPainel.ResumeLayout(false);
            this.tabCartoes.ResumeLayout(false);
            this.tabItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesItens)).EndInit();
            this.pnlBotoesItens.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarCartoes;
        private System.Windows.Forms.Panel pnlDinamico;
        public DevExpress.XtraEditors.SimpleButton btnAbrirLancamento;
        private System.Windows.Forms.Panel pnlLegenda;
        private DevExpress.XtraEditors.LabelControl lblLegendaQuantidadePessoas;
        private System.Windows.Forms.PictureBox pbxLegendaQuantidadePessoas;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoAgrupado;
        private System.Windows.Forms.PictureBox pbxLegendaCartaoAgrupado;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoConta;
        private System.Windows.Forms.PictureBox pbxLegendaCartaoConta;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoOcupado;
        private System.Windows.Forms.PictureBox pbxLegendaCartaoOcupado;
        private DevExpress.XtraEditors.LabelControl lblLegenda;
        private System.Windows.Forms.ContextMenuStrip cmsOpcoesCartao;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoSolicitarConta;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoLiberar;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoDesfazerSolicitarConta;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoExcluirPedido;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoObservacao;
        private DevExpress.XtraEditors.LabelControl lblLegendaQuantidadePessoasQt;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoAgrupadoQt;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoContaQt;
        private DevExpress.XtraEditors.LabelControl lblLegendaCartaoOcupadoQt;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpCartao;
        private DevExpress.XtraTab.XtraTabControl tbcPainel;
        private DevExpress.XtraTab.XtraTabPage tabCartoes;
        private DevExpress.XtraTab.XtraTabPage tabItens;
        private System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensReimprimir;
        private System.Windows.Forms.BindingSource bsItensPed;
        protected DevExpress.XtraEditors.PanelControl pnlBotoesItens;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarItens;
        public DevExpress.XtraEditors.SimpleButton btnVoltar;
        public DevExpress.XtraGrid.GridControl grdItensPed;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCartao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricaoExcecoes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotalPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelado;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoIncluirProduto;
        public DevExpress.XtraEditors.SimpleButton btnIncluirProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVenNome;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoCancelarPedido;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensImprimir;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensExibirRodape;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemImpresso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancMotivo;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoExtratoPedido;
    }
}
