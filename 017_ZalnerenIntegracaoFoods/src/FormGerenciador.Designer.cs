namespace Zalneren.Integracao.Foods
{
    partial class FormGerenciadorReceberPedidos
    {
        /// <summary>
        /// Plain layout of the controls the code names: the buttons on the top bar, the order grids
        /// on their tabs, each grid on its binding source and menu. The first commit lacks this part.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ntfTeltevoIntegracao = new System.Windows.Forms.NotifyIcon(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnAceitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.bsWebPedido = new System.Windows.Forms.BindingSource(this.components);
            this.bsWebPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.xtabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPedidosWeb = new DevExpress.XtraTab.XtraTabPage();
            this.tabDivergenciasImportacao = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPedidoItemWeb = new DevExpress.XtraGrid.GridControl();
            this.gridViewPedidoItemWeb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlWebPedido = new DevExpress.XtraGrid.GridControl();
            this.gridViewWebPedido = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbxDivergencia = new DevExpress.XtraEditors.ListBoxControl();
            this.lblPendencias = new DevExpress.XtraEditors.LabelControl();
            this.btnAceitarVisualizarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceitarPedidoDivergencia = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuspenderPedido = new DevExpress.XtraEditors.SimpleButton();
            this.tabPedidosWebSuspensos = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPedidoItemWebSuspenso = new DevExpress.XtraGrid.GridControl();
            this.bsWebPedidoItemSuspenso = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPedidoItemWebSuspenso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlWebPedidoSuspenso = new DevExpress.XtraGrid.GridControl();
            this.bsWebPedidoSuspenso = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewWebPedidoSuspenso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnVoltarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPedidoItemExcWeb = new DevExpress.XtraGrid.GridControl();
            this.bsWebPedidoItemExcecao = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPedidoItemExcWeb = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmsGridPedido = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridPedidoAtualizarFormaPagto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsGridPedidoItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ajustarMapeamentoItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.salvarLayoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsGridPedidoItemExec = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mapeamentoExcecaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.salvarLayoutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabSincronizar = new DevExpress.XtraTab.XtraTabPage();
            this.lblSincronizariFood = new DevExpress.XtraEditors.LabelControl();
            this.tabPedidosAceitos = new DevExpress.XtraTab.XtraTabPage();
            this.pnlManagerPedidosAceitos = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPedidosAceitos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidosAceitos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsPedidosAceitosSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPedidosAceitosRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidosAceitos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPedidosAceitos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnImprimirExtrato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.lblClienteNovo = new System.Windows.Forms.Label();
            this.lblProblemaEndereco = new System.Windows.Forms.Label();
            this.lblCpfNaNota = new System.Windows.Forms.Label();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.copiarEnderecoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStatusRest = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // gridControlWebPedido
            //
            this.gridControlWebPedido.DataSource = this.bsWebPedido;
            this.gridControlWebPedido.MainView = this.gridViewWebPedido;
            this.gridControlWebPedido.Name = "gridControlWebPedido";
            this.gridControlWebPedido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewWebPedido });
            this.gridControlWebPedido.ContextMenuStrip = this.cmsGridPedido;
            this.gridViewWebPedido.GridControl = this.gridControlWebPedido;
            this.gridViewWebPedido.Name = "gridViewWebPedido";
            this.gridViewWebPedido.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewWebPedido_RowClick);
            this.gridViewWebPedido.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewWebPedido_RowStyle);
            this.gridViewWebPedido.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewWebPedido_RowCellStyle);
            //
            // gridControlPedidoItemWeb
            //
            this.gridControlPedidoItemWeb.DataSource = this.bsWebPedidoItem;
            this.gridControlPedidoItemWeb.MainView = this.gridViewPedidoItemWeb;
            this.gridControlPedidoItemWeb.Name = "gridControlPedidoItemWeb";
            this.gridControlPedidoItemWeb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPedidoItemWeb });
            this.gridControlPedidoItemWeb.ContextMenuStrip = this.cmsGridPedidoItem;
            this.gridViewPedidoItemWeb.GridControl = this.gridControlPedidoItemWeb;
            this.gridViewPedidoItemWeb.Name = "gridViewPedidoItemWeb";
            this.gridViewPedidoItemWeb.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewPedidoItemWeb_RowClick);
            this.gridViewPedidoItemWeb.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPedidoItemWeb_RowStyle);
            //
            // gridControlPedidoItemExcWeb
            //
            this.gridControlPedidoItemExcWeb.DataSource = this.bsWebPedidoItemExcecao;
            this.gridControlPedidoItemExcWeb.MainView = this.gridViewPedidoItemExcWeb;
            this.gridControlPedidoItemExcWeb.Name = "gridControlPedidoItemExcWeb";
            this.gridControlPedidoItemExcWeb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPedidoItemExcWeb });
            this.gridControlPedidoItemExcWeb.ContextMenuStrip = this.cmsGridPedidoItemExec;
            this.gridViewPedidoItemExcWeb.GridControl = this.gridControlPedidoItemExcWeb;
            this.gridViewPedidoItemExcWeb.Name = "gridViewPedidoItemExcWeb";
            this.gridViewPedidoItemExcWeb.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPedidoItemExcWeb_RowStyle);
            //
            // gridControlWebPedidoSuspenso
            //
            this.gridControlWebPedidoSuspenso.DataSource = this.bsWebPedidoSuspenso;
            this.gridControlWebPedidoSuspenso.MainView = this.gridViewWebPedidoSuspenso;
            this.gridControlWebPedidoSuspenso.Name = "gridControlWebPedidoSuspenso";
            this.gridControlWebPedidoSuspenso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewWebPedidoSuspenso });
            this.gridViewWebPedidoSuspenso.GridControl = this.gridControlWebPedidoSuspenso;
            this.gridViewWebPedidoSuspenso.Name = "gridViewWebPedidoSuspenso";
            this.gridViewWebPedidoSuspenso.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewWebPedidoSuspenso_RowClick);
            //
            // gridControlPedidoItemWebSuspenso
            //
            this.gridControlPedidoItemWebSuspenso.DataSource = this.bsWebPedidoItemSuspenso;
            this.gridControlPedidoItemWebSuspenso.MainView = this.gridViewPedidoItemWebSuspenso;
            this.gridControlPedidoItemWebSuspenso.Name = "gridControlPedidoItemWebSuspenso";
            this.gridControlPedidoItemWebSuspenso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPedidoItemWebSuspenso });
            this.gridViewPedidoItemWebSuspenso.GridControl = this.gridControlPedidoItemWebSuspenso;
            this.gridViewPedidoItemWebSuspenso.Name = "gridViewPedidoItemWebSuspenso";
            //
            // gridControlPedidosAceitos
            //
            this.gridControlPedidosAceitos.DataSource = this.bsPedidosAceitos;
            this.gridControlPedidosAceitos.MainView = this.gridViewPedidosAceitos;
            this.gridControlPedidosAceitos.Name = "gridControlPedidosAceitos";
            this.gridControlPedidosAceitos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPedidosAceitos });
            this.gridControlPedidosAceitos.ContextMenuStrip = this.cmsGridPedidosAceitos;
            this.gridViewPedidosAceitos.GridControl = this.gridControlPedidosAceitos;
            this.gridViewPedidosAceitos.Name = "gridViewPedidosAceitos";
            this.gridViewPedidosAceitos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPedidosAceitos_RowStyle);
            //
            // cmsGridPedido
            //
            this.cmsGridPedido.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridPedidoAtualizarFormaPagto,
            this.toolStripMenuItem1,
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem,
            this.toolStripMenuItem4,
            this.copiarEnderecoToolStripMenuItem});
            this.cmsGridPedido.Name = "cmsGridPedido";
            this.mniGridPedidoAtualizarFormaPagto.Name = "mniGridPedidoAtualizarFormaPagto";
            this.mniGridPedidoAtualizarFormaPagto.Text = "Atualizar forma de pagamento";
            this.mniGridPedidoAtualizarFormaPagto.Click += new System.EventHandler(this.mniGridPedidoAtualizarFormaPagto_Click);
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Text = "Salvar layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem_Click);
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem_Click);
            this.copiarEnderecoToolStripMenuItem.Name = "copiarEnderecoToolStripMenuItem";
            this.copiarEnderecoToolStripMenuItem.Text = "Copiar endereço";
            this.copiarEnderecoToolStripMenuItem.Click += new System.EventHandler(this.copiarEnderecoToolStripMenuItem_Click);
            //
            // cmsGridPedidoItem
            //
            this.cmsGridPedidoItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajustarMapeamentoItemToolStripMenuItem,
            this.toolStripMenuItem2,
            this.salvarLayoutToolStripMenuItem1,
            this.restaurarLayoutToolStripMenuItem1});
            this.cmsGridPedidoItem.Name = "cmsGridPedidoItem";
            this.ajustarMapeamentoItemToolStripMenuItem.Name = "ajustarMapeamentoItemToolStripMenuItem";
            this.ajustarMapeamentoItemToolStripMenuItem.Text = "Ajustar mapeamento do item";
            this.ajustarMapeamentoItemToolStripMenuItem.Click += new System.EventHandler(this.ajustarMapeamentoItemToolStripMenuItem_Click);
            this.salvarLayoutToolStripMenuItem1.Name = "salvarLayoutToolStripMenuItem1";
            this.salvarLayoutToolStripMenuItem1.Text = "Salvar layout";
            this.salvarLayoutToolStripMenuItem1.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem1_Click);
            this.restaurarLayoutToolStripMenuItem1.Name = "restaurarLayoutToolStripMenuItem1";
            this.restaurarLayoutToolStripMenuItem1.Text = "Restaurar layout";
            this.restaurarLayoutToolStripMenuItem1.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem1_Click);
            //
            // cmsGridPedidoItemExec
            //
            this.cmsGridPedidoItemExec.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapeamentoExcecaoToolStripMenuItem,
            this.toolStripMenuItem3,
            this.salvarLayoutToolStripMenuItem2,
            this.restaurarLayoutToolStripMenuItem2});
            this.cmsGridPedidoItemExec.Name = "cmsGridPedidoItemExec";
            this.mapeamentoExcecaoToolStripMenuItem.Name = "mapeamentoExcecaoToolStripMenuItem";
            this.mapeamentoExcecaoToolStripMenuItem.Text = "Mapeamento exceção";
            this.mapeamentoExcecaoToolStripMenuItem.Click += new System.EventHandler(this.mapeamentoExcecaoToolStripMenuItem_Click);
            this.salvarLayoutToolStripMenuItem2.Name = "salvarLayoutToolStripMenuItem2";
            this.salvarLayoutToolStripMenuItem2.Text = "Salvar layout";
            this.salvarLayoutToolStripMenuItem2.Click += new System.EventHandler(this.salvarLayoutToolStripMenuItem2_Click);
            this.restaurarLayoutToolStripMenuItem2.Name = "restaurarLayoutToolStripMenuItem2";
            this.restaurarLayoutToolStripMenuItem2.Text = "Restaurar layout";
            this.restaurarLayoutToolStripMenuItem2.Click += new System.EventHandler(this.restaurarLayoutToolStripMenuItem2_Click);
            //
            // cmsGridPedidosAceitos
            //
            this.cmsGridPedidosAceitos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.cmsPedidosAceitosSalvar,
            this.cmsPedidosAceitosRestaurar});
            this.cmsGridPedidosAceitos.Name = "cmsGridPedidosAceitos";
            this.cmsPedidosAceitosSalvar.Name = "cmsPedidosAceitosSalvar";
            this.cmsPedidosAceitosSalvar.Text = "Salvar layout";
            this.cmsPedidosAceitosSalvar.Click += new System.EventHandler(this.cmsPedidosAceitosSalvar_Click);
            this.cmsPedidosAceitosRestaurar.Name = "cmsPedidosAceitosRestaurar";
            this.cmsPedidosAceitosRestaurar.Text = "Restaurar layout";
            this.cmsPedidosAceitosRestaurar.Click += new System.EventHandler(this.cmsPedidosAceitosRestaurar_Click);
            //
            // panelControlBarra
            //
            this.panelControlBarra.Name = "panelControlBarra";
            //
            // btnAceitarPedido
            //
            this.btnAceitarPedido.Location = new System.Drawing.Point(8, 8);
            this.btnAceitarPedido.Name = "btnAceitarPedido";
            this.btnAceitarPedido.Size = new System.Drawing.Size(140, 30);
            this.btnAceitarPedido.Text = "Aceitar";
            this.btnAceitarPedido.Click += new System.EventHandler(this.btnAceitarPedido_Click);
            this.panelControlBarra.Controls.Add(this.btnAceitarPedido);
            //
            // btnAceitarVisualizarPedido
            //
            this.btnAceitarVisualizarPedido.Location = new System.Drawing.Point(154, 8);
            this.btnAceitarVisualizarPedido.Name = "btnAceitarVisualizarPedido";
            this.btnAceitarVisualizarPedido.Size = new System.Drawing.Size(140, 30);
            this.btnAceitarVisualizarPedido.Text = "Aceitar e visualizar";
            this.btnAceitarVisualizarPedido.Click += new System.EventHandler(this.btnAceitarVisualizarPedido_Click);
            this.panelControlBarra.Controls.Add(this.btnAceitarVisualizarPedido);
            //
            // btnAceitarPedidoDivergencia
            //
            this.btnAceitarPedidoDivergencia.Location = new System.Drawing.Point(300, 8);
            this.btnAceitarPedidoDivergencia.Name = "btnAceitarPedidoDivergencia";
            this.btnAceitarPedidoDivergencia.Size = new System.Drawing.Size(140, 30);
            this.btnAceitarPedidoDivergencia.Text = "Aceitar com divergência";
            this.btnAceitarPedidoDivergencia.Click += new System.EventHandler(this.btnAceitarPedidoDivergencia_Click);
            this.panelControlBarra.Controls.Add(this.btnAceitarPedidoDivergencia);
            //
            // btnSuspenderPedido
            //
            this.btnSuspenderPedido.Location = new System.Drawing.Point(446, 8);
            this.btnSuspenderPedido.Name = "btnSuspenderPedido";
            this.btnSuspenderPedido.Size = new System.Drawing.Size(140, 30);
            this.btnSuspenderPedido.Text = "Suspender";
            this.btnSuspenderPedido.Click += new System.EventHandler(this.btnSuspenderPedido_Click);
            this.panelControlBarra.Controls.Add(this.btnSuspenderPedido);
            //
            // btnVoltarPedido
            //
            this.btnVoltarPedido.Location = new System.Drawing.Point(592, 8);
            this.btnVoltarPedido.Name = "btnVoltarPedido";
            this.btnVoltarPedido.Size = new System.Drawing.Size(140, 30);
            this.btnVoltarPedido.Text = "Voltar pedido";
            this.btnVoltarPedido.Click += new System.EventHandler(this.btnVoltarPedido_Click);
            this.panelControlBarra.Controls.Add(this.btnVoltarPedido);
            //
            // simpleButton1
            //
            this.simpleButton1.Location = new System.Drawing.Point(738, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(140, 30);
            this.simpleButton1.Text = "Corrigir cliente";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.panelControlBarra.Controls.Add(this.simpleButton1);
            //
            // btnTodos
            //
            this.btnTodos.Location = new System.Drawing.Point(884, 8);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(140, 30);
            this.btnTodos.Text = "Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            //
            // btnNenhum
            //
            this.btnNenhum.Location = new System.Drawing.Point(1030, 8);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(140, 30);
            this.btnNenhum.Text = "Nenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            //
            // lblPendencias
            //
            this.lblPendencias.Location = new System.Drawing.Point(8, 44);
            this.lblPendencias.Name = "lblPendencias";
            this.lblPendencias.Size = new System.Drawing.Size(160, 20);
            this.panelControlBarra.Controls.Add(this.lblPendencias);
            //
            // lblClienteNovo
            //
            this.lblClienteNovo.Location = new System.Drawing.Point(174, 44);
            this.lblClienteNovo.Name = "lblClienteNovo";
            this.lblClienteNovo.Size = new System.Drawing.Size(160, 20);
            this.panelControlBarra.Controls.Add(this.lblClienteNovo);
            //
            // lblProblemaEndereco
            //
            this.lblProblemaEndereco.Location = new System.Drawing.Point(340, 44);
            this.lblProblemaEndereco.Name = "lblProblemaEndereco";
            this.lblProblemaEndereco.Size = new System.Drawing.Size(160, 20);
            this.panelControlBarra.Controls.Add(this.lblProblemaEndereco);
            //
            // lblCpfNaNota
            //
            this.lblCpfNaNota.Location = new System.Drawing.Point(506, 44);
            this.lblCpfNaNota.Name = "lblCpfNaNota";
            this.lblCpfNaNota.Size = new System.Drawing.Size(160, 20);
            this.panelControlBarra.Controls.Add(this.lblCpfNaNota);
            //
            // xtabControl
            //
            this.xtabControl.Name = "xtabControl";
            this.xtabControl.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.xtabControl_Selected);
            this.tabPedidosWeb.Name = "tabPedidosWeb";
            this.tabPedidosWeb.Text = "Pedidos Web";
            this.xtabControl.TabPages.Add(this.tabPedidosWeb);
            this.tabPedidosWebSuspensos.Name = "tabPedidosWebSuspensos";
            this.tabPedidosWebSuspensos.Text = "Pedidos Suspensos";
            this.xtabControl.TabPages.Add(this.tabPedidosWebSuspensos);
            this.tabDivergenciasImportacao.Name = "tabDivergenciasImportacao";
            this.tabDivergenciasImportacao.Text = "Divergências de importação";
            this.xtabControl.TabPages.Add(this.tabDivergenciasImportacao);
            this.tabSincronizar.Name = "tabSincronizar";
            this.tabSincronizar.Text = "Sincronizar";
            this.xtabControl.TabPages.Add(this.tabSincronizar);
            this.tabPedidosAceitos.Name = "tabPedidosAceitos";
            this.tabPedidosAceitos.Text = "Pedidos Aceitos";
            this.xtabControl.TabPages.Add(this.tabPedidosAceitos);
            this.gridControlWebPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPedidosWeb.Controls.Add(this.gridControlWebPedido);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeft.Size = new System.Drawing.Size(460, 400);
            this.tabPedidosWeb.Controls.Add(this.pnlLeft);
            this.gridControlPedidoItemWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Controls.Add(this.gridControlPedidoItemWeb);
            this.gridControlPedidoItemExcWeb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlPedidoItemExcWeb.Size = new System.Drawing.Size(460, 150);
            this.pnlLeft.Controls.Add(this.gridControlPedidoItemExcWeb);
            this.gridControlWebPedidoSuspenso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPedidosWebSuspensos.Controls.Add(this.gridControlWebPedidoSuspenso);
            this.gridControlPedidoItemWebSuspenso.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControlPedidoItemWebSuspenso.Size = new System.Drawing.Size(460, 400);
            this.tabPedidosWebSuspensos.Controls.Add(this.gridControlPedidoItemWebSuspenso);
            this.lbxDivergencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDivergenciasImportacao.Controls.Add(this.lbxDivergencia);
            //
            // btnStatusRest
            //
            this.btnStatusRest.Location = new System.Drawing.Point(9, 14);
            this.btnStatusRest.Name = "btnStatusRest";
            this.btnStatusRest.Size = new System.Drawing.Size(140, 30);
            this.btnStatusRest.Text = "ON Line";
            this.btnStatusRest.Click += new System.EventHandler(this.btnButtonStatusRest);
            this.tabSincronizar.Controls.Add(this.btnStatusRest);
            //
            // lblSincronizariFood
            //
            this.lblSincronizariFood.Location = new System.Drawing.Point(155, 14);
            this.lblSincronizariFood.Name = "lblSincronizariFood";
            this.lblSincronizariFood.Size = new System.Drawing.Size(160, 20);
            this.tabSincronizar.Controls.Add(this.lblSincronizariFood);
            this.gridControlPedidosAceitos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPedidosAceitos.Controls.Add(this.gridControlPedidosAceitos);
            this.pnlManagerPedidosAceitos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlManagerPedidosAceitos.Size = new System.Drawing.Size(800, 44);
            this.tabPedidosAceitos.Controls.Add(this.pnlManagerPedidosAceitos);
            this.pnlManagerPedidosAceitos.Name = "pnlManagerPedidosAceitos";
            //
            // btnImprimirExtrato
            //
            this.btnImprimirExtrato.Location = new System.Drawing.Point(8, 8);
            this.btnImprimirExtrato.Name = "btnImprimirExtrato";
            this.btnImprimirExtrato.Size = new System.Drawing.Size(140, 30);
            this.btnImprimirExtrato.Text = "Imprimir extrato";
            this.btnImprimirExtrato.Click += new System.EventHandler(this.btnImprimirExtrato_Click);
            this.pnlManagerPedidosAceitos.Controls.Add(this.btnImprimirExtrato);
            //
            // btnAlterarStatus
            //
            this.btnAlterarStatus.Location = new System.Drawing.Point(154, 8);
            this.btnAlterarStatus.Name = "btnAlterarStatus";
            this.btnAlterarStatus.Size = new System.Drawing.Size(140, 30);
            this.btnAlterarStatus.Text = "Alterar status";
            this.btnAlterarStatus.Click += new System.EventHandler(this.btnAlterarStatus_Click);
            this.pnlManagerPedidosAceitos.Controls.Add(this.btnAlterarStatus);
            //
            // btnFaturarPedido
            //
            this.btnFaturarPedido.Location = new System.Drawing.Point(300, 8);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(140, 30);
            this.btnFaturarPedido.Text = "Faturar";
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            this.pnlManagerPedidosAceitos.Controls.Add(this.btnFaturarPedido);
            this.ntfTeltevoIntegracao.Text = "Integração Foods";
            this.ntfTeltevoIntegracao.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            //
            // FormGerenciadorReceberPedidos
            //
            this.xtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.xtabControl);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlBarra.Size = new System.Drawing.Size(1000, 70);
            this.Controls.Add(this.panelControlBarra);
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.KeyPreview = true;
            this.Name = "FormGerenciadorReceberPedidos";
            this.Text = "Gerenciador de Pedidos";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGerenciadorBina_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGerenciador_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
