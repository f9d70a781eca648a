/*
 * Holds the state of a Windows Forms maintenance screen built on FormMan: lists of note entities
 * (items, complements, ICMS, parcels, abatements, sellers, framing items, orders and five kinds of
 * referenced notes), single NotaNfe and NotaCte objects, integer handles and parcel values,
 * parameter settings, and the DevExpress editors, grids, binding sources, tab pages and context
 * menus of the screen. Only fields are declared here, so every value starts at its C# default
 * (null for references and strings, 0 for numbers, false for bools) until some member assigns it.
 * Three of the entity lists have a twin of the same element type with a BD suffix, kept as a
 * separate field.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Component;
using Zalneren.DAL;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using log4net;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan
    {
        /// <summary>
        /// Public and not readonly, so any code holding a reference to the form can read or replace
        /// this string at any time; it stays null until something sets it.
        /// </summary>
        public string _modeloTelaNota;
        /// <summary>
        /// Public, writable field of type Integracoes; it is null until assigned, so any reader has
        /// to allow for a form on which it was never set.
        /// </summary>
        public Integracoes _integracao;

        //coleções para receber os valores da tabela de item de nota fiscal
        private IList<ItensNota> _itensNota;
        //coleções para receber os valores da tabela de complemento de nota fiscal
        private IList<NotasComplemento> _notaCompl;
        //coleções para receber os valores da tabela de nota fiscal de ICMS
        private IList<NotaIcms> _notaIcms;
        /// <summary>
        /// A second list of NotaIcms kept apart from _notaIcms; since these are two distinct
        /// fields, assigning one never changes the other, though both refer to the same list object
        /// if one is assigned from the other.
        /// </summary>
        private IList<NotaIcms> _notaIcmsBD;
        //coleções para receber os valores da tabela de parcelas do nota fiscal
        private IList<NotaParc> _notaParc;
        //coleções para receber os valores da tabela de abatimentos do nota fiscal
        private IList<NotaAbatimento> _notaAbatimento;
        /// <summary>
        /// Twin of _notaAbatimento with the same element type; as with the ICMS pair, each field is
        /// assigned on its own and starts null.
        /// </summary>
        private IList<NotaAbatimento> _notaAbatimentoBD;
        //coleções para receber os valores da tabela de vendedores do nota fiscal
        private IList<NotaVendedor> _notaVendedor;
        /// <summary>
        /// Twin of _notaVendedor with the same element type, null until assigned, independent of
        /// _notaVendedor as a field.
        /// </summary>
        private IList<NotaVendedor> _notaVendedorBD;
        //coleções para receber os valores da tabela de itens de enquadramento
        private IList<EnquadramentoItens> contasItem;
        /// <summary>
        /// Holds NotaPedido entries; private like the other entity lists, so only members of this
        /// class can fill it, and it is null until they do.
        /// </summary>
        private IList<NotaPedido> _notaPedido;
        //COLEÇÕES PARA RECEBER O VALORES DAS REFERENCIADAS
        private IList<NotaReferenciada> _notaRefNFe, _notaRefNF, _notaRefNFP, _notaRefCTe, _notaRefECF;

        //COLEÇÕES PARA RECEBER O VALORES DAS NOTAS FISCAIS ELETRÔNICAS E INFORMACOES DO TRANSPORTE
        private NotaNfe _notaNfe = null;
        /// <summary>
        /// The explicit null here is the same value a reference field gets by default, so _notaNfe
        /// and _notaCte both start null whether or not the initializer is written.
        /// </summary>
        private NotaCte _notaCte = null;

        //COLEÇÕES PARA RECEPERAR OS DADOS DAS TELAS DE PARCELAS
        int _HandleCondicao;
        /// <summary>
        /// No access modifier, so these handles, like _HandleCondicao before them, are private by
        /// default; each is an int and reads 0 until assigned.
        /// </summary>
        int _HandlePessoa, _HandleLocalRetirada, _HandleLocalEntrega, _HandleTipoNota, _HandleTransp, _HandleNotaRef;
        /// <summary>
        /// A decimal field starts at 0m, so reading it before any assignment gives zero rather than
        /// failing.
        /// </summary>
        decimal _Total;
        /// <summary>
        /// Starts as null, not as an empty string, so calling a string method on it before it is
        /// assigned throws NullReferenceException.
        /// </summary>
        string _parcDocumento;
        /// <summary>
        /// These three parcel values are ints starting at 0, while their companions _parcDocumento
        /// and _parcPortador are strings starting at null.
        /// </summary>
        int _parcTipoDocumento, _parcAcrescimo, _parcBanco;
        string _parcPortador;
        /// <summary>
        /// Another implicitly private int handle, 0 until assigned.
        /// </summary>
        int _HandleFilial;

        /// <summary>
        /// A single Transportadoras object rather than a list; null until assigned.
        /// </summary>
        private Transportadoras _transportadoras;
        /// <summary>
        /// The bool settings start false, so whatever they switch on stays off until they are set
        /// to true.
        /// </summary>
        private bool _paramValidaNotaEntrada;
        private bool _paramGravarFantasiaObsAuto;
        private bool _paramGravarVendedorObsAuto;
        private bool _paramGravarPedidoObsAuto;
        private bool _paramAgruparItensFaturarPedidoF6;
        /// <summary>
        /// Unlike the bool settings around it, this and the next three settings are strings, so
        /// their effect depends on the text stored in them, and each is null until assigned.
        /// </summary>
        private string _paramTotalizarPeso;
        private string _paramTotalizarVolume;
        private string _paramReplicaPesObs;
        private string _paramArredondarVolumeItens;
        /// <summary>
        /// Back to bool settings, false by default like the ones above.
        /// </summary>
        private bool _paramDeduzirImpostosNota;
        private bool _paramDesconsiderarNotaSemFinanceiroCaixa;
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it; its Current
        /// item and Position decide what bound editors show, and it holds no data until its
        /// DataSource is set.
        /// </summary>
        private BindingSource bsNotas;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time, chosen through SelectedTabPage or
        /// SelectedTabPageIndex; the tab pages declared below are separate fields of type
        /// XtraTabPage.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl pgcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabNotaFiscal;
        private GroupBox gpbNotaFiscal;
        private DevExpress.XtraTab.XtraTabPage tabNota;
        private DevExpress.XtraEditors.LabelControl lblNtaSerie;
        private DevExpress.XtraEditors.LabelControl lblNtaNumero;
        private DevExpress.XtraEditors.TextEdit edtNtaNumero;
        private GroupBox gpbNotaDatas;
        /// <summary>
        /// A DateEdit keeps its value in EditValue, which is null when the editor is cleared, so an
        /// empty date is not the same as a default DateTime.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtDtEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataEmissao;
        private DevExpress.XtraEditors.LabelControl lblHrEmissao;
        private DevExpress.XtraEditors.DateEdit edtDtSaida;
        private DevExpress.XtraEditors.LabelControl lblDtSaida;
        /// <summary>
        /// A TimeEdit also carries a DateTime in EditValue but shows and edits only its time-of-day
        /// part, so emission date and emission time live in two separate editors here.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit edtHrEmissao;
        private DevExpress.XtraEditors.TimeEdit edtHrSaida;
        private DevExpress.XtraEditors.LabelControl lblHrSaida;
        private GroupBox gpbNatOperacao;
        private DevExpress.XtraEditors.TextEdit edtCfopDescricao;
        private DevExpress.XtraEditors.TextEdit edtCfopSubst;
        private DevExpress.XtraEditors.TextEdit edtCfop;
        private DevExpress.XtraEditors.LabelControl lblCfopIssqn;
        private DevExpress.XtraEditors.LabelControl lblCfopSubst;
        private DevExpress.XtraEditors.LabelControl lblCfop;
        private DevExpress.XtraEditors.TextEdit edtCfopIssqnDescricao;
        private DevExpress.XtraEditors.TextEdit edtCfopSubstDescricao;
        private DevExpress.XtraEditors.TextEdit edtCfopIssqn;
        private DevExpress.XtraEditors.TextEdit edtChave;
        private DevExpress.XtraEditors.LabelControl lblChave;
        private DevExpress.XtraTab.XtraTabPage tabTransporte;
        private DevExpress.XtraTab.XtraTabPage tabOutros;
        private GroupBox gpbFrete;
        /// <summary>
        /// A SpinEdit exposes its number through Value as a decimal, so these freight amounts and
        /// rates are held as decimals, not doubles.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtFreteAliq;
        private DevExpress.XtraEditors.SpinEdit edtFreteVlrIPI;
        private DevExpress.XtraEditors.SpinEdit edtFreteValor;
        private DevExpress.XtraEditors.LabelControl lblFreteAliq;
        private DevExpress.XtraEditors.LabelControl lblFreteVlrIPI;
        private DevExpress.XtraEditors.LabelControl lblFreteValor;
        private GroupBox gpbVolumes;
        /// <summary>
        /// Quantity and weights are SpinEdits holding decimals, while number, brand and species of
        /// the volumes below are plain TextEdits holding text.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtVolQuantidade;
        private DevExpress.XtraEditors.LabelControl lblVolEspecie;
        private DevExpress.XtraEditors.LabelControl lblVolMarca;
        private DevExpress.XtraEditors.LabelControl lblVolQuantidade;
        private DevExpress.XtraEditors.SpinEdit edtVolPesoBruto;
        private DevExpress.XtraEditors.SpinEdit edtVolPesoLiquido;
        private DevExpress.XtraEditors.LabelControl lblVolPesoBruto;
        private DevExpress.XtraEditors.LabelControl lblVolPesoLiquido;
        private DevExpress.XtraEditors.LabelControl lblVolNumero;
        private DevExpress.XtraEditors.TextEdit edtVolNumero;
        private DevExpress.XtraEditors.TextEdit edtVolMarca;
        private DevExpress.XtraEditors.TextEdit edtVolEspecie;
        private GroupBox gpbTransportadora;
        private DevExpress.XtraEditors.TextEdit edtTranspUF;
        private DevExpress.XtraEditors.LabelControl lblTranspCidade;
        private DevExpress.XtraEditors.TextEdit edtTranspCidade;
        private DevExpress.XtraEditors.LabelControl lblTranspUF;
        private DevExpress.XtraEditors.TextEdit edtTranspPlaca;
        private DevExpress.XtraEditors.LabelControl lblTranspPlaca;
        private DevExpress.XtraEditors.TextEdit edtTranspEndereco;
        private DevExpress.XtraEditors.LabelControl lblTranspEndereco;
        private DevExpress.XtraEditors.LabelControl lblTransportadora;
        /// <summary>
        /// Declared as ComboBoxEdit despite the lkp prefix: its choices come from Properties.Items
        /// and its EditValue is the chosen item or typed text, with no ValueMember or DisplayMember
        /// mapping as a LookUpEdit has.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpTransportadora;
        private DevExpress.XtraEditors.TextEdit edtTranspPlacaUF;
        private DevExpress.XtraEditors.LabelControl lblTranspPlacaUF;
        private DevExpress.XtraEditors.TextEdit edtTranspIE;
        private DevExpress.XtraEditors.LabelControl lblTranspIE;
        private DevExpress.XtraEditors.TextEdit edtTranspCnpj;
        private DevExpress.XtraEditors.LabelControl lblTranspCnpj;
        private DevExpress.XtraEditors.LabelControl lblTranspRedespacho;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTranspRedespacho;
        private GroupBox gpbFreteSituacao;
        /// <summary>
        /// A RadioGroup stores the chosen option in EditValue and its position in SelectedIndex,
        /// which is -1 when EditValue matches none of its items.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgFreteSituacao;
        private DevExpress.XtraEditors.LabelControl lblNrCarga;
        private DevExpress.XtraEditors.TextEdit edtNrCarga;
        private GroupBox gpbFretePago;
        private DevExpress.XtraEditors.RadioGroup rdgFretePago;
        /// <summary>
        /// Four more BindingSources, each with its own current position, so moving through one
        /// bound list does not move the others.
        /// </summary>
        private BindingSource bsComplemento;
        private BindingSource bsIcms;
        private BindingSource bsParcelas;
        private BindingSource bsItens;
        private GroupBox gpbTributacao;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach this grid and its
        /// view directly; the GridControl is the container, while row, column and selection
        /// operations belong to the GridView.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdNotaIcms;
        public GridView grdvwNotaIcms;
        /// <summary>
        /// Columns with generated numeric names; what each one shows is set by its FieldName and
        /// caption, not by the name of the field.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GroupBox gpbTrib2;
        private DevExpress.XtraEditors.LabelControl lblCofinsSuframa;
        private DevExpress.XtraEditors.LabelControl lblIcmsSuframa;
        private DevExpress.XtraEditors.LabelControl lblIcmsBaseSubst;
        private DevExpress.XtraEditors.SpinEdit edtCofinsSuframa;
        private DevExpress.XtraEditors.SpinEdit edtPisSuframa;
        private DevExpress.XtraEditors.SpinEdit edtCofinsValor;
        private DevExpress.XtraEditors.SpinEdit edtPisValor;
        private DevExpress.XtraEditors.LabelControl lblCofinsValor;
        /// <summary>
        /// These ICMS, PIS and COFINS amounts are all SpinEdits, so each holds a decimal in Value.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtIcmsIsento;
        private DevExpress.XtraEditors.LabelControl lblIcmsOutros;
        private DevExpress.XtraEditors.SpinEdit edtIcmsOutros;
        private DevExpress.XtraEditors.SpinEdit edtIcmsRetido;
        private DevExpress.XtraEditors.SpinEdit edtIcmsSuframa;
        private DevExpress.XtraEditors.SpinEdit edtIcmsBaseSubst;
        private DevExpress.XtraEditors.LabelControl lblIcmsRetido;
        private DevExpress.XtraEditors.LabelControl lblPisValor;
        private DevExpress.XtraEditors.LabelControl lblIcmsIsento;
        private GroupBox gpbTrib1;
        private DevExpress.XtraEditors.SpinEdit edtIcmsBase;
        private DevExpress.XtraEditors.SpinEdit edtIcmsValor;
        private DevExpress.XtraEditors.SpinEdit edtIpiValor;
        private DevExpress.XtraEditors.LabelControl lblTotalTrib;
        private DevExpress.XtraEditors.LabelControl lblValorIpi;
        /// <summary>
        /// A MemoEdit accepts multi-line text, unlike the four single-line TextEdits that follow
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.TextEdit edtObs4;
        private DevExpress.XtraEditors.TextEdit edtObs3;
        private DevExpress.XtraEditors.TextEdit edtObs2;
        private DevExpress.XtraEditors.TextEdit edtObs1;
        private GroupBox gpbParcelas;
        /// <summary>
        /// Public grid and view pair for the parcels, reachable from outside the form like the ICMS
        /// grid.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdParcelas;
        public GridView grdvwParcelas;
        private GridColumn gridColumn14;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        /// <summary>
        /// PanelControl and GroupBox fields are containers only; they hold no value of their own.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlNota;
        private GroupBox gpbNota;
        private DevExpress.XtraEditors.TextEdit edtPesUF;
        private DevExpress.XtraEditors.LabelControl lblPesCidade;
        private DevExpress.XtraEditors.LabelControl lblPesTelefone;
        private DevExpress.XtraEditors.TextEdit edtPesCidade;
        private DevExpress.XtraEditors.LabelControl lblPesUF;
        private DevExpress.XtraEditors.TextEdit edtPesBairro;
        private DevExpress.XtraEditors.LabelControl lblPesBairro;
        private DevExpress.XtraEditors.TextEdit edtPesTelefone;
        private DevExpress.XtraEditors.TextEdit edtPesInscEst;
        private DevExpress.XtraEditors.LabelControl lblPesInscEst;
        private DevExpress.XtraEditors.LabelControl lblPesEndereco;
        private DevExpress.XtraEditors.LabelControl lblPesConta;
        private DevExpress.XtraEditors.TextEdit edtPesCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblPesCnpjCpf;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        /// <summary>
        /// Unlike most lkp fields here, this is a real LookUpEdit: it lists rows from
        /// Properties.DataSource and maps shown text to a key through DisplayMember and
        /// ValueMember, so its EditValue is the key, not the text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        /// <summary>
        /// ComboBoxEdit with the cbb prefix; like the lkp combo boxes it draws its choices from
        /// Properties.Items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtDtDigitacao;
        private DevExpress.XtraEditors.LabelControl lblDtDigitacao;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.LabelControl lblOS;
        private DevExpress.XtraEditors.SpinEdit edtOS;
        private DevExpress.XtraEditors.LabelControl lblControle;
        private DevExpress.XtraEditors.TextEdit edtHandle;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        private GroupBox gpbItens;
        /// <summary>
        /// Public grid and view for the note items; gridColumnQuantidade and gridColumnValor below
        /// are the only item columns named after their content.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdItens;
        public GridView grdvwItens;
        private GridColumn gridColumn16;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumnQuantidade;
        private GridColumn gridColumnValor;
        private GridColumn gridColumn11;
        private GridColumn gridColumn15;
        /// <summary>
        /// Total of the items held as a decimal in a SpinEdit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtTotalItens;
        private DevExpress.XtraEditors.LabelControl lblTotalItens;
        private GroupBox gpbNotaReferenciada;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNtaReferenciada;
        private DevExpress.XtraEditors.LabelControl lblNtaReferenc;
        private GroupBox gpbTotaisServicos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Service totals, product totals and overall note totals below are all SpinEdits, so every
        /// amount in these groups is a decimal.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtServDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtServDesconto;
        private DevExpress.XtraEditors.SpinEdit edtServTotal;
        private DevExpress.XtraEditors.SpinEdit edtServSubtotal;
        private DevExpress.XtraEditors.LabelControl lblServDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblServSubtotal;
        private GroupBox gpbTotaisProdutos;
        private DevExpress.XtraEditors.LabelControl lblProdDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtProdDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtProdDesconto;
        private DevExpress.XtraEditors.SpinEdit edtProdAcrescimo;
        private DevExpress.XtraEditors.SpinEdit edtProdTotal;
        private DevExpress.XtraEditors.SpinEdit edtProdSubTotal;
        private DevExpress.XtraEditors.LabelControl lblProdDesconto;
        private DevExpress.XtraEditors.LabelControl lblProdTotal;
        private DevExpress.XtraEditors.LabelControl lblProdAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblProdSubTotal;
        private GroupBox gpbServProd;
        private DevExpress.XtraEditors.SpinEdit edtTotalSuframa;
        private DevExpress.XtraEditors.SpinEdit edtTotalNota;
        private DevExpress.XtraEditors.SpinEdit edtTotalAbatimento;
        private DevExpress.XtraEditors.LabelControl lblSuframa;
        private DevExpress.XtraEditors.LabelControl lblTotalNota;
        private DevExpress.XtraEditors.LabelControl lblAbatimento;
        /// <summary>
        /// A ButtonEdit is a text editor with embedded buttons that raise ButtonClick, unlike the
        /// plain TextEdits around it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtPesEnderecoCompleto;
        private DevExpress.XtraEditors.TextEdit edtNtaSerie;
        private DevExpress.XtraEditors.TextEdit edtPesNome;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        /// <summary>
        /// Public buttons, so code outside the form can enable, hide or click them.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnIncluirItemNota;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemNota;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemNota;
        private GroupBox grpAbatimentos;
        private BindingSource bsNotaAbatimento;
        private BindingSource bsNotaVendedor;
        private DevExpress.XtraEditors.LabelControl lblPisSuframa;
        public DevExpress.XtraGrid.GridControl grdVendedores;
        public GridView grdvwVendedores;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        /// <summary>
        /// A GridView field with no GridControl of the same name; a GridControl can own several
        /// views, with one of them set as MainView.
        /// </summary>
        private GridView gridView4;
        public DevExpress.XtraEditors.PanelControl pnlManutVendedores;
        public DevExpress.XtraEditors.SimpleButton btnExcluirNtaVend;
        public DevExpress.XtraEditors.SimpleButton btnAlterarNtaVend;
        public DevExpress.XtraEditors.SimpleButton btnIncluirNtaVend;
        /// <summary>
        /// Public grid and view for abatements, paired with the public buttons further down.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdAbatimentos;
        public GridView grdvwAbatimentos;
        private GridColumn gridColumn18;
        private GridColumn gridColumn17;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        /// <summary>
        /// Another GridView field with no matching GridControl name, like gridView4.
        /// </summary>
        private GridView gridView2;
        public DevExpress.XtraEditors.PanelControl pnlManutAbatimentos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirAbatimento;
        public DevExpress.XtraEditors.SimpleButton btnAlterarAbatimento;
        public DevExpress.XtraEditors.SimpleButton btnIncluirAbatimento;
        /// <summary>
        /// A ComboBoxEdit, so its EditValue is an item or text rather than a mapped key.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpPesConta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private GridColumn gridColumnHandle;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarImpostos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirTodosItensNota;
        private DevExpress.XtraEditors.PanelControl plnAbatimentoVendedor;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        /// <summary>
        /// This context menu is public, while cmsGridItens below is private; each ToolStripMenuItem
        /// acts only when its Click is handled.
        /// </summary>
        public ContextMenuStrip cmsGridAbat;
        private ToolStripMenuItem mniGridAbatSalvarLayout;
        private ToolStripMenuItem mniGridAbatRestaurarLayout;
        /// <summary>
        /// Private context menu whose items are the ToolStripMenuItem and ToolStripSeparator fields
        /// that follow.
        /// </summary>
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItemDuplicar;
        /// <summary>
        /// ISS base, value and rate are SpinEdits, so all three hold decimals.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtIssBase;
        private GroupBox gpbISSQN;
        private DevExpress.XtraEditors.SpinEdit edtIssValor;
        private DevExpress.XtraEditors.SpinEdit edtIssAliq;
        private DevExpress.XtraEditors.TextEdit edtRntc;
        private DevExpress.XtraEditors.LabelControl lblRntc;
        private ToolStripMenuItem mniGridItemExportarExcel;
        private DevExpress.XtraTab.XtraTabPage tabInfImportacaoExportacao;
        private DevExpress.XtraEditors.SpinEdit edtTotalII;
        private DevExpress.XtraEditors.LabelControl lblTotalII;
        /// <summary>
        /// Public button, reachable from outside the form like the other SimpleButtons.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnAplicarII;
        private GroupBox gpbADI;
        private DevExpress.XtraEditors.LabelControl lblNfeI28cFabricante;
        private DevExpress.XtraEditors.TextEdit edtNfeI28cFabricante;
        private DevExpress.XtraEditors.TextEdit edtNfeI26nAdicao;
        private DevExpress.XtraEditors.LabelControl lblNfeI26nAdicao;
        private GroupBox gpbDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI24cExportador;
        private DevExpress.XtraEditors.TextEdit edtNfeI24cExportador;
        private DevExpress.XtraEditors.LabelControl lblNfeI23dDesemb;
        /// <summary>
        /// Dates of the import declaration section are DateEdits, so each can be null when left
        /// empty.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtNfeI23dDesemb;
        private DevExpress.XtraEditors.LabelControl lblNfeI22UfDesemb;
        private DevExpress.XtraEditors.TextEdit edtNfeI22UfDesemb;
        private DevExpress.XtraEditors.LabelControl lblNfeI21xLocDesemb;
        private DevExpress.XtraEditors.TextEdit edtNfeI21xLocDesemb;
        private DevExpress.XtraEditors.DateEdit edtNfeI20dDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI20dDI;
        private DevExpress.XtraEditors.TextEdit edtNfeI19nDI;
        private DevExpress.XtraEditors.LabelControl lblNfeI19nDI;
        private DevExpress.XtraEditors.LabelControl lblDtEmissao;
        private DevExpress.XtraEditors.DateEdit edtDataEmissao;
        private GroupBox gpbVendedores;
        private GroupBox gpbReboque;
        private DevExpress.XtraEditors.TextEdit edtReboqueRntc;
        private DevExpress.XtraEditors.LabelControl lblReboqueRntc;
        private DevExpress.XtraEditors.TextEdit edtReboquePlacaUf;
        private DevExpress.XtraEditors.LabelControl lblReboquePlacaUf;
        private DevExpress.XtraEditors.TextEdit edtReboquePlacaNum;
        private DevExpress.XtraEditors.LabelControl lblReboquePlacaNum;
        /// <summary>
        /// Declared as ToolStripSeparator despite its menu-item name, so it only draws a divider
        /// line in the menu.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniGridItemSalvarLayout;
        private ToolStripMenuItem mniGridItemRestaurarLayout;
        /// <summary>
        /// Also a ToolStripSeparator, not a menu item.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem2;
        /// <summary>
        /// Change amount held as a decimal in a SpinEdit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtValorTroco;
        private DevExpress.XtraEditors.LabelControl lblValorTroco;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private DevExpress.XtraEditors.LabelControl lblNfeI23aTpViaTransp;
        /// <summary>
        /// A ComboBoxEdit with its choices in Properties.Items, like cbbNfeI23cTpIntermedio below.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbNfeI23aTpViaTransp;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lblNfeI23eUfTerceiro;
        private DevExpress.XtraEditors.TextEdit edtNfeI23eUfTerceiro;
        private DevExpress.XtraEditors.TextEdit edtNfeI23dCnpj;
        private DevExpress.XtraEditors.LabelControl lblNfeI23dCnpj;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNfeI23cTpIntermedio;
        private DevExpress.XtraEditors.LabelControl lblNfeI23cTpIntermedio;
        private DevExpress.XtraEditors.LabelControl lblNfeI23bVafrmm;
        /// <summary>
        /// Amount held as a decimal in a SpinEdit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtNfeI23bVafrmm;
        private GroupBox gpbSeguro;
        private DevExpress.XtraEditors.LabelControl lblSeguroValor;
        private DevExpress.XtraEditors.SpinEdit edtSeguroValor;
        private GroupBox gpbModalidadeEnvio;
        private DevExpress.XtraEditors.LabelControl lblModalidadeEnvio;
        /// <summary>
        /// A LookUpEdit, so its EditValue is the ValueMember key of the chosen row, as with
        /// lkpIndicadorPresenca below.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpModalidadeEnvio;
        private GroupBox grpIndPresenca;
        private DevExpress.XtraEditors.LabelControl lblIndicadorPresenca;
        private DevExpress.XtraEditors.LookUpEdit lkpIndicadorPresenca;
        /// <summary>
        /// A GroupControl is a panel with a caption bar; the import and export controls are placed
        /// in two separate ones.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grcImportacao;
        private DevExpress.XtraEditors.GroupControl grcExportacao;
        private DevExpress.XtraEditors.LabelControl lblNfeZa04XLocDespacho;
        private DevExpress.XtraEditors.TextEdit edtNfeZa04XLocDespacho;
        private DevExpress.XtraEditors.LabelControl lblNfeZa02UfSaidaPais;
        private DevExpress.XtraEditors.TextEdit edtNfeZa02UfSaidaPais;
        private DevExpress.XtraEditors.LabelControl lblNfeZa03XLocExporta;
        private DevExpress.XtraEditors.TextEdit edtNfeZa03XLocExporta;
        private DevExpress.XtraTab.XtraTabPage tabNotaReferenciada;
        private DevExpress.XtraEditors.GroupControl gbpNotasReferenciadas;
        /// <summary>
        /// A second XtraTabControl with its own selected page, independent of pgcPrincipal.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl pgcTipos;
        private DevExpress.XtraTab.XtraTabPage tabRefNF;
        private DevExpress.XtraEditors.GroupControl gpbRefNF;
        private DevExpress.XtraEditors.PanelControl pnlRefNF;
        /// <summary>
        /// Public grid and view for the referenced notes of the NF kind; its columns are the
        /// gridColumnRefNF fields.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdRefNF;
        public GridView grdvwRefNF;
        private GridColumn gridColumnRefNF_cUF;
        private GridColumn gridColumnRefNF_serie;
        private GridColumn gridColumnRefNF_dataEmissao;
        private GridColumn gridColumnRefNF_CNPJ;
        private DevExpress.XtraEditors.PanelControl pnlManutRefNF;
        public DevExpress.XtraEditors.SimpleButton btnExcluirRefNF;
        public DevExpress.XtraEditors.SimpleButton btnAlterarRefNF;
        public DevExpress.XtraEditors.SimpleButton btnIncluirRefNF;
        private DevExpress.XtraTab.XtraTabPage tabRefNFe;
        private DevExpress.XtraEditors.GroupControl gpbRefNFe;
        private DevExpress.XtraEditors.PanelControl pnlRefNFe;
        /// <summary>
        /// Public grid and view for referenced NF-e entries, with one column,
        /// gridColumnRefNFe_chave.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdRefNFe;
        public GridView grdvwRefNFe;
        private GridColumn gridColumnRefNFe_chave;
        private DevExpress.XtraEditors.GroupControl gpbRefNFP;
        private DevExpress.XtraEditors.PanelControl pnlRefNFP;
        /// <summary>
        /// BindingSources for the NF-e and NF referenced-note grids, each with its own current
        /// position.
        /// </summary>
        private BindingSource bsNtaRefNFe;
        private BindingSource bsNtaRefNF;
        private GridColumn gridColumnRefNF_mod;
        private GridColumn gridColumnRefNF_nNF;
        private DevExpress.XtraEditors.GroupControl gpbRefCTe;
        private DevExpress.XtraEditors.PanelControl pnlRefCTe;
        private DevExpress.XtraEditors.GroupControl gpbRefECF;
        private DevExpress.XtraEditors.PanelControl pnlRefECF;
        private GroupBox gpbPartilhaICMS;
        /// <summary>
        /// ICMS sharing totals are SpinEdits, so each holds a decimal.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtTotalPartilhaValorFcpUfDestino;
        private DevExpress.XtraEditors.SpinEdit edtTotalPartilhaValorUfOrigem;
        private DevExpress.XtraEditors.SpinEdit edtTotalPartilhaValorUfDestino;
        private DevExpress.XtraEditors.LabelControl lblTotalPartilhaValorUfDestino;
        private DevExpress.XtraEditors.LabelControl lblTotalPartilhaUfDestino;
        private DevExpress.XtraEditors.LabelControl lblTotalPartilhaValorUfOrigem;
        private DevExpress.XtraEditors.SpinEdit edtTotalPartilhaUfDestino;
        private DevExpress.XtraEditors.LabelControl lblTotalPartilhaValorFcpUfDestino;
        private DevExpress.XtraEditors.SpinEdit edtValorOutros;
        private DevExpress.XtraEditors.LabelControl lblValorOutros;
        /// <summary>
        /// Public ComboBoxEdit, so code outside the form can read or change its selection.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupoGerencial;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private GridColumn gridColumn28;

        private DevExpress.XtraEditors.LabelControl lblProdIcmsRetido;
        private DevExpress.XtraEditors.SpinEdit edtProdIcmsRetido;
        private GroupBox gpbTroco;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Another tab control, separate from pgcPrincipal and pgcTipos, with tabObs1 and tabObs2
        /// as its page fields.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabObs1;
        private DevExpress.XtraTab.XtraTabPage tabObs2;
        /// <summary>
        /// ComboBoxEdit fields with the lkp prefix, including the two city selectors below; their
        /// EditValue is an item or text, not a mapped key.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpMunicipioCredor;
        private DevExpress.XtraEditors.LabelControl lblMunicipioCredor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidHandleIni;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCidHandleFim;
        /// <summary>
        /// Own BindingSource for transport data, independent of bsNotas.
        /// </summary>
        private BindingSource bsNotaTransporte;
        private DevExpress.XtraEditors.LabelControl lblRetirada;
        /// <summary>
        /// ComboBoxEdit for pickup and, below, for delivery; both take their choices from
        /// Properties.Items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpRetirada;
        private DevExpress.XtraEditors.LabelControl lblEntrega;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEntrega;
        private GroupBox groupBox2;
        /// <summary>
        /// A ComboBoxEdit whose EditValue is the chosen item or typed text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpHandleIntegracao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicao;
        /// <summary>
        /// Coupon discount held as a decimal in a SpinEdit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtCupomDesconto;
        private DevExpress.XtraEditors.LabelControl lblCupom;
    }
}
