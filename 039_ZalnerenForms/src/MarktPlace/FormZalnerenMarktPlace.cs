/*
 * Runs a product-browsing form that asks a RalriDex manager for companies, business lines, item
 * classifications and paged product lists, and shows the products as tiles. The Shown handler
 * loads the first page and the lookups. After that, every filter change or search button goes
 * through pesquisaItem, which restarts at page 1. The page buttons step ralriDexManager.Page by
 * one and repeat the same filtered request. The manager's Page and dadosRalriDex.ProdutoInfo are
 * the shared state: the page label and the next/previous checks read both, so they must be updated
 * together.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Nucleo.Forms.Util;
using Zalneren.Entity.RalriDex.Dto;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Util.Api.RalriDex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.MarktPlace
{
    public class FormZalnerenMarktPlace : FormBase
    {
        /// <summary>
        /// Holds the most recently loaded company list and product page. The page handlers read its
        /// ProdutoInfo.TotalPag to decide whether another page exists.
        /// </summary>
        private Zalneren.Entity.RalriDex.Dto.DadosRalriDex dadosRalriDex;
        /// <summary>
        /// Built once in the constructor with fixed connection arguments. Its Page property is the
        /// only record of which product page is currently shown.
        /// </summary>
        private readonly Zalneren.Util.Api.RalriDex.RalriDexManager ralriDexManager;

        private System.Windows.Forms.BindingSource bsEmpresas;
        /// <summary>
        /// The tile grid gridControl2 is bound to this source, so assigning a new product list to
        /// DataSource is all it takes to refresh the tiles.
        /// </summary>
        private System.Windows.Forms.BindingSource bsProdutos;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView2;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumn7;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraEditors.PanelControl pnlItensGrupos2Setas;
        private DevExpress.XtraEditors.SimpleButton btnItemPosterior;
        private DevExpress.XtraEditors.SimpleButton btnItensAnterior;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.GroupControl pnlLanctoDireita;
        private DevExpress.XtraEditors.PanelControl pnlItensLancados;
        private DevExpress.XtraGrid.GridControl grdPedidoItem;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewPedidoItem;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField6;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemDescricao;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemQuant;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemTotal;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemCancelado;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.PanelControl pnlItensPedidoSetas;
        private DevExpress.XtraEditors.SimpleButton btnItensPedidoRegAnterior;
        private DevExpress.XtraEditors.SimpleButton btnItensPedidoRegPosterior;
        private DevExpress.XtraEditors.PanelControl pnlItemLocalizar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        public DevExpress.XtraEditors.SimpleButton btnTecladoVirtual;
        private DevExpress.XtraEditors.LabelControl lblCodProduto;
        private DevExpress.XtraEditors.SidePanel sidePanel8;
        public DevExpress.XtraEditors.SimpleButton btnPesquisaItem;
        public DevExpress.XtraEditors.SimpleButton btnPedidos;
        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;
        public DevExpress.XtraEditors.SimpleButton btnSalvarPedido;
        /// <summary>
        /// Shows "current page / total pages", for example "2 / 5", and is rewritten after every
        /// successful product request.
        /// </summary>
        private System.Windows.Forms.Label lblPaginas;
        public DevExpress.XtraEditors.TextEdit txtPesquisaItem;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton btnItensPagPosterior;
        private DevExpress.XtraEditors.SimpleButton btnItensPagAnterior;
        private DevExpress.XtraEditors.SimpleButton btnProximaPagina;
        private DevExpress.XtraEditors.SimpleButton btnPaginaAnterior;
        private DevExpress.XtraEditors.LabelControl lblRegiao;
        private DevExpress.XtraEditors.LookUpEdit lkpEmpresa;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private DevExpress.XtraEditors.LookUpEdit lkpRamo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton btnLimparRamo;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraEditors.ButtonEdit edtClassificacao;
        private DevExpress.XtraEditors.LabelControl lblClassificacao;
        /// <summary>
        /// Container for the binding sources and behaviour manager created in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormZalnerenMarktPlace()
        {
            InitializeComponent();
            // Starts with an empty data holder; the Shown handler and later searches fill its
            // Empresas and ProdutoInfo.
            dadosRalriDex = new Zalneren.Entity.RalriDex.Dto.DadosRalriDex();
            ralriDexManager = new Zalneren.Util.Api.RalriDex.RalriDexManager("", "http://localhost:57427/", "integracao", "PASSWORD_PLACEHOLDER");
            
        }

        /// <summary>
        /// Runs once the form is first displayed and loads data in order: companies, then page 1 of
        /// products with no filters, then business lines only if both earlier loads produced data.
        /// </summary>
        private void FormTeste_Shown(object sender, EventArgs e)
        {
            // Page is set before the product request because the same value is passed as the page
            // argument and later shown in lblPaginas.
            ralriDexManager.Page = 1;
            var empresas = ralriDexManager.GetEmpresas();
            if (empresas.IsValid)
            {
                // The lookup shows each company's Nome and stores its Handle, which the search
                // handlers later cast to int as the company filter.
                lkpEmpresa.SetDataSource((List<Empresa>)empresas.Data, "Nome", "Handle");
                dadosRalriDex.Empresas = (List<Empresa>)empresas.Data;
            }

            var produtos = ralriDexManager.GetProdutos("", 0, 0, "", ralriDexManager.Page);
            if (produtos.IsValid)
            {
                dadosRalriDex.ProdutoInfo = (ProdutoInfo)produtos.Data;
            }

            // If either earlier request was not valid, its field is never assigned, and the method
            // stops here with a message, leaving the business-line lookup and the tiles empty.
            if (dadosRalriDex.Empresas == null || dadosRalriDex.ProdutoInfo == null)
            {
                ControlMessage.ShowMessage("Não existem registros para serem mostrados.");
                return;
            }
            else
            {
                var ClassificacaoAtividade = ralriDexManager.GetRamoAtividade();
                if (ClassificacaoAtividade.IsValid)
                {
                    // Business lines are bound with Descricao shown and Handle as value, matching
                    // the lookup's designer settings.
                    lkpRamo.SetDataSource((List<RamoAtividade>)ClassificacaoAtividade.Data, "Descricao", "Handle");
                }
                //Binding source de produtos na tile(esquerda)
                bsProdutos.DataSource = dadosRalriDex.ProdutoInfo.Produtos;
                lblPaginas.Text = $"{ralriDexManager.Page} / {dadosRalriDex.ProdutoInfo.TotalPag}";
            }
        }
        /// <summary>
        /// The button is hidden at design time. Its click only reveals the right-hand order panel
        /// sidePanel7, which also starts hidden.
        /// </summary>
        private void btnSalvarPedido_Click(object sender, EventArgs e)
        {
            sidePanel7.Visible = true;
        }
        private void label1_Click(object sender, EventArgs e)
        {

        }
        private void FormTeste_Load(object sender, EventArgs e)
        {

        }
        private void btnPesquisaItem_Click(object sender, EventArgs e)
        {
            pesquisaItem();
        }
        /// <summary>
        /// The four tile-navigation handlers move the selection within the product page already
        /// loaded in bsProdutos. They never call the server or change ralriDexManager.Page.
        /// </summary>
        private void btnItensPosterior_Click(object sender, EventArgs e)
        {
            tileView2.MoveNext();
        }
        private void btnItensAnterior_Click(object sender, EventArgs e)
        {
            tileView2.MovePrev();
        }
        private void btnItensPagPosterior_Click(object sender, EventArgs e)
        {
            tileView2.MoveNextPage();
        }
        private void btnItensPagAnterior_Click(object sender, EventArgs e)
        {
            tileView2.MovePrevPage();
        }
        /// <summary>
        /// Page only changes by one step at a time, so the test against TotalPag stops it
        /// at the last page.
        /// </summary>
        private void btnProximaPagina_Click(object sender, EventArgs e)
        {
            // Before any product list has loaded, the next-page button runs a fresh search instead
            // of paging.
            if (dadosRalriDex.ProdutoInfo == null)
            {
                pesquisaItem();
                return;
            }
            if (ralriDexManager.Page >= dadosRalriDex.ProdutoInfo.TotalPag)
            {

                ControlMessage.ShowMessageInformation("Você já está na última página.");
                return;
            }
            else
            {
                // Page is advanced before the request is made, and it is stepped back if the
                // request is not valid.
                ralriDexManager.Page = ralriDexManager.Page + 1;
                // Sends the current text, company, business line and classification filters. A
                // lookup with empty text contributes 0, otherwise its EditValue is cast to int.
                var produtos = ralriDexManager.GetProdutos(txtPesquisaItem.Text, (lkpEmpresa.Text == "" ? 0 : (int)lkpEmpresa.EditValue), (lkpRamo.Text == "" ? 0 : (int)lkpRamo.EditValue), edtClassificacao.Text, ralriDexManager.Page);
                if (!produtos.IsValid)
                {
                    ralriDexManager.Page = ralriDexManager.Page - 1;
                    ControlMessage.ShowMessageError("Erro ao pesquisar produtos.");
                    return;
                }
                else
                {
                    dadosRalriDex.ProdutoInfo = (ProdutoInfo)produtos.Data;
                    bsProdutos.DataSource = dadosRalriDex.ProdutoInfo.Produtos;
                    lblPaginas.Text = $"{ralriDexManager.Page} / {dadosRalriDex.ProdutoInfo.TotalPag}";

                }
            }
        }
        /// <summary>
        /// Mirrors btnProximaPagina: with Page 3, Page becomes 2 and page 2 is requested. If that
        /// request is not valid, Page goes back to 3 and the grid is left unchanged.
        /// </summary>
        private void btnPaginaAnterior_Click(object sender, EventArgs e)
        {
            // Page starts at 1 and only ever moves by one, so this equality check is enough to
            // stop at the first page.
            if (ralriDexManager.Page == 1)
            {

                ControlMessage.ShowMessageInformation("Você já está na primeira página.");
                return;
            }
            else
            {
                ralriDexManager.Page = ralriDexManager.Page - 1;
                var produtos = ralriDexManager.GetProdutos(txtPesquisaItem.Text, (lkpEmpresa.Text == "" ? 0 : (int)lkpEmpresa.EditValue), (lkpRamo.Text == "" ? 0 : (int)lkpRamo.EditValue), edtClassificacao.Text, ralriDexManager.Page);
                if (!produtos.IsValid)
                {
                    ralriDexManager.Page = ralriDexManager.Page + 1;
                    ControlMessage.ShowMessageError("Erro ao pesquisar produtos.");
                    return;
                }
                else
                {
                    dadosRalriDex.ProdutoInfo = (ProdutoInfo)produtos.Data;
                    bsProdutos.DataSource = dadosRalriDex.ProdutoInfo.Produtos;
                    lblPaginas.Text = $"{ralriDexManager.Page} / {dadosRalriDex.ProdutoInfo.TotalPag}";

                }
            }
        }

        /// <summary>
        /// Runs a filtered search that always requests page 1. It is shared by the search button,
        /// the company, business-line and classification change handlers, and the next-page button
        /// before any data exists.
        /// </summary>
        private void pesquisaItem()
        {
            // Empty lookups send 0, and the classification text is passed through as it is, empty
            // or not.
            var produtos = ralriDexManager.GetProdutos(txtPesquisaItem.Text, (lkpEmpresa.Text == "" ? 0 : (int)lkpEmpresa.EditValue), (lkpRamo.Text == "" ? 0 : (int)lkpRamo.EditValue), (edtClassificacao.Text == "" ? "" : edtClassificacao.Text), 1);

            if (!produtos.IsValid)
            {
                ControlMessage.ShowMessageError("Erro ao pesquisar produtos.");
                return;
            }
            else
            {
                // Page is reset only after a valid response. On failure the previous page number
                // and the previous tiles stay as they were.
                ralriDexManager.Page = 1;
                dadosRalriDex.ProdutoInfo = (ProdutoInfo)produtos.Data;
                //Binding source de produtos na tile(esquerda)
                bsProdutos.DataSource = dadosRalriDex.ProdutoInfo.Produtos;
                lblPaginas.Text = $"{ralriDexManager.Page} / {dadosRalriDex.ProdutoInfo.TotalPag}";
            }
        }
        /// <summary>
        /// Any change of company reruns the search from page 1 with all current filters applied.
        /// </summary>
        private void lkpEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            pesquisaItem();
        }
        /// <summary>
        /// Also fires when btnLimparRamo clears the value, so clearing the business line
        /// immediately refreshes the products without that filter.
        /// </summary>
        private void lkpRamo_EditValueChanged(object sender, EventArgs e)
        {
            pesquisaItem();
        }
        private void btnLimparRamo_Click(object sender, EventArgs e)
        {
            // Setting EditValue to null empties the lookup text (NullText is ""), so later
            // requests send 0 for the business line.
            lkpRamo.EditValue = null;
        }
        private void grdPedidoItem_Click(object sender, EventArgs e)
        {

        }
        private void lblRegiao_Click(object sender, EventArgs e)
        {

        }
        private void labelControl1_Click(object sender, EventArgs e)
        {

        }
        private void edtClassificacao_Click(object sender, EventArgs e)
        {

            // The selection dialog is created per click and disposed by the using block whether or
            // not the user confirms.
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(ItemClassificacao);
                // The classification list is fetched on every click. If that request is not valid,
                // the method returns before the dialog is shown.
                var classifitemMarketPlace = ralriDexManager.GetItemClassificacao();
                if (!classifitemMarketPlace.IsValid)
                {
                    ControlMessage.ShowMessageError("Erro ao pesquisar classificações.");
                    return;
                }
                frm._lista = (System.Collections.IEnumerable)classifitemMarketPlace.Data;
                frm._display = "Descricao";
                frm._value = "Handle";
                // The current editor text is passed in as the preselected values, and on OK the
                // dialog's updated selection replaces the text.
                frm._value_Selecionados = this.edtClassificacao.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                    this.edtClassificacao.Text = frm._value_Selecionados;
            }

        }

        private void edtClassificacao_EditValueChanged(object sender, EventArgs e)
        {
            pesquisaItem();
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top filter bar with company, business line, search text,
        /// classification and paging buttons; a tile grid on bsProdutos; a bottom tile-navigation
        /// bar; and a hidden right-hand order panel. Each tile places the photo on the left across
        /// three rows and the description, groups and value to its right. This method also wires
        /// every event handler above, including Shown and the EditValueChanged handlers that
        /// trigger searches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZalnerenMarktPlace));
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
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.bsEmpresas = new System.Windows.Forms.BindingSource(this.components);
            this.bsProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tileView2 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.btnLimparRamo = new DevExpress.XtraEditors.SimpleButton();
            this.lkpRamo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRegiao = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.btnProximaPagina = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaginaAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.txtPesquisaItem = new DevExpress.XtraEditors.TextEdit();
            this.btnPesquisaItem = new DevExpress.XtraEditors.SimpleButton();
            this.lblPaginas = new System.Windows.Forms.Label();
            this.sidePanel4 = new DevExpress.XtraEditors.SidePanel();
            this.pnlItensGrupos2Setas = new DevExpress.XtraEditors.PanelControl();
            this.btnItensPagPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensPagAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItemPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.sidePanel7 = new DevExpress.XtraEditors.SidePanel();
            this.pnlLanctoDireita = new DevExpress.XtraEditors.GroupControl();
            this.pnlItensLancados = new DevExpress.XtraEditors.PanelControl();
            this.grdPedidoItem = new DevExpress.XtraGrid.GridControl();
            this.layoutViewPedidoItem = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemDescricao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemQuant = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemTotal = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemCancelado = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlItensPedidoSetas = new DevExpress.XtraEditors.PanelControl();
            this.btnPedidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensPedidoRegAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensPedidoRegPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.pnlItemLocalizar = new DevExpress.XtraEditors.PanelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnTecladoVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.lblCodProduto = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel8 = new DevExpress.XtraEditors.SidePanel();
            this.sidePanel5 = new DevExpress.XtraEditors.SidePanel();
            this.sidePanel3 = new DevExpress.XtraEditors.SidePanel();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.edtClassificacao = new DevExpress.XtraEditors.ButtonEdit();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView2)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRamo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).BeginInit();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaItem.Properties)).BeginInit();
            this.sidePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrupos2Setas)).BeginInit();
            this.pnlItensGrupos2Setas.SuspendLayout();
            this.sidePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLanctoDireita)).BeginInit();
            this.pnlLanctoDireita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensLancados)).BeginInit();
            this.pnlItensLancados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensPedidoSetas)).BeginInit();
            this.pnlItensPedidoSetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemLocalizar)).BeginInit();
            this.pnlItemLocalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            this.sidePanel8.SuspendLayout();
            this.sidePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClassificacao.Properties)).BeginInit();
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
            // repositoryItemDescricao
            // 
            repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Foto";
            this.gridColumn7.FieldName = "Imagem";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descrição";
            this.gridColumn1.FieldName = "Descricao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Grupo1";
            this.gridColumn3.FieldName = "Grupo1.Nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Grupo2";
            this.gridColumn4.FieldName = "Grupo2.Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor";
            this.gridColumn6.FieldName = "Valor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsProdutos;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.gridControl2.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.tileView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(463, 536);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView2});
            // 
            // tileView2
            // 
            this.tileView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.tileView2.GridControl = this.gridControl2;
            this.tileView2.Name = "tileView2";
            this.tileView2.OptionsTiles.IndentBetweenGroups = 66;
            this.tileView2.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(12);
            this.tileView2.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView2.OptionsTiles.Padding = new System.Windows.Forms.Padding(9);
            this.tileView2.OptionsTiles.RowCount = 0;
            this.tileView2.TileColumns.Add(tableColumnDefinition1);
            this.tileView2.TileColumns.Add(tableColumnDefinition2);
            this.tileView2.TileColumns.Add(tableColumnDefinition3);
            this.tileView2.TileRows.Add(tableRowDefinition1);
            this.tileView2.TileRows.Add(tableRowDefinition2);
            this.tileView2.TileRows.Add(tableRowDefinition3);
            tableSpan1.RowSpan = 3;
            tableSpan2.ColumnIndex = 1;
            tableSpan2.ColumnSpan = 2;
            tableSpan3.ColumnIndex = 1;
            tableSpan3.ColumnSpan = 2;
            tableSpan3.RowIndex = 2;
            this.tileView2.TileSpans.Add(tableSpan1);
            this.tileView2.TileSpans.Add(tableSpan2);
            this.tileView2.TileSpans.Add(tableSpan3);
            tileViewItemElement1.Column = this.gridColumn7;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "gridColumn7";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Pressed.Options.UseFont = true;
            tileViewItemElement2.Appearance.Selected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement2.Column = this.gridColumn1;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "gridColumn1";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement3.Column = this.gridColumn3;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "gridColumn3";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement4.Column = this.gridColumn4;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "gridColumn4";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileViewItemElement5.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Hovered.Options.UseFont = true;
            tileViewItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Appearance.Selected.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement5.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement5.Column = this.gridColumn6;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 2;
            tileViewItemElement5.Text = "gridColumn6";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView2.TileTemplate.Add(tileViewItemElement1);
            this.tileView2.TileTemplate.Add(tileViewItemElement2);
            this.tileView2.TileTemplate.Add(tileViewItemElement3);
            this.tileView2.TileTemplate.Add(tileViewItemElement4);
            this.tileView2.TileTemplate.Add(tileViewItemElement5);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Desc Reduzida";
            this.gridColumn2.FieldName = "DescReduzida";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Grupo3";
            this.gridColumn5.FieldName = "Grupo3.Nome";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // sidePanel1
            // 
            this.sidePanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel1.Appearance.Options.UseBackColor = true;
            this.sidePanel1.Controls.Add(this.btnLimparRamo);
            this.sidePanel1.Controls.Add(this.lkpRamo);
            this.sidePanel1.Controls.Add(this.labelControl1);
            this.sidePanel1.Controls.Add(this.lkpEmpresa);
            this.sidePanel1.Controls.Add(this.lblRegiao);
            this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel1.Location = new System.Drawing.Point(0, 0);
            this.sidePanel1.Name = "sidePanel1";
            this.sidePanel1.Size = new System.Drawing.Size(301, 57);
            this.sidePanel1.TabIndex = 3;
            this.sidePanel1.Text = "sidePanel1";
            // 
            // btnLimparRamo
            // 
            this.btnLimparRamo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnLimparRamo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparRamo.Appearance.Options.UseBorderColor = true;
            this.btnLimparRamo.Appearance.Options.UseFont = true;
            this.btnLimparRamo.Appearance.Options.UseTextOptions = true;
            this.btnLimparRamo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLimparRamo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnLimparRamo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparRamo.ImageOptions.Image")));
            this.btnLimparRamo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimparRamo.Location = new System.Drawing.Point(273, 32);
            this.btnLimparRamo.Margin = new System.Windows.Forms.Padding(0);
            this.btnLimparRamo.Name = "btnLimparRamo";
            this.btnLimparRamo.Size = new System.Drawing.Size(17, 19);
            this.btnLimparRamo.TabIndex = 24;
            this.btnLimparRamo.TabStop = false;
            this.btnLimparRamo.Tag = "-1";
            this.btnLimparRamo.ToolTip = "Limpar valores do campo Ramo de atividade";
            this.btnLimparRamo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLimparRamo.Click += new System.EventHandler(this.btnLimparRamo_Click);
            // 
            // lkpRamo
            // 
            this.lkpRamo.Location = new System.Drawing.Point(73, 31);
            this.lkpRamo.Name = "lkpRamo";
            this.lkpRamo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRamo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpRamo.Properties.DisplayMember = "Descricao";
            this.lkpRamo.Properties.NullText = "";
            this.lkpRamo.Properties.ShowHeader = false;
            this.lkpRamo.Properties.ValueMember = "Handle";
            this.lkpRamo.Size = new System.Drawing.Size(197, 20);
            this.lkpRamo.StyleController = this.styleController;
            this.lkpRamo.TabIndex = 56;
            this.lkpRamo.ToolTip = "Ramos de Atividades da Empresa";
            this.lkpRamo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpRamo.EditValueChanged += new System.EventHandler(this.lkpRamo_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(25, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 16);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "Ramo :";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // lkpEmpresa
            // 
            this.lkpEmpresa.Location = new System.Drawing.Point(73, 5);
            this.lkpEmpresa.Name = "lkpEmpresa";
            this.lkpEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpEmpresa.Properties.DisplayMember = "Nome";
            this.lkpEmpresa.Properties.NullText = "";
            this.lkpEmpresa.Properties.ShowHeader = false;
            this.lkpEmpresa.Properties.ValueMember = "Handle";
            this.lkpEmpresa.Size = new System.Drawing.Size(217, 20);
            this.lkpEmpresa.StyleController = this.styleController;
            this.lkpEmpresa.TabIndex = 53;
            this.lkpEmpresa.ToolTip = "Empresas para selecionar";
            this.lkpEmpresa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpEmpresa.EditValueChanged += new System.EventHandler(this.lkpEmpresa_EditValueChanged);
            // 
            // lblRegiao
            // 
            this.lblRegiao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegiao.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblRegiao.Appearance.Options.UseFont = true;
            this.lblRegiao.Appearance.Options.UseForeColor = true;
            this.lblRegiao.Location = new System.Drawing.Point(8, 6);
            this.lblRegiao.Name = "lblRegiao";
            this.lblRegiao.Size = new System.Drawing.Size(59, 16);
            this.lblRegiao.TabIndex = 6;
            this.lblRegiao.Text = "Empresa :";
            this.lblRegiao.Click += new System.EventHandler(this.lblRegiao_Click);
            // 
            // sidePanel2
            // 
            this.sidePanel2.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel2.Appearance.Options.UseBackColor = true;
            this.sidePanel2.Controls.Add(this.edtClassificacao);
            this.sidePanel2.Controls.Add(this.lblClassificacao);
            this.sidePanel2.Controls.Add(this.btnProximaPagina);
            this.sidePanel2.Controls.Add(this.btnPaginaAnterior);
            this.sidePanel2.Controls.Add(this.txtPesquisaItem);
            this.sidePanel2.Controls.Add(this.sidePanel1);
            this.sidePanel2.Controls.Add(this.btnPesquisaItem);
            this.sidePanel2.Controls.Add(this.lblPaginas);
            this.sidePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sidePanel2.Location = new System.Drawing.Point(0, 0);
            this.sidePanel2.Name = "sidePanel2";
            this.sidePanel2.Size = new System.Drawing.Size(888, 58);
            this.sidePanel2.TabIndex = 4;
            this.sidePanel2.Text = "sidePanel2";
            // 
            // btnProximaPagina
            // 
            this.btnProximaPagina.Location = new System.Drawing.Point(729, 19);
            this.btnProximaPagina.Name = "btnProximaPagina";
            this.btnProximaPagina.Size = new System.Drawing.Size(79, 18);
            this.btnProximaPagina.TabIndex = 23;
            this.btnProximaPagina.Text = "Próxima Página";
            this.btnProximaPagina.ToolTipTitle = "Avançar para as próximas páginas de itens";
            this.btnProximaPagina.Click += new System.EventHandler(this.btnProximaPagina_Click);
            // 
            // btnPaginaAnterior
            // 
            this.btnPaginaAnterior.Location = new System.Drawing.Point(642, 19);
            this.btnPaginaAnterior.Name = "btnPaginaAnterior";
            this.btnPaginaAnterior.Size = new System.Drawing.Size(81, 18);
            this.btnPaginaAnterior.TabIndex = 22;
            this.btnPaginaAnterior.Text = "Página Anterior";
            this.btnPaginaAnterior.ToolTipTitle = "Retornar a página anterior dos itens";
            this.btnPaginaAnterior.Click += new System.EventHandler(this.btnPaginaAnterior_Click);
            // 
            // txtPesquisaItem
            // 
            this.txtPesquisaItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPesquisaItem.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPesquisaItem.Location = new System.Drawing.Point(314, 6);
            this.txtPesquisaItem.Margin = new System.Windows.Forms.Padding(0);
            this.txtPesquisaItem.Name = "txtPesquisaItem";
            this.txtPesquisaItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.txtPesquisaItem.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisaItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPesquisaItem.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtPesquisaItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPesquisaItem.ShowToolTips = false;
            this.txtPesquisaItem.Size = new System.Drawing.Size(216, 24);
            this.txtPesquisaItem.TabIndex = 21;
            this.txtPesquisaItem.ToolTipTitle = "Pesquisa relacionada a itens";
            // 
            // btnPesquisaItem
            // 
            this.btnPesquisaItem.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnPesquisaItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesquisaItem.Appearance.Options.UseBorderColor = true;
            this.btnPesquisaItem.Appearance.Options.UseFont = true;
            this.btnPesquisaItem.Appearance.Options.UseTextOptions = true;
            this.btnPesquisaItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPesquisaItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPesquisaItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaItem.ImageOptions.Image")));
            this.btnPesquisaItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPesquisaItem.Location = new System.Drawing.Point(530, 6);
            this.btnPesquisaItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnPesquisaItem.Name = "btnPesquisaItem";
            this.btnPesquisaItem.Size = new System.Drawing.Size(32, 25);
            this.btnPesquisaItem.TabIndex = 20;
            this.btnPesquisaItem.TabStop = false;
            this.btnPesquisaItem.Tag = "-1";
            this.btnPesquisaItem.ToolTip = "Botão para pesquisar itens";
            this.btnPesquisaItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPesquisaItem.Click += new System.EventHandler(this.btnPesquisaItem_Click);
            // 
            // lblPaginas
            // 
            this.lblPaginas.AutoSize = true;
            this.lblPaginas.BackColor = System.Drawing.Color.Transparent;
            this.lblPaginas.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaginas.ForeColor = System.Drawing.Color.White;
            this.lblPaginas.Location = new System.Drawing.Point(578, 20);
            this.lblPaginas.Name = "lblPaginas";
            this.lblPaginas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPaginas.Size = new System.Drawing.Size(58, 16);
            this.lblPaginas.TabIndex = 2;
            this.lblPaginas.Text = "Páginas";
            this.lblPaginas.Click += new System.EventHandler(this.label1_Click);
            // 
            // sidePanel4
            // 
            this.sidePanel4.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel4.Appearance.Options.UseBackColor = true;
            this.sidePanel4.Controls.Add(this.pnlItensGrupos2Setas);
            this.sidePanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel4.Location = new System.Drawing.Point(179, 594);
            this.sidePanel4.Name = "sidePanel4";
            this.sidePanel4.Size = new System.Drawing.Size(709, 47);
            this.sidePanel4.TabIndex = 5;
            this.sidePanel4.Text = "sidePanel4";
            // 
            // pnlItensGrupos2Setas
            // 
            this.pnlItensGrupos2Setas.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlItensGrupos2Setas.Appearance.Options.UseBackColor = true;
            this.pnlItensGrupos2Setas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensPagPosterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensPagAnterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensAnterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItemPosterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnSalvarPedido);
            this.pnlItensGrupos2Setas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensGrupos2Setas.Location = new System.Drawing.Point(0, -17);
            this.pnlItensGrupos2Setas.Name = "pnlItensGrupos2Setas";
            this.pnlItensGrupos2Setas.Size = new System.Drawing.Size(709, 64);
            this.pnlItensGrupos2Setas.TabIndex = 59;
            // 
            // btnItensPagPosterior
            // 
            this.btnItensPagPosterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensPagPosterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItensPagPosterior.ImageOptions.SvgImage")));
            this.btnItensPagPosterior.Location = new System.Drawing.Point(149, 19);
            this.btnItensPagPosterior.Name = "btnItensPagPosterior";
            this.btnItensPagPosterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPagPosterior.TabIndex = 9;
            this.btnItensPagPosterior.ToolTip = "Avançar para a o fim da página";
            this.btnItensPagPosterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensPagPosterior.Click += new System.EventHandler(this.btnItensPagPosterior_Click);
            // 
            // btnItensPagAnterior
            // 
            this.btnItensPagAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensPagAnterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItensPagAnterior.ImageOptions.SvgImage")));
            this.btnItensPagAnterior.Location = new System.Drawing.Point(0, 19);
            this.btnItensPagAnterior.Name = "btnItensPagAnterior";
            this.btnItensPagAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPagAnterior.TabIndex = 8;
            this.btnItensPagAnterior.ToolTip = "Voltar para a página anterior";
            this.btnItensPagAnterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensPagAnterior.Click += new System.EventHandler(this.btnItensPagAnterior_Click);
            // 
            // btnItensAnterior
            // 
            this.btnItensAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnItensAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensAnterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItensAnterior.ImageOptions.SvgImage")));
            this.btnItensAnterior.Location = new System.Drawing.Point(50, 19);
            this.btnItensAnterior.Name = "btnItensAnterior";
            this.btnItensAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensAnterior.TabIndex = 4;
            this.btnItensAnterior.ToolTip = "Voltar para o registro anterior";
            this.btnItensAnterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensAnterior.Click += new System.EventHandler(this.btnItensAnterior_Click);
            // 
            // btnItemPosterior
            // 
            this.btnItemPosterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnItemPosterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItemPosterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItemPosterior.ImageOptions.SvgImage")));
            this.btnItemPosterior.Location = new System.Drawing.Point(100, 19);
            this.btnItemPosterior.Name = "btnItemPosterior";
            this.btnItemPosterior.Size = new System.Drawing.Size(49, 45);
            this.btnItemPosterior.TabIndex = 5;
            this.btnItemPosterior.ToolTip = "Avançar para o próximo registro";
            this.btnItemPosterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItemPosterior.Click += new System.EventHandler(this.btnItensPosterior_Click);
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarPedido.Appearance.Options.UseFont = true;
            this.btnSalvarPedido.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSalvarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarPedido.ImageOptions.Image")));
            this.btnSalvarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSalvarPedido.Location = new System.Drawing.Point(200, 19);
            this.btnSalvarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(62, 45);
            this.btnSalvarPedido.TabIndex = 7;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "Adicionar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvarPedido.Visible = false;
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // sidePanel7
            // 
            this.sidePanel7.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel7.Appearance.Options.UseBackColor = true;
            this.sidePanel7.Controls.Add(this.pnlLanctoDireita);
            this.sidePanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel7.Location = new System.Drawing.Point(642, 58);
            this.sidePanel7.Name = "sidePanel7";
            this.sidePanel7.Size = new System.Drawing.Size(246, 536);
            this.sidePanel7.TabIndex = 7;
            this.sidePanel7.Text = "sidePanel7";
            this.sidePanel7.Visible = false;
            // 
            // pnlLanctoDireita
            // 
            this.pnlLanctoDireita.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLanctoDireita.AppearanceCaption.Options.UseFont = true;
            this.pnlLanctoDireita.AutoSize = true;
            this.pnlLanctoDireita.Controls.Add(this.pnlItensLancados);
            this.pnlLanctoDireita.Controls.Add(this.pnlItemLocalizar);
            this.pnlLanctoDireita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLanctoDireita.Location = new System.Drawing.Point(1, 0);
            this.pnlLanctoDireita.Name = "pnlLanctoDireita";
            this.pnlLanctoDireita.Size = new System.Drawing.Size(245, 536);
            this.pnlLanctoDireita.TabIndex = 2;
            this.pnlLanctoDireita.Text = "PRODUTOS LANÇADOS";
            // 
            // pnlItensLancados
            // 
            this.pnlItensLancados.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensLancados.Controls.Add(this.grdPedidoItem);
            this.pnlItensLancados.Controls.Add(this.pnlItensPedidoSetas);
            this.pnlItensLancados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensLancados.Location = new System.Drawing.Point(2, 64);
            this.pnlItensLancados.Name = "pnlItensLancados";
            this.pnlItensLancados.Size = new System.Drawing.Size(241, 470);
            this.pnlItensLancados.TabIndex = 1;
            // 
            // grdPedidoItem
            // 
            this.grdPedidoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidoItem.Location = new System.Drawing.Point(0, 0);
            this.grdPedidoItem.MainView = this.layoutViewPedidoItem;
            this.grdPedidoItem.Name = "grdPedidoItem";
            this.grdPedidoItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3,
            repositoryItemDescricao,
            this.repositoryItemMemoEdit4});
            this.grdPedidoItem.Size = new System.Drawing.Size(241, 425);
            this.grdPedidoItem.TabIndex = 4;
            this.grdPedidoItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewPedidoItem});
            this.grdPedidoItem.Click += new System.EventHandler(this.grdPedidoItem_Click);
            // 
            // layoutViewPedidoItem
            // 
            this.layoutViewPedidoItem.CardCaptionFormat = "{1}";
            this.layoutViewPedidoItem.CardMinSize = new System.Drawing.Size(215, 72);
            this.layoutViewPedidoItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumn3,
            this.layoutViewColumnItemDescricao,
            this.layoutViewColumnItemQuant,
            this.layoutViewColumnItemTotal,
            this.layoutViewColumnItemCancelado});
            this.layoutViewPedidoItem.GridControl = this.grdPedidoItem;
            this.layoutViewPedidoItem.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField4,
            this.layoutViewField6,
            this.layoutViewField_layoutViewColumn2});
            this.layoutViewPedidoItem.Name = "layoutViewPedidoItem";
            this.layoutViewPedidoItem.OptionsBehavior.Editable = false;
            this.layoutViewPedidoItem.OptionsCustomization.AllowFilter = false;
            this.layoutViewPedidoItem.OptionsCustomization.AllowSort = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupCardCaptions = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupCardIndents = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupCards = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupFields = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupHiddenItems = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupLayout = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupLayoutTreeView = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowGroupView = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowResetShrinkButtons = false;
            this.layoutViewPedidoItem.OptionsCustomization.ShowSaveLoadLayoutButtons = false;
            this.layoutViewPedidoItem.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewPedidoItem.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutViewPedidoItem.OptionsView.PartialCardsSimpleScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.layoutViewPedidoItem.OptionsView.ShowCardCaption = false;
            this.layoutViewPedidoItem.OptionsView.ShowCardExpandButton = false;
            this.layoutViewPedidoItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.layoutViewPedidoItem.OptionsView.ShowHeaderPanel = false;
            this.layoutViewPedidoItem.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewPedidoItem.TemplateCard = this.layoutViewCard3;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "Controle";
            this.layoutViewColumn1.FieldName = "Handle";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField4;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField4
            // 
            this.layoutViewField4.EditorPreferredWidth = 20;
            this.layoutViewField4.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField4.Name = "layoutViewField4";
            this.layoutViewField4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField4.Size = new System.Drawing.Size(206, 72);
            this.layoutViewField4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumn3.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.layoutViewColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumn3.Caption = "Código";
            this.layoutViewColumn3.ColumnEdit = this.repositoryItemMemoEdit4;
            this.layoutViewColumn3.FieldName = "IteHandle.Codigo";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField6;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.LinesCount = 2;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // layoutViewField6
            // 
            this.layoutViewField6.EditorPreferredWidth = 20;
            this.layoutViewField6.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField6.Name = "layoutViewField6";
            this.layoutViewField6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField6.Size = new System.Drawing.Size(206, 72);
            this.layoutViewField6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField6.TextVisible = false;
            // 
            // layoutViewColumnItemDescricao
            // 
            this.layoutViewColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemDescricao.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnItemDescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnItemDescricao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnItemDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.layoutViewColumnItemDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnItemDescricao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnItemDescricao.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutViewColumnItemDescricao.Caption = "Descrição";
            this.layoutViewColumnItemDescricao.ColumnEdit = repositoryItemDescricao;
            this.layoutViewColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.layoutViewColumnItemDescricao.LayoutViewField = this.layoutViewField5;
            this.layoutViewColumnItemDescricao.Name = "layoutViewColumnItemDescricao";
            this.layoutViewColumnItemDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField5
            // 
            this.layoutViewField5.EditorPreferredWidth = 215;
            this.layoutViewField5.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField5.Name = "layoutViewField5";
            this.layoutViewField5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField5.Size = new System.Drawing.Size(284, 37);
            this.layoutViewField5.StartNewLine = true;
            this.layoutViewField5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField5.TextVisible = false;
            // 
            // layoutViewColumnItemQuant
            // 
            this.layoutViewColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemQuant.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemQuant.AppearanceHeader.Options.UseFont = true;
            this.layoutViewColumnItemQuant.Caption = "Qtde";
            this.layoutViewColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.layoutViewColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.layoutViewColumnItemQuant.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnItemQuant.Name = "layoutViewColumnItemQuant";
            this.layoutViewColumnItemQuant.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 69;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 37);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(133, 24);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutViewColumnItemTotal
            // 
            this.layoutViewColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutViewColumnItemTotal.AppearanceHeader.Options.UseFont = true;
            this.layoutViewColumnItemTotal.Caption = "Total";
            this.layoutViewColumnItemTotal.DisplayFormat.FormatString = "c2";
            this.layoutViewColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.layoutViewColumnItemTotal.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumnItemTotal.Name = "layoutViewColumnItemTotal";
            this.layoutViewColumnItemTotal.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 110;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(133, 37);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(151, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn5.TextVisible = false;
            // 
            // layoutViewColumnItemCancelado
            // 
            this.layoutViewColumnItemCancelado.Caption = "Cancelado";
            this.layoutViewColumnItemCancelado.DisplayFormat.FormatString = "N03";
            this.layoutViewColumnItemCancelado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnItemCancelado.FieldName = "_Cancelado";
            this.layoutViewColumnItemCancelado.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnItemCancelado.Name = "layoutViewColumnItemCancelado";
            this.layoutViewColumnItemCancelado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 41);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(284, 20);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewCard3
            // 
            this.layoutViewCard3.CustomizationFormText = "TemplateCard";
            this.layoutViewCard3.GroupBordersVisible = false;
            this.layoutViewCard3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField5,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5});
            this.layoutViewCard3.Name = "layoutViewCard3";
            this.layoutViewCard3.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewCard3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCard3.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // pnlItensPedidoSetas
            // 
            this.pnlItensPedidoSetas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensPedidoSetas.Controls.Add(this.btnPedidos);
            this.pnlItensPedidoSetas.Controls.Add(this.btnFaturarPedido);
            this.pnlItensPedidoSetas.Controls.Add(this.btnItensPedidoRegAnterior);
            this.pnlItensPedidoSetas.Controls.Add(this.btnItensPedidoRegPosterior);
            this.pnlItensPedidoSetas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensPedidoSetas.Location = new System.Drawing.Point(0, 425);
            this.pnlItensPedidoSetas.Name = "pnlItensPedidoSetas";
            this.pnlItensPedidoSetas.Size = new System.Drawing.Size(241, 45);
            this.pnlItensPedidoSetas.TabIndex = 5;
            // 
            // btnPedidos
            // 
            this.btnPedidos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPedidos.Appearance.Options.UseFont = true;
            this.btnPedidos.Appearance.Options.UseTextOptions = true;
            this.btnPedidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPedidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPedidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPedidos.ImageOptions.Image")));
            this.btnPedidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPedidos.Location = new System.Drawing.Point(170, 0);
            this.btnPedidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(71, 45);
            this.btnPedidos.TabIndex = 13;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "Pedidos";
            this.btnPedidos.ToolTip = "Abrir listagem de pedidos";
            this.btnPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFaturarPedido.Appearance.Options.UseFont = true;
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFaturarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturarPedido.ImageOptions.Image")));
            this.btnFaturarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFaturarPedido.Location = new System.Drawing.Point(100, 0);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(70, 45);
            this.btnFaturarPedido.TabIndex = 12;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "Finalizar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // btnItensPedidoRegAnterior
            // 
            this.btnItensPedidoRegAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPedidoRegAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensPedidoRegAnterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItensPedidoRegAnterior.ImageOptions.SvgImage")));
            this.btnItensPedidoRegAnterior.Location = new System.Drawing.Point(50, 0);
            this.btnItensPedidoRegAnterior.Name = "btnItensPedidoRegAnterior";
            this.btnItensPedidoRegAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPedidoRegAnterior.TabIndex = 1;
            this.btnItensPedidoRegAnterior.ToolTip = "Avançar para o registro anterior";
            this.btnItensPedidoRegAnterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // btnItensPedidoRegPosterior
            // 
            this.btnItensPedidoRegPosterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPedidoRegPosterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnItensPedidoRegPosterior.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnItensPedidoRegPosterior.ImageOptions.SvgImage")));
            this.btnItensPedidoRegPosterior.Location = new System.Drawing.Point(0, 0);
            this.btnItensPedidoRegPosterior.Name = "btnItensPedidoRegPosterior";
            this.btnItensPedidoRegPosterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPedidoRegPosterior.TabIndex = 0;
            this.btnItensPedidoRegPosterior.ToolTip = "Avançar para o regitro posterior";
            this.btnItensPedidoRegPosterior.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // pnlItemLocalizar
            // 
            this.pnlItemLocalizar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlItemLocalizar.Appearance.Options.UseFont = true;
            this.pnlItemLocalizar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemLocalizar.Controls.Add(this.lkpItem);
            this.pnlItemLocalizar.Controls.Add(this.btnTecladoVirtual);
            this.pnlItemLocalizar.Controls.Add(this.lblCodProduto);
            this.pnlItemLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemLocalizar.Location = new System.Drawing.Point(2, 23);
            this.pnlItemLocalizar.Name = "pnlItemLocalizar";
            this.pnlItemLocalizar.Size = new System.Drawing.Size(241, 41);
            this.pnlItemLocalizar.TabIndex = 0;
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(66, 7);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Appearance.Options.UseFont = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Properties.MaxLength = 14;
            this.lkpItem.Size = new System.Drawing.Size(140, 26);
            this.lkpItem.TabIndex = 14;
            this.lkpItem.ToolTip = "Digite o código ou barra do produto a lançar";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // btnTecladoVirtual
            // 
            this.btnTecladoVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTecladoVirtual.Appearance.Options.UseFont = true;
            this.btnTecladoVirtual.Appearance.Options.UseTextOptions = true;
            this.btnTecladoVirtual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTecladoVirtual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTecladoVirtual.ImageOptions.Image")));
            this.btnTecladoVirtual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTecladoVirtual.Location = new System.Drawing.Point(207, 6);
            this.btnTecladoVirtual.Margin = new System.Windows.Forms.Padding(0);
            this.btnTecladoVirtual.Name = "btnTecladoVirtual";
            this.btnTecladoVirtual.Size = new System.Drawing.Size(32, 28);
            this.btnTecladoVirtual.TabIndex = 15;
            this.btnTecladoVirtual.TabStop = false;
            this.btnTecladoVirtual.Tag = "-1";
            this.btnTecladoVirtual.ToolTip = "Abrir o teclado virtual do Windows";
            this.btnTecladoVirtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblCodProduto
            // 
            this.lblCodProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodProduto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCodProduto.Appearance.Options.UseFont = true;
            this.lblCodProduto.Appearance.Options.UseForeColor = true;
            this.lblCodProduto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodProduto.Location = new System.Drawing.Point(5, 11);
            this.lblCodProduto.Name = "lblCodProduto";
            this.lblCodProduto.Size = new System.Drawing.Size(59, 20);
            this.lblCodProduto.TabIndex = 13;
            this.lblCodProduto.Text = "Código:";
            // 
            // sidePanel8
            // 
            this.sidePanel8.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel8.Appearance.Options.UseBackColor = true;
            this.sidePanel8.Controls.Add(this.sidePanel5);
            this.sidePanel8.Controls.Add(this.sidePanel7);
            this.sidePanel8.Controls.Add(this.sidePanel4);
            this.sidePanel8.Controls.Add(this.sidePanel3);
            this.sidePanel8.Controls.Add(this.sidePanel2);
            this.sidePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel8.Location = new System.Drawing.Point(0, 0);
            this.sidePanel8.Name = "sidePanel8";
            this.sidePanel8.Size = new System.Drawing.Size(888, 641);
            this.sidePanel8.TabIndex = 8;
            this.sidePanel8.Text = "sidePanel8";
            // 
            // sidePanel5
            // 
            this.sidePanel5.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel5.Appearance.Options.UseBackColor = true;
            this.sidePanel5.Controls.Add(this.gridControl2);
            this.sidePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel5.Location = new System.Drawing.Point(179, 58);
            this.sidePanel5.Name = "sidePanel5";
            this.sidePanel5.Size = new System.Drawing.Size(463, 536);
            this.sidePanel5.TabIndex = 6;
            this.sidePanel5.Text = "sidePanel5";
            // 
            // sidePanel3
            // 
            this.sidePanel3.Appearance.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.sidePanel3.Appearance.Options.UseBackColor = true;
            this.sidePanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel3.Location = new System.Drawing.Point(0, 58);
            this.sidePanel3.Name = "sidePanel3";
            this.sidePanel3.Size = new System.Drawing.Size(179, 583);
            this.sidePanel3.TabIndex = 57;
            this.sidePanel3.Text = "sidePanel3";
            // 
            // edtClassificacao
            // 
            this.edtClassificacao.Location = new System.Drawing.Point(406, 33);
            this.edtClassificacao.Name = "edtClassificacao";
            this.edtClassificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtClassificacao.Size = new System.Drawing.Size(156, 20);
            this.edtClassificacao.StyleController = this.styleController;
            this.edtClassificacao.TabIndex = 25;
            this.edtClassificacao.EditValueChanged += new System.EventHandler(this.edtClassificacao_EditValueChanged);
            this.edtClassificacao.Click += new System.EventHandler(this.edtClassificacao_Click);
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblClassificacao.Appearance.Options.UseForeColor = true;
            this.lblClassificacao.Location = new System.Drawing.Point(315, 36);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(88, 13);
            this.lblClassificacao.TabIndex = 24;
            this.lblClassificacao.Text = "Class. MarktPlace:";
            // 
            // FormZalnerenMarktPlace
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 641);
            this.Controls.Add(this.sidePanel8);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormZalnerenMarktPlace";
            this.Text = "Zalneren MarktPlace";
            this.Load += new System.EventHandler(this.FormTeste_Load);
            this.Shown += new System.EventHandler(this.FormTeste_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView2)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            this.sidePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRamo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmpresa.Properties)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            this.sidePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaItem.Properties)).EndInit();
            this.sidePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrupos2Setas)).EndInit();
            this.pnlItensGrupos2Setas.ResumeLayout(false);
            this.sidePanel7.ResumeLayout(false);
            this.sidePanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLanctoDireita)).EndInit();
            this.pnlLanctoDireita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensLancados)).EndInit();
            this.pnlItensLancados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensPedidoSetas)).EndInit();
            this.pnlItensPedidoSetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemLocalizar)).EndInit();
            this.pnlItemLocalizar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            this.sidePanel8.ResumeLayout(false);
            this.sidePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClassificacao.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
