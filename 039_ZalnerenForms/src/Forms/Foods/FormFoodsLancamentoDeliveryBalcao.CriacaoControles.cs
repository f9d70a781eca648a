/*
 * Builds the order-entry form's DevExpress layout: customer panel, item grids, totals, and a popup
 * menu whose items carry keyboard shortcuts and click handlers; setup continues in
 * InitializeComponentPart2 through Part5.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// All controls are created before any is configured, so references such as
        /// btnMenu.DropDownControl pointing to popMenu resolve. Configuration stops partway through
        /// edtClienteEnderecoCompleto and resumes in the Part2 to Part5 calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions edtPrevisaoTempo_Properties_Buttons_0_ImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject edtPrevisaoTempo_Properties_Buttons_0_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject edtPrevisaoTempo_Properties_Buttons_0_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject edtPrevisaoTempo_Properties_Buttons_0_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject edtPrevisaoTempo_Properties_Buttons_0_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlCliente = new DevExpress.XtraEditors.PanelControl();
            this.lblClienteNascimento = new DevExpress.XtraEditors.LabelControl();
            this.lblCliNascimento = new DevExpress.XtraEditors.LabelControl();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiSalvarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFaturarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPedidos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExecutarOperacaoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarBalancaTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarParametros = new DevExpress.XtraBars.BarButtonItem();
            this.bsiGaveta = new DevExpress.XtraBars.BarSubItem();
            this.bbiGavetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGavetaConfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiObservacaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensAgrupados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEntregador = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProcurarCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRetirarNoBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReiniciarSenhaBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiListagemPedidosGeral = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAgendarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.lblClienteTelefones = new DevExpress.XtraEditors.LabelControl();
            this.lblCliTelefones = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCliEmail = new DevExpress.XtraEditors.LabelControl();
            this.pnlClienteEndereco = new DevExpress.XtraEditors.PanelControl();
            this.lblHoraPrevisao = new DevExpress.XtraEditors.LabelControl();
            this.edtPrevisaoTempo = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrevisao = new DevExpress.XtraEditors.LabelControl();
            this.btnEnderecoEntrega = new DevExpress.XtraEditors.SimpleButton();
            this.edtClienteEnderecoCompleto = new DevExpress.XtraEditors.MemoEdit();
            this.lblCliSaldoCC = new DevExpress.XtraEditors.LabelControl();
            this.lblCliSaldoCR = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteSaldoCC = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteSaldoCR = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteCpf = new DevExpress.XtraEditors.LabelControl();
            this.lblCliCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteNome = new DevExpress.XtraEditors.LabelControl();
            this.lkpClienteNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClienteProcurar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpClienteTelefone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.pnlItemCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlItensGrid = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemAlterar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAlterar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlItensTotais = new DevExpress.XtraEditors.PanelControl();
            this.pnlDelivery = new DevExpress.XtraEditors.PanelControl();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.chkRetirarNoBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTransportador = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrFrete = new DevExpress.XtraEditors.LabelControl();
            this.pnlBalcao = new DevExpress.XtraEditors.PanelControl();
            this.chkPedidoParaViagem = new DevExpress.XtraEditors.CheckEdit();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotDesconto = new DevExpress.XtraEditors.LabelControl();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblTotPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotProdutos = new DevExpress.XtraEditors.LabelControl();
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnItensExcluidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgendar = new DevExpress.XtraEditors.SimpleButton();
            this.lblSenhaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.btnPedidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdutos = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastroCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtratoPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.pnlUltimosPedidos = new DevExpress.XtraEditors.PanelControl();
            this.grdUltimosPedidos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridUltimosPedidos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridUltimosPedidosIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.bsUltimosPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwUltimosPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUltPedidosDetalhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDetalhePedido = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUltPedidosData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltPedidosTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlUltimosProdutos = new DevExpress.XtraEditors.PanelControl();
            this.lblUltProdutos = new DevExpress.XtraEditors.LabelControl();
            this.pnlGridUltimosProdutos = new DevExpress.XtraEditors.PanelControl();
            this.grdUltimosProdutos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridUltimosProdutos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridUltimosProdutosIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwUltimosProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUltProdutosDetalhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDetalheProduto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUlt_ItemDescricaoExcecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUltDescricaoExcecoes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pnlTotaisUltPedidos = new DevExpress.XtraEditors.PanelControl();
            this.pnlQtdPedidos = new DevExpress.XtraEditors.PanelControl();
            this.lblUltPedidosQtde = new DevExpress.XtraEditors.LabelControl();
            this.lblUltimosPedidos = new DevExpress.XtraEditors.LabelControl();
            this.pnlItemTop = new DevExpress.XtraEditors.PanelControl();
            this.btnFidelidade = new DevExpress.XtraEditors.SimpleButton();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.lblItemQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.btnItemAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdicionarBalanca = new DevExpress.XtraEditors.SimpleButton();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlBotton = new DevExpress.XtraEditors.PanelControl();
            this.bsUltimosProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog4 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).BeginInit();
            this.pnlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClienteEndereco)).BeginInit();
            this.pnlClienteEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteEnderecoCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).BeginInit();
            this.pnlItemCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).BeginInit();
            this.pnlItensGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).BeginInit();
            this.pnlItensTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).BeginInit();
            this.pnlDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalcao)).BeginInit();
            this.pnlBalcao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoParaViagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosPedidos)).BeginInit();
            this.pnlUltimosPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosPedidos)).BeginInit();
            this.cmsGridUltimosPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalhePedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosProdutos)).BeginInit();
            this.pnlUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridUltimosProdutos)).BeginInit();
            this.pnlGridUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosProdutos)).BeginInit();
            this.cmsGridUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalheProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltDescricaoExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotaisUltPedidos)).BeginInit();
            this.pnlTotaisUltPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQtdPedidos)).BeginInit();
            this.pnlQtdPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).BeginInit();
            this.pnlItemTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosProdutos)).BeginInit();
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
            // pnlCliente
            // 
            this.pnlCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCliente.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCliente.Appearance.Options.UseBackColor = true;
            this.pnlCliente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCliente.Controls.Add(this.lblClienteNascimento);
            this.pnlCliente.Controls.Add(this.lblCliNascimento);
            this.pnlCliente.Controls.Add(this.btnMenu);
            this.pnlCliente.Controls.Add(this.lblClienteTelefones);
            this.pnlCliente.Controls.Add(this.lblCliTelefones);
            this.pnlCliente.Controls.Add(this.lblClienteEmail);
            this.pnlCliente.Controls.Add(this.lblCliEmail);
            this.pnlCliente.Controls.Add(this.pnlClienteEndereco);
            this.pnlCliente.Controls.Add(this.lblClienteCpf);
            this.pnlCliente.Controls.Add(this.lblCliCPF);
            this.pnlCliente.Controls.Add(this.lblClienteNome);
            this.pnlCliente.Controls.Add(this.lkpClienteNome);
            this.pnlCliente.Controls.Add(this.btnClienteProcurar);
            this.pnlCliente.Controls.Add(this.lkpClienteTelefone);
            this.pnlCliente.Controls.Add(this.lblCliente);
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCliente.Location = new System.Drawing.Point(0, 0);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(1004, 98);
            this.pnlCliente.TabIndex = 0;
            // 
            // lblClienteNascimento
            // 
            this.lblClienteNascimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteNascimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteNascimento.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteNascimento.Appearance.Options.UseFont = true;
            this.lblClienteNascimento.Appearance.Options.UseForeColor = true;
            this.lblClienteNascimento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblClienteNascimento.Location = new System.Drawing.Point(335, 77);
            this.lblClienteNascimento.Name = "lblClienteNascimento";
            this.lblClienteNascimento.Size = new System.Drawing.Size(295, 13);
            this.lblClienteNascimento.TabIndex = 17;
            this.lblClienteNascimento.Text = "01/01/1991";
            // 
            // lblCliNascimento
            // 
            this.lblCliNascimento.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCliNascimento.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliNascimento.Appearance.Options.UseFont = true;
            this.lblCliNascimento.Appearance.Options.UseForeColor = true;
            this.lblCliNascimento.Location = new System.Drawing.Point(231, 75);
            this.lblCliNascimento.Name = "lblCliNascimento";
            this.lblCliNascimento.Size = new System.Drawing.Size(101, 16);
            this.lblCliNascimento.TabIndex = 16;
            this.lblCliNascimento.Text = "Data Nascimento:";
            // 
            // btnMenu
            // 
            this.btnMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu.Appearance.Options.UseFont = true;
            this.btnMenu.DropDownControl = this.popMenu;
            this.btnMenu.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMenu.Location = new System.Drawing.Point(1, 1);
            this.btnMenu.MenuManager = this.barmMenu;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(99, 28);
            this.btnMenu.TabIndex = 13;
            this.btnMenu.TabStop = false;
            this.btnMenu.Text = "F12 - Menu";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popMenu
            // 
            this.popMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEntregador),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProcurarCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRetirarNoBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReiniciarSenhaBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAgendarPedido)});
            this.popMenu.Manager = this.barmMenu;
            this.popMenu.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popMenu.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popMenu.Name = "popMenu";
            this.popMenu.OptionsMultiColumn.ItemIndent = 5;
            // 
            // bbiSalvarPedido
            // 
            this.bbiSalvarPedido.Caption = "Salvar Pedido";
            this.bbiSalvarPedido.Id = 34;
            this.bbiSalvarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.bbiSalvarPedido.Name = "bbiSalvarPedido";
            this.bbiSalvarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalvarPedido_ItemClick);
            // 
            // bbiFaturarPedido
            // 
            this.bbiFaturarPedido.Caption = "Faturar Pedido";
            this.bbiFaturarPedido.Id = 35;
            this.bbiFaturarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F10));
            this.bbiFaturarPedido.Name = "bbiFaturarPedido";
            this.bbiFaturarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFaturarPedido_ItemClick);
            // 
            // bbiExtratoPedido
            // 
            this.bbiExtratoPedido.Caption = "Extrato Pedido";
            this.bbiExtratoPedido.Id = 56;
            this.bbiExtratoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.bbiExtratoPedido.Name = "bbiExtratoPedido";
            this.bbiExtratoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoPedido_ItemClick);
            // 
            // bbiCadastroCliente
            // 
            this.bbiCadastroCliente.Caption = "Cadastro de Cliente";
            this.bbiCadastroCliente.Id = 37;
            this.bbiCadastroCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.bbiCadastroCliente.Name = "bbiCadastroCliente";
            this.bbiCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCadastroCliente_ItemClick);
            // 
            // bbiProdutos
            // 
            this.bbiProdutos.Caption = "Listagem de Produtos";
            this.bbiProdutos.Id = 38;
            this.bbiProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.bbiProdutos.Name = "bbiProdutos";
            this.bbiProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProdutos_ItemClick);
            // 
            // bbiPedidos
            // 
            this.bbiPedidos.Caption = "Listagem de Pedidos (Pendentes)";
            this.bbiPedidos.Id = 39;
            this.bbiPedidos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.bbiPedidos.Name = "bbiPedidos";
            this.bbiPedidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPedidos_ItemClick);
            // 
            // bbiExecutarOperacaoProduto
            // 
            this.bbiExecutarOperacaoProduto.Caption = "Executar Operação Produto";
            this.bbiExecutarOperacaoProduto.Hint = "Executar operação sobre produto";
            this.bbiExecutarOperacaoProduto.Id = 42;
            this.bbiExecutarOperacaoProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.bbiExecutarOperacaoProduto.Name = "bbiExecutarOperacaoProduto";
            this.bbiExecutarOperacaoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExecutarOperacaoProduto_ItemClick);
            // 
            // bbiConfigurarBalancaTerminal
            // 
            this.bbiConfigurarBalancaTerminal.Caption = "Configurar Balança";
            this.bbiConfigurarBalancaTerminal.Id = 47;
            this.bbiConfigurarBalancaTerminal.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.bbiConfigurarBalancaTerminal.Name = "bbiConfigurarBalancaTerminal";
            this.bbiConfigurarBalancaTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarBalancaTerminal_ItemClick);
            // 
            // bbiConfigurarParametros
            // 
            this.bbiConfigurarParametros.Caption = "Configurar Parâmetros";
            this.bbiConfigurarParametros.Id = 46;
            this.bbiConfigurarParametros.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbiConfigurarParametros.Name = "bbiConfigurarParametros";
            this.bbiConfigurarParametros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarParametros_ItemClick);
            // 
            // bsiGaveta
            // 
            this.bsiGaveta.Caption = "Gaveta";
            this.bsiGaveta.Id = 58;
            this.bsiGaveta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaConfigurar)});
            this.bsiGaveta.Name = "bsiGaveta";
            // 
            // bbiGavetaAbrir
            // 
            this.bbiGavetaAbrir.Caption = "Abrir Gaveta";
            this.bbiGavetaAbrir.Id = 60;
            this.bbiGavetaAbrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            this.bbiGavetaAbrir.Name = "bbiGavetaAbrir";
            this.bbiGavetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaAbrir_ItemClick);
            // 
            // bbiGavetaConfigurar
            // 
            this.bbiGavetaConfigurar.Caption = "Configurar Gaveta";
            this.bbiGavetaConfigurar.Id = 59;
            this.bbiGavetaConfigurar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift));
            this.bbiGavetaConfigurar.Name = "bbiGavetaConfigurar";
            this.bbiGavetaConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaConfigurar_ItemClick);
            // 
            // bbiGerenciadorNFCe
            // 
            this.bbiGerenciadorNFCe.Caption = "Gerenciador NFC-e";
            this.bbiGerenciadorNFCe.Id = 33;
            this.bbiGerenciadorNFCe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.bbiGerenciadorNFCe.Name = "bbiGerenciadorNFCe";
            this.bbiGerenciadorNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFCe_ItemClick);
            // 
            // bbiObservacaoPedido
            // 
            this.bbiObservacaoPedido.Caption = "Observação Pedido";
            this.bbiObservacaoPedido.Id = 50;
            this.bbiObservacaoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.bbiObservacaoPedido.Name = "bbiObservacaoPedido";
            this.bbiObservacaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiObservacaoPedido_ItemClick);
            // 
            // bbiItensAgrupados
            // 
            this.bbiItensAgrupados.Caption = "Visualizar Produtos Agrupados";
            this.bbiItensAgrupados.Id = 43;
            this.bbiItensAgrupados.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.bbiItensAgrupados.Name = "bbiItensAgrupados";
            this.bbiItensAgrupados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensAgrupados_ItemClick);
            // 
            // bbiProduto
            // 
            this.bbiProduto.Caption = "Produto";
            this.bbiProduto.Id = 52;
            this.bbiProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.bbiProduto.Name = "bbiProduto";
            this.bbiProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProduto_ItemClick);
            // 
            // bbiEntregador
            // 
            this.bbiEntregador.Caption = "Entregador";
            this.bbiEntregador.Id = 48;
            this.bbiEntregador.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.bbiEntregador.Name = "bbiEntregador";
            this.bbiEntregador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEntregador_ItemClick);
            // 
            // bbiExtratoCliente
            // 
            this.bbiExtratoCliente.Caption = "Extrato de Cliente";
            this.bbiExtratoCliente.Id = 36;
            this.bbiExtratoCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6));
            this.bbiExtratoCliente.Name = "bbiExtratoCliente";
            this.bbiExtratoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoCliente_ItemClick);
            // 
            // bbiProcurarCliente
            // 
            this.bbiProcurarCliente.Caption = "Procurar Cliente";
            this.bbiProcurarCliente.Id = 49;
            this.bbiProcurarCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.bbiProcurarCliente.Name = "bbiProcurarCliente";
            this.bbiProcurarCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProcurarCliente_ItemClick);
            // 
            // bbiRetirarNoBalcao
            // 
            this.bbiRetirarNoBalcao.Caption = "Retirar no Balcão";
            this.bbiRetirarNoBalcao.Id = 51;
            this.bbiRetirarNoBalcao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.bbiRetirarNoBalcao.Name = "bbiRetirarNoBalcao";
            this.bbiRetirarNoBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRetirarNoBalcao_ItemClick);
            // 
            // bbiReiniciarSenhaBalcao
            // 
            this.bbiReiniciarSenhaBalcao.Caption = "Reiniciar Senha Balcão";
            this.bbiReiniciarSenhaBalcao.Id = 54;
            this.bbiReiniciarSenhaBalcao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.bbiReiniciarSenhaBalcao.Name = "bbiReiniciarSenhaBalcao";
            this.bbiReiniciarSenhaBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReiniciarSenhaBalcao_ItemClick);
            // 
            // bbiListagemPedidosGeral
            // 
            this.bbiListagemPedidosGeral.Caption = "Listagem de Pedidos (Geral)";
            this.bbiListagemPedidosGeral.Id = 55;
            this.bbiListagemPedidosGeral.Name = "bbiListagemPedidosGeral";
            this.bbiListagemPedidosGeral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiListagemPedidosGeral_ItemClick);
            // 
            // bbiAgendarPedido
            // 
            this.bbiAgendarPedido.Caption = "Agendar Pedido";
            this.bbiAgendarPedido.Id = 61;
            this.bbiAgendarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.bbiAgendarPedido.Name = "bbiAgendarPedido";
            this.bbiAgendarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgendarPedido_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.AllowCustomization = false;
            this.barmMenu.AllowMoveBarOnToolbar = false;
            this.barmMenu.DockingEnabled = false;
            this.barmMenu.DockWindowTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiMenu,
            this.bbiGerenciadorNFCe,
            this.bbiSalvarPedido,
            this.bbiFaturarPedido,
            this.bbiExtratoCliente,
            this.bbiCadastroCliente,
            this.bbiProdutos,
            this.bbiPedidos,
            this.bbiExecutarOperacaoProduto,
            this.bbiItensAgrupados,
            this.bbiConfigurarParametros,
            this.bbiConfigurarBalancaTerminal,
            this.bbiEntregador,
            this.bbiProcurarCliente,
            this.bbiObservacaoPedido,
            this.bbiRetirarNoBalcao,
            this.bbiProduto,
            this.bbiReiniciarSenhaBalcao,
            this.bbiListagemPedidosGeral,
            this.bbiExtratoPedido,
            this.bsiGaveta,
            this.bbiGavetaConfigurar,
            this.bbiGavetaAbrir,
            this.bbiAgendarPedido});
            this.barmMenu.MaxItemId = 62;
            this.barmMenu.ShowCloseButton = true;
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "Menu";
            this.bsiMenu.Id = 32;
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEntregador),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProcurarCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRetirarNoBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReiniciarSenhaBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // lblClienteTelefones
            // 
            this.lblClienteTelefones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteTelefones.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteTelefones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteTelefones.Appearance.Options.UseFont = true;
            this.lblClienteTelefones.Appearance.Options.UseForeColor = true;
            this.lblClienteTelefones.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblClienteTelefones.Location = new System.Drawing.Point(295, 59);
            this.lblClienteTelefones.Name = "lblClienteTelefones";
            this.lblClienteTelefones.Size = new System.Drawing.Size(335, 13);
            this.lblClienteTelefones.TabIndex = 10;
            this.lblClienteTelefones.Text = "11 5555-0100, 11 95555-0101";
            // 
            // lblCliTelefones
            // 
            this.lblCliTelefones.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCliTelefones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliTelefones.Appearance.Options.UseFont = true;
            this.lblCliTelefones.Appearance.Options.UseForeColor = true;
            this.lblCliTelefones.Location = new System.Drawing.Point(231, 58);
            this.lblCliTelefones.Name = "lblCliTelefones";
            this.lblCliTelefones.Size = new System.Drawing.Size(61, 16);
            this.lblCliTelefones.TabIndex = 9;
            this.lblCliTelefones.Text = "Telefones:";
            // 
            // lblClienteEmail
            // 
            this.lblClienteEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteEmail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteEmail.Appearance.Options.UseFont = true;
            this.lblClienteEmail.Appearance.Options.UseForeColor = true;
            this.lblClienteEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblClienteEmail.Location = new System.Drawing.Point(270, 42);
            this.lblClienteEmail.Name = "lblClienteEmail";
            this.lblClienteEmail.Size = new System.Drawing.Size(360, 13);
            this.lblClienteEmail.TabIndex = 8;
            this.lblClienteEmail.Text = "contato@loja.example";
            // 
            // lblCliEmail
            // 
            this.lblCliEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCliEmail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliEmail.Appearance.Options.UseFont = true;
            this.lblCliEmail.Appearance.Options.UseForeColor = true;
            this.lblCliEmail.Location = new System.Drawing.Point(231, 41);
            this.lblCliEmail.Name = "lblCliEmail";
            this.lblCliEmail.Size = new System.Drawing.Size(36, 16);
            this.lblCliEmail.TabIndex = 7;
            this.lblCliEmail.Text = "Email:";
            // 
            // pnlClienteEndereco
            // 
            this.pnlClienteEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClienteEndereco.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlClienteEndereco.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlClienteEndereco.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlClienteEndereco.Appearance.Options.UseBackColor = true;
            this.pnlClienteEndereco.Appearance.Options.UseBorderColor = true;
            this.pnlClienteEndereco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlClienteEndereco.Controls.Add(this.lblHoraPrevisao);
            this.pnlClienteEndereco.Controls.Add(this.edtPrevisaoTempo);
            this.pnlClienteEndereco.Controls.Add(this.lblPrevisao);
            this.pnlClienteEndereco.Controls.Add(this.btnEnderecoEntrega);
            this.pnlClienteEndereco.Controls.Add(this.edtClienteEnderecoCompleto);
            this.pnlClienteEndereco.Controls.Add(this.lblCliSaldoCC);
            this.pnlClienteEndereco.Controls.Add(this.lblCliSaldoCR);
            this.pnlClienteEndereco.Controls.Add(this.lblClienteSaldoCC);
            this.pnlClienteEndereco.Controls.Add(this.lblClienteSaldoCR);
            this.pnlClienteEndereco.Location = new System.Drawing.Point(636, 0);
            this.pnlClienteEndereco.Name = "pnlClienteEndereco";
            this.pnlClienteEndereco.Size = new System.Drawing.Size(368, 98);
            this.pnlClienteEndereco.TabIndex = 11;
            // 
            // lblHoraPrevisao
            // 
            this.lblHoraPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoraPrevisao.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHoraPrevisao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblHoraPrevisao.Appearance.Options.UseFont = true;
            this.lblHoraPrevisao.Appearance.Options.UseForeColor = true;
            this.lblHoraPrevisao.Location = new System.Drawing.Point(256, 8);
            this.lblHoraPrevisao.Name = "lblHoraPrevisao";
            this.lblHoraPrevisao.Size = new System.Drawing.Size(56, 19);
            this.lblHoraPrevisao.TabIndex = 22;
            this.lblHoraPrevisao.Text = "hh:mm";
            // 
            // edtPrevisaoTempo
            // 
            this.edtPrevisaoTempo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtPrevisaoTempo.Location = new System.Drawing.Point(212, 5);
            this.edtPrevisaoTempo.Name = "edtPrevisaoTempo";
            this.edtPrevisaoTempo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtPrevisaoTempo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtPrevisaoTempo.Properties.Appearance.Options.UseFont = true;
            this.edtPrevisaoTempo.Properties.Appearance.Options.UseForeColor = true;
            this.edtPrevisaoTempo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, edtPrevisaoTempo_Properties_Buttons_0_ImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), edtPrevisaoTempo_Properties_Buttons_0_Appearance, edtPrevisaoTempo_Properties_Buttons_0_AppearanceDisabled, edtPrevisaoTempo_Properties_Buttons_0_AppearanceFocused, edtPrevisaoTempo_Properties_Buttons_0_AppearancePressed, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPrevisaoTempo.Properties.DisplayFormat.FormatString = "N0";
            this.edtPrevisaoTempo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrevisaoTempo.Properties.EditFormat.FormatString = "N0";
            this.edtPrevisaoTempo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtPrevisaoTempo.Properties.Mask.EditMask = "n0";
            this.edtPrevisaoTempo.Size = new System.Drawing.Size(36, 26);
            this.edtPrevisaoTempo.StyleController = this.styleController;
            this.edtPrevisaoTempo.TabIndex = 21;
            this.edtPrevisaoTempo.Leave += new System.EventHandler(this.edtPrevisaoTempo_Leave);
            // 
            // lblPrevisao
            // 
            this.lblPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrevisao.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPrevisao.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrevisao.Appearance.Options.UseFont = true;
            this.lblPrevisao.Appearance.Options.UseForeColor = true;
            this.lblPrevisao.Location = new System.Drawing.Point(141, 8);
            this.lblPrevisao.Name = "lblPrevisao";
            this.lblPrevisao.Size = new System.Drawing.Size(65, 19);
            this.lblPrevisao.TabIndex = 20;
            this.lblPrevisao.Text = "Previsão:";
            // 
            // btnEnderecoEntrega
            // 
            this.btnEnderecoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnderecoEntrega.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnderecoEntrega.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEnderecoEntrega.Appearance.Options.UseBackColor = true;
            this.btnEnderecoEntrega.Appearance.Options.UseBorderColor = true;
            this.btnEnderecoEntrega.Appearance.Options.UseFont = true;
            this.btnEnderecoEntrega.Appearance.Options.UseForeColor = true;
            this.btnEnderecoEntrega.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEnderecoEntrega.Location = new System.Drawing.Point(8, 7);
            this.btnEnderecoEntrega.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnderecoEntrega.Name = "btnEnderecoEntrega";
            this.btnEnderecoEntrega.Size = new System.Drawing.Size(117, 22);
            this.btnEnderecoEntrega.TabIndex = 8;
            this.btnEnderecoEntrega.Tag = "-1";
            this.btnEnderecoEntrega.Text = "Endereço de entrega:";
            this.btnEnderecoEntrega.ToolTip = "Informar o endereço de entrega";
            this.btnEnderecoEntrega.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnderecoEntrega.Click += new System.EventHandler(this.btnEnderecoEntrega_Click);
            // 
            // edtClienteEnderecoCompleto
            // 
            this.edtClienteEnderecoCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.edtClienteEnderecoCompleto.EditValue = "RUA DAS FLORES, 100, SALA 10\r \n00000-000 - CENTRO\r\nCIDADE EXEMPLO - U" +
    "F";
            this.edtClienteEnderecoCompleto.Location = new System.Drawing.Point(8, 34);
            this.edtClienteEnderecoCompleto.Name = "edtClienteEnderecoCompleto";
            this.edtClienteEnderecoCompleto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
