/*
 * A Windows Forms screen centred on one person, with entry and exit tabs for note items, notes,
 * orders and payable or receivable entries, plus a credit analysis tab. When the form is first
 * shown, a positive _handlePessoa loads that person through EntityManagerBLL. AtualizarLayout then
 * restores each main grid's saved layout, hides every tab whose matching button is disabled, and
 * either fills the screen for the loaded person or leaves the user to pick one in lkpPessoa. The
 * picker's ellipsis button writes a chosen code into lkpPessoa, and its glyph button opens the
 * person behind the typed code. Leaving lkpPessoa runs the code-or-name lookup, and its result
 * goes through the same executarLookupPessoa routine as a preloaded person.
 */
using System;
using System.Windows.Forms;
using Zalneren.Component;
using NHibernate.Criterion;
using NHibernate;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Linq;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using DevExpress.XtraEditors.Controls;
using Zalneren.DAL;
using Zalneren.Entity.Procedures;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa : FormBase
    {
        #region Dados Iniciais

        /// <summary>
        /// Person handle the caller sets before showing the form. Only values above zero trigger a
        /// load in FormCentralPessoa_Shown; zero or a negative value leaves _pessoa null, so
        /// AtualizarLayout puts focus on lkpPessoa.
        /// </summary>
        public int _handlePessoa;
        /// <summary>
        /// Person loaded from _handlePessoa. It is assigned only in FormCentralPessoa_Shown,
        /// because lkpPessoa_Validated declares a local variable of the same name that hides this
        /// field.
        /// </summary>
        private Pessoas _pessoa;
        /// <summary>
        /// Per-direction result lists come in Entrada/Saida pairs that mirror the paired grids and
        /// binding sources below. Changing one side usually means changing its twin.
        /// </summary>
        private IList<ItensNota> _listaItensNotaEntrada;
        private IList<ItensNota> _listaItensNotaSaida;
        private IList<ItensNota> _listaItensDaNotaEntrada;
        private IList<ItensNota> _listaItensDaNotaSaida;
        private IList<Notas> _listaNotasEntrada;
        private IList<Notas> _listaNotasSaida;
        private IList<GPedidos> _listaPedidosEntrada;
        private IList<GPedidos> _listaPedidosSaida;
        private IList<GItensPed> _listaItensDoPedidoEntrada;
        private IList<GItensPed> _listaItensDoPedidoSaida;
        /// <summary>
        /// Both the payable and the receivable list hold rows of the same procedure result type, so
        /// each tab's grid columns bind to the same property names.
        /// </summary>
        private IList<p_ListaFinanceirosPorPessoaPeriodo> _listaContasPagar;
        private IList<p_ListaFinanceirosPorPessoaPeriodo> _listaContasReceber;

        #endregion

        #region Controles

        /// <summary>
        /// The constructor hands this bar panel to the base form as controlPermiteDireiroAcesso, so
        /// it must exist before that assignment runs.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Panel pnlPessoa;
        private System.Windows.Forms.Panel pnlCentral;
        /// <summary>
        /// The text is read as "code|rest". The glyph handler parses the part before the first '|'
        /// as an integer person code, and the ellipsis handler writes just the code.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        /// <summary>
        /// Start and end dates of the movement period. When a person is preloaded, focus lands on
        /// the start date so the user can go straight to the period.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit edtPeriodoIni;
        public DevExpress.XtraEditors.DateEdit edtPeriodoFim;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoAte;
        public DevExpress.XtraEditors.SimpleButton btnCarregar;
        private DevExpress.XtraEditors.GroupControl grpMovimentacoes;
        /// <summary>
        /// Tab control holding one page per movement kind plus tabAnalise. AtualizarLayout sets the
        /// visibility of each page, and FormCentralPessoa_Shown selects tabAnalise.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcMovimentacoes;
        private DevExpress.XtraTab.XtraTabPage tabItensNotaEntrada;
        private DevExpress.XtraTab.XtraTabPage tabNotasEntrada;
        private DevExpress.XtraTab.XtraTabPage tabPedidosEntrada;
        private DevExpress.XtraTab.XtraTabPage tabContasPagar;
        private System.Windows.Forms.BindingSource bsItensNotaEntrada;
        private System.Windows.Forms.BindingSource bsNotasEntrada;
        private DevExpress.XtraEditors.GroupControl gpbContasPagar;
        public DevExpress.XtraGrid.GridControl grdContasPagar;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewContasPagar;
        private DevExpress.XtraEditors.GroupControl gpbPedidosEntrada;
        public DevExpress.XtraGrid.GridControl grdPedidosEntrada;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidosEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarPedidoEntrada;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPedidosEntrada;
        private DevExpress.XtraEditors.GroupControl gpbNotasEntrada;
        public DevExpress.XtraGrid.GridControl grdNotasEntrada;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarNotasEntrada;
        private DevExpress.XtraEditors.SimpleButton btnConsultarNotaEntrada;
        private System.Windows.Forms.BindingSource bsPedidosEntrada;
        private System.Windows.Forms.BindingSource bsContasPagar;
        private DevExpress.XtraEditors.GroupControl gpbItensNotaEntrada;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarItensNotasEntrada;
        private DevExpress.XtraEditors.SimpleButton btnConsultarItemNotaEntrada;
        public DevExpress.XtraGrid.GridControl grdItensNotaEntrada;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensNotaEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidadeItemEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorItemEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        /// <summary>
        /// Each main grid has its own context menu with save, restore and export items. The names
        /// follow the pattern mni{Action}Grid{Grid}, so a new grid needs a matching set of items.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip cmsGridItensNotaEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridItensNotaEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridItensNotaEntrada;
        public System.Windows.Forms.ContextMenuStrip cmsGridNotasEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridNotasEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridNotasEntrada;
        public System.Windows.Forms.ContextMenuStrip cmsGridPedidosEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridPedidosEntrada;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridPedidosEntrada;
        public System.Windows.Forms.ContextMenuStrip cmsGridContasPagar;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridContasPagar;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridContasPagar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridContasPagar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridPedidosEntrada;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridItensNotaEntrada;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridNotasEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDtUltimaBaixa;
        /// <summary>
        /// The payable totals panel pairs fixed caption labels (lblTotal…) with value labels
        /// (lblTot…) for the open, settled and overall amounts. The receivable panel further down
        /// follows the same layout.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlTotalizacoesPagar;
        private DevExpress.XtraEditors.LabelControl lblTotPagarBaixado;
        private DevExpress.XtraEditors.LabelControl lblTotPagarAberto;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarAberto;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarBaixado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        protected DevExpress.XtraEditors.PanelControl pnlConsultaFinPagar;
        private DevExpress.XtraEditors.SimpleButton btnConsultarContasPagar;
        private DevExpress.XtraEditors.GroupControl grpItensNotaEntrada;
        public DevExpress.XtraGrid.GridControl grdItensDaNotaEntrada;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensDaNotaEntrada;
        private System.Windows.Forms.BindingSource bsItensDaNotaEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraEditors.GroupControl grpItensPedidoEntrada;
        public DevExpress.XtraGrid.GridControl grdItensDoPedidoEntrada;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensDoPedidoEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private System.Windows.Forms.BindingSource bsItensDoPedidoEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        /// <summary>
        /// Date editor used in-cell for the last-settlement date column of the payable grid.
        /// repositoryItemDtUltimaBaixaReceber plays the same role for the receivable grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDtUltimaBaixaPagar;
        private System.Windows.Forms.PictureBox pcbFotoPessoa;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoDe;
        private DevExpress.XtraEditors.GroupControl grpPeriodoMov;
        private DevExpress.XtraEditors.TextEdit edtTelefones;
        private DevExpress.XtraEditors.GroupControl grpPessoa;
        private DevExpress.XtraEditors.LabelControl lblTelefones;
        /// <summary>
        /// Tab-visibility switches. AtualizarLayout copies each button's Enabled state to its tab's
        /// PageVisible, so these buttons must already be enabled or disabled before the form is
        /// shown.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnPedidosSaida;
        private DevExpress.XtraEditors.SimpleButton btnPedidosEntrada;
        private DevExpress.XtraEditors.SimpleButton btnContasPagar;
        private DevExpress.XtraEditors.SimpleButton btnContasReceber;
        private DevExpress.XtraEditors.SimpleButton btnNotasSaida;
        private DevExpress.XtraEditors.SimpleButton btnNotasEntrada;
        private DevExpress.XtraEditors.SimpleButton btnProdutosSaida;
        private DevExpress.XtraEditors.SimpleButton btnProdutosEntrada;
        private DevExpress.XtraTab.XtraTabPage tabItensNotaSaida;
        private DevExpress.XtraTab.XtraTabPage tabNotasSaida;
        private DevExpress.XtraTab.XtraTabPage tabPedidosSaida;
        private DevExpress.XtraTab.XtraTabPage tabContasReceber;
        private DevExpress.XtraEditors.GroupControl gpbItensNotaSaida;
        public DevExpress.XtraGrid.GridControl grdItensNotaSaida;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensNotaSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidadeItemSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorItemSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarItensNotasSaida;
        private DevExpress.XtraEditors.SimpleButton btnConsultarItemNotaSaida;
        private System.Windows.Forms.BindingSource bsContasReceber;
        private System.Windows.Forms.BindingSource bsItensDaNotaSaida;
        private System.Windows.Forms.BindingSource bsItensDoPedidoSaida;
        private System.Windows.Forms.BindingSource bsItensNotaSaida;
        private System.Windows.Forms.BindingSource bsNotasSaida;
        private System.Windows.Forms.BindingSource bsPedidosSaida;
        public System.Windows.Forms.ContextMenuStrip cmsGridItensNotaSaida;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridItensNotaSaida;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridItensNotaSaida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridItensNotaSaida;
        public System.Windows.Forms.ContextMenuStrip cmsGridContasReceber;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridContasReceber;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridContasReceber;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridContasReceber;
        public System.Windows.Forms.ContextMenuStrip cmsGridNotasSaida;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridNotasSaida;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridNotasSaida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridNotasSaida;
        public System.Windows.Forms.ContextMenuStrip cmsGridPedidosSaida;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarGridPedidosSaida;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarGridPedidosSaida;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mniExportarGridPedidosSaida;
        private DevExpress.XtraEditors.GroupControl gpbNotasSaida;
        public DevExpress.XtraGrid.GridControl grdNotasSaida;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNotasSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraEditors.GroupControl grpItensNotaSaida;
        public DevExpress.XtraGrid.GridControl grdItensDaNotaSaida;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensDaNotaSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarNotasSaida;
        private DevExpress.XtraEditors.SimpleButton btnConsultarNotaSaida;
        private DevExpress.XtraEditors.GroupControl gpbPedidosSaida;
        public DevExpress.XtraGrid.GridControl grdPedidosSaida;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidosSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraEditors.GroupControl grpItensPedidoSaida;
        public DevExpress.XtraGrid.GridControl grdItensDoPedidoSaida;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItensDoPedidoSaida;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        protected DevExpress.XtraEditors.PanelControl pnlConsultarPedidoSaida;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPedidosSaida;
        private DevExpress.XtraEditors.GroupControl gpbContasReceber;
        public DevExpress.XtraGrid.GridControl grdContasReceber;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewContasReceber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDtUltimaBaixaReceber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraEditors.PanelControl pnlTotalizacoesReceber;
        protected DevExpress.XtraEditors.PanelControl pnlConsultaFinReceber;
        private DevExpress.XtraEditors.SimpleButton btnConsultarContasReceber;
        private DevExpress.XtraEditors.LabelControl lblTotalReceberBaixado;
        private DevExpress.XtraEditors.LabelControl lblTotalReceberAberto;
        private DevExpress.XtraEditors.LabelControl lblTotReceberAberto;
        private DevExpress.XtraEditors.LabelControl lblTotReceberBaixado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraEditors.LabelControl lblTotalReceberGeral;
        private DevExpress.XtraEditors.LabelControl lblTotReceberGeral;
        private DevExpress.XtraEditors.LabelControl lblTotalPagarGeral;
        private DevExpress.XtraEditors.LabelControl lblTotPagarGeral;
        /// <summary>
        /// Credit analysis page. Its visibility follows btnAnaliseCredito, and it is the page
        /// FormCentralPessoa_Shown selects after layout.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabAnalise;
        private DevExpress.XtraEditors.GroupControl gcConsultaSpc;
        public DevExpress.XtraGrid.GridControl gridControlPessoasSpc;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvPessoasSpc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        /// <summary>
        /// The credit limit group holds read-out editors for limit, overdue value, open accounts,
        /// open orders, orders awaiting acceptance and difference, along with text fields for
        /// financial status, block reason and overdue accounts.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcLimite;
        private System.Windows.Forms.BindingSource bsPessoasSpc;
        private DevExpress.XtraEditors.SimpleButton btnAnaliseCredito;
        private DevExpress.XtraEditors.SpinEdit edtLimiteCredito;
        private DevExpress.XtraEditors.LabelControl lblLimiteCredito;
        private DevExpress.XtraEditors.SpinEdit edtValorAtrasado;
        private DevExpress.XtraEditors.LabelControl lblValorAtrasado;
        private DevExpress.XtraEditors.SpinEdit edtContasAbertas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit edtPedidosAbertos;
        private DevExpress.XtraEditors.LabelControl lblPedidoAbertos;
        private DevExpress.XtraEditors.SpinEdit edtDiferenca;
        private DevExpress.XtraEditors.LabelControl lblDiferenca;
        private DevExpress.XtraEditors.LabelControl lblFinanceiro;
        private DevExpress.XtraEditors.LabelControl lblMotivoBloqueio;
        private DevExpress.XtraEditors.LabelControl lblContasVencidas;
        private DevExpress.XtraEditors.TextEdit edtFinanceiro;
        private DevExpress.XtraEditors.MemoEdit edtMotivoBloqueio;
        private DevExpress.XtraEditors.MemoEdit edtContasVencidas;
        private DevExpress.XtraEditors.SpinEdit edtPedidoAguardandoAceite;
        private DevExpress.XtraEditors.LabelControl lblPedidosAguardandoAceitacao;

        #endregion

        #region Propriedades

        /// <summary>
        /// Public flag, false by default. Code outside the form can set it before the form is
        /// shown.
        /// </summary>
        public bool _calculaPlugBot = false;

        #endregion

        #region Construtor

        /// <summary>
        /// The designer-built controls must exist before any field is used, so InitializeComponent
        /// runs first. Assigning panelControlBarra before that call would pass null to the base
        /// form.
        /// </summary>
        public FormCentralPessoa()
        {
            InitializeComponent();
            controlPermiteDireiroAcesso = panelControlBarra;
        }

        #endregion

        /// <summary>
        /// Shown fires once, after the form is first displayed, so the person load and the
        /// grid-layout restore run against controls that are already created and visible.
        /// </summary>
        private void FormCentralPessoa_Shown(object sender, EventArgs e)
        {
            // A non-positive handle skips the load and leaves _pessoa null. For example,
            // _handlePessoa = 0 means the user must choose a person, while _handlePessoa = 15
            // loads person 15 before the layout step.
            if (_handlePessoa > 0)
                _pessoa = new Zalneren.BLL.EntityManagerBLL().Load<Pessoas>((object)_handlePessoa);

            // Layout runs after the load because AtualizarLayout decides focus and initial filling
            // from whether _pessoa is null.
            AtualizarLayout();

            // Selecting the analysis tab comes last, after AtualizarLayout has set each page's
            // visibility.
            tbcMovimentacoes.SelectedTabPage = tabAnalise;
        }

        /// <summary>
        /// Order matters here. Saved grid layouts are restored first, tab visibility is then taken
        /// from the buttons, and the person lookup with focus placement runs last, so the filled
        /// grids already carry their restored columns.
        /// </summary>
        private void AtualizarLayout()
        {
            // Each view's layout is keyed by its own Name, so renaming a view in the designer
            // changes the key and its saved layout is no longer found. Eight views are restored
            // here. The item detail grids of a note or order and grdvPessoasSpc are not in this
            // list.
            grid_LoadConfXml(gridViewItensNotaEntrada, gridViewItensNotaEntrada.Name);
            grid_LoadConfXml(gridViewItensNotaSaida, gridViewItensNotaSaida.Name);
            grid_LoadConfXml(gridViewNotasEntrada, gridViewNotasEntrada.Name);
            grid_LoadConfXml(gridViewNotasSaida, gridViewNotasSaida.Name);
            grid_LoadConfXml(gridViewPedidosEntrada, gridViewPedidosEntrada.Name);
            grid_LoadConfXml(gridViewPedidosSaida, gridViewPedidosSaida.Name);
            grid_LoadConfXml(gridViewContasPagar, gridViewContasPagar.Name);
            grid_LoadConfXml(gridViewContasReceber, gridViewContasReceber.Name);

            // Each page mirrors its button's Enabled state. A button disabled before this point
            // hides its tab, and enabling it later does not show the tab again unless this method
            // runs again.
            tabItensNotaEntrada.PageVisible = btnProdutosEntrada.Enabled;
            tabItensNotaSaida.PageVisible = btnProdutosSaida.Enabled;
            tabNotasEntrada.PageVisible = btnNotasEntrada.Enabled;
            tabNotasSaida.PageVisible = btnNotasSaida.Enabled;
            tabPedidosEntrada.PageVisible = btnPedidosEntrada.Enabled;
            tabPedidosSaida.PageVisible = btnPedidosSaida.Enabled;
            tabContasPagar.PageVisible = btnContasPagar.Enabled;
            tabContasReceber.PageVisible = btnContasReceber.Enabled;
            tabAnalise.PageVisible = btnAnaliseCredito.Enabled;

            // With a preloaded person, the screen is filled at once and focus moves to the period
            // start. Without one, focus goes to the person picker so the user can pick a person.
            if (_pessoa != null)
            {
                executarLookupPessoa(_pessoa);
                edtPeriodoIni.Focus();
            }
            else
                lkpPessoa.Focus();
        }

        /// <summary>
        /// The ellipsis and glyph buttons are handled by two independent ifs. Any other button kind
        /// falls through both and does nothing.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Ellipsis opens the person search dialog and copies the chosen code back into
            // lkpPessoa.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var formpes = new FormPesPessoas())
                {
                    // The search form's inactive-person checkbox is hidden before the dialog
                    // opens, so the user cannot toggle it from this screen.
                    formpes.chkInativos.Visible = false;

                    // ShowDialog is modal, so the selection code below runs only after the search
                    // form closes. The using block then disposes the form.
                    formpes.ShowDialog();

                    // The selected code is read only when donotlookup is false. Otherwise _value
                    // stays null and lkpPessoa keeps its previous text.
                    object _value = null;
                    if (!formpes.donotlookup)
                        _value = formpes.GetValueSelectedByFieldName("codigo");

                    if (_value != null)
                    {
                        // Only the code is written, not the full "code|rest" text. Resolving it to
                        // a person is left to lkpPessoa_Validated.
                        lkpPessoa.Text = _value.ToString();
                    }
                }

                // Focus goes back to the picker whether or not a person was chosen, so its
                // Validated event, which resolves the code, runs when the user next leaves the
                // field.
                lkpPessoa.Focus();
            }

            // Glyph opens the person behind the typed code. An empty text does nothing.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                if (!string.IsNullOrEmpty(lkpPessoa.Text))
                {
                    // Only the segment before the first '|' is used. For example, "42|ABC" gives
                    // prop[0] = "42" and code 42, and a plain "42" gives the same result. Text
                    // whose first segment is not a valid integer makes Convert.ToInt32 throw
                    // FormatException.
                    string[] prop = lkpPessoa.Text.Split('|');

                    // The code is translated to a handle string through PessoasBLL. A null or
                    // empty result means no person matched, and nothing is opened.
                    var handle = (new PessoasBLL()).GetHandlePessoaPorCodigo(Convert.ToInt32(prop[0]));

                    if(!string.IsNullOrEmpty(handle))
                        PessoasUtil.ConsultarPessoa(handle);

                }
            }
        }

        /// <summary>
        /// Runs when focus leaves lkpPessoa after validation succeeds. A disabled or read-only
        /// picker keeps whatever person is already shown.
        /// </summary>
        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && lkpPessoa.Properties.ReadOnly == false)
            {
                // This local variable hides the _pessoa field, so the person found here is passed
                // on but never stored on the form.
                Pessoas _pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome", "");

                // The lookup result goes straight to executarLookupPessoa, the same routine
                // AtualizarLayout uses for a preloaded person, so both paths fill the screen the
                // same way.
                executarLookupPessoa(_pessoa);
            }
        }
    }
}
