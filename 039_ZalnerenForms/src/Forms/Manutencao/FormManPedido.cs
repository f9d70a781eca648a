/*
 * Sets up the order maintenance screen: the constructor builds the designer controls, attaches one
 * GPedidos entity to bsPedido and binds most editors to that entity's properties, then loads the
 * presence-indicator list, registers required-field rules and calls setValoresPadroes. Lookup
 * combos bind to display properties of related entities with update mode Never, so they only show
 * the entity's current value, while plain editors bind two-way with the default mode. Item,
 * installment and salesperson lists, handle numbers and parameter strings hold the rest of the
 * screen's state. Order matters: controls exist only after InitializeComponent, and the bindings
 * are added before defaults are applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.BLL;

using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        #region Propriedaddes
        /// <summary>
        /// Public field, so code outside the form can read or replace it; nothing in the
        /// constructor assigns it, so it holds null until something does.
        /// </summary>
        public Integracoes _integracao;
        /// <summary>
        /// Item list of the order; the constructor replaces the null default with an empty list, so
        /// code running after construction can add items without a null check.
        /// </summary>
        private IList<GItensPed> _itensPedido;
        /// <summary>
        /// Installment list; the constructor gives bsGpedidosParc its own new empty list and does
        /// not assign this field, so the grid's data source and this field are not the same list at
        /// that point.
        /// </summary>
        private IList<GPedidosParc> _gpedidosParc;
        /// <summary>
        /// _gpedidoVendedor becomes an empty list in the constructor, while _gpedidoVendedorBD, of
        /// the same type, is left unassigned there.
        /// </summary>
        private IList<GPedidoVendedor> _gpedidoVendedor;
        private IList<GPedidoVendedor> _gpedidoVendedorBD;
        private bool _continuaInclusao;
        /// <summary>
        /// Handle numbers for the chosen records; none is set in the constructor, so each starts at
        /// 0.
        /// </summary>
        private int _HandleTipoPedido;
        private int _HandleCondicao;
        private int _HandlePessoa;
        private int _HandlePessoaFaturamento;
        private int _HandleVendedor;
        private int _HandleFilial;

        /// <summary>
        /// Form-level total; the edtTotal binding resolves _Total on the bound GPedidos, not on
        /// this form, so changing this field does not update that editor.
        /// </summary>
        private Decimal _Total;
        private string _itensSemComissaoPorTabela;
        /// <summary>
        /// Parameter values kept as strings; each is null until assigned, and a null
        /// _paramHabilitarEquipamento compares unequal in the constructor's check, so the equipment
        /// rule stays off.
        /// </summary>
        private string _paramHabilitarEquipamento;
        private string _paramHabilitarDescMO;
        private string _paramHabilitarDadosVeiculo;
        private string _paramValidarPendenciasPessoa;
        /// <summary>
        /// Both lists start empty rather than null, so they can be counted or iterated before
        /// anything has filled them.
        /// </summary>
        private IList<f_RetornarPendenciasPessoa> _pendencias = new List<f_RetornarPendenciasPessoa>();
        private IList<fFAT_ValidarLimiteDescontoItens> _statusItem = new List<fFAT_ValidarLimiteDescontoItens>();
        private string _paramCalculoImpostoPedido;
        private string _paramImprimeRelatorioGrade;
        private string _paramEquipararValorItensPed;
        private string _paramSeqGPedExterno;
        private string _paramTipoValidacaoPedidoCompra;
        private string _paramUtilizaCodAutomaticoPedido;
        private string _paramUtilizaAnomalia;

        /// <summary>
        /// Control fields are assigned in InitializeComponent; each is null until the constructor
        /// has called it, so nothing may touch them earlier.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoPedido;
        private BindingSource bsPedido;
        private DevExpress.XtraEditors.LabelControl lblTipoPedido;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.TextEdit edtPesNome;
        private DevExpress.XtraEditors.LabelControl lblPesEndereco;
        private DevExpress.XtraEditors.TextEdit edtPesBairro;
        private DevExpress.XtraEditors.LabelControl lblPesBairro;
        private DevExpress.XtraEditors.LabelControl lblPesCidade;
        private DevExpress.XtraEditors.TextEdit edtPesUF;
        private DevExpress.XtraEditors.LabelControl lblPesUF;
        private DevExpress.XtraEditors.LabelControl lblPesTelefone;
        private DevExpress.XtraEditors.TextEdit edtPesTelefone;
        private DevExpress.XtraEditors.PanelControl pnlPedido;
        private DevExpress.XtraEditors.GroupControl grbPedido;
        private DevExpress.XtraEditors.LabelControl lblNumExterno;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpVendedor;
        private DevExpress.XtraEditors.LabelControl lblCnpjCpf;
        private DevExpress.XtraEditors.TextEdit edtPesCnpjCpf;
        private DevExpress.XtraEditors.DateEdit edtDtEntrega;
        private DevExpress.XtraEditors.LabelControl lblDtEntrega;
        private DevExpress.XtraEditors.TextEdit edtPesInscEst;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblTabela;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTabela;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.LabelControl lblTransportadora;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTransportadora;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        private PanelControl pnlManutItens;
        /// <summary>
        /// These buttons, grids and views are public, unlike most controls here, so other classes
        /// can reach them directly.
        /// </summary>
        public SimpleButton btnExcluirItemPedido;
        public SimpleButton btnAlterarItemPedido;
        public SimpleButton btnIncluirItemPedido;
        public GridControl grdItens;
        public GridView grdvwItens;
        private BindingSource bsItensPed;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumnItemQuant;
        private GridColumn gridColumnItemValor;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private XtraTabControl tbcPedido;
        private XtraTabPage tabPedido;
        private BindingSource bsGpedidosParc;
        public GridControl grdParcelas;
        public GridView grdvwParcelas;
        private GridColumn gridColumn14;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLote;
        private System.Windows.Forms.Label lblLote;
        private DevExpress.XtraEditors.LabelControl lblIUsu;
        private DevExpress.XtraEditors.LabelControl lblValorOutros;
        private DevExpress.XtraEditors.SpinEdit edtValorOutros;
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtTotalDesconto;
        private DevExpress.XtraEditors.SpinEdit edtTotalItens;
        private DevExpress.XtraEditors.LabelControl lblTotalItens;
        private DevExpress.XtraEditors.SpinEdit edtValorFinanc;
        private DevExpress.XtraEditors.LabelControl lblValorFinanc;
        private DevExpress.XtraEditors.LabelControl lblProdDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtDescontoPorc;
        private DevExpress.XtraEditors.LabelControl lblDescontoPorc;
        private DevExpress.XtraEditors.LabelControl lblUsuInclusao;
        private DevExpress.XtraEditors.TextEdit edtObs2;
        private DevExpress.XtraEditors.TextEdit edtObs1;
        private DevExpress.XtraEditors.LabelControl lblObs;
        private DevExpress.XtraEditors.LabelControl llbCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.ComboBoxEdit cbbFrete;
        private DevExpress.XtraEditors.LabelControl lblFrete;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.TextEdit edtNumExterno;
        private GridColumn gridColumn8;
        private DevExpress.XtraEditors.TextEdit edtObs3;
        private DevExpress.XtraEditors.TextEdit edtObs6;
        private DevExpress.XtraEditors.TextEdit edtObs5;
        private DevExpress.XtraEditors.TextEdit edtObs4;
        private TextEdit edtGerenteObs;
        private ButtonEdit edtPesEnderecoCompleto;
        private TextEdit edtPesCidade;
        private SpinEdit edtValorIpi;
        private LabelControl lblValorIpi;
        private GridColumn gridColumn9;
        public ContextMenuStrip cmsItemPedido;
        private ToolStripMenuItem mniGridItemConsultar;
        private GridColumn gridColumn10;
        private TextEdit edtPlaca;
        private TextEdit edtVeiculo;
        private LabelControl lblTipoNota;
        private ComboBoxEdit lkpTipoNota;
        private XtraTabControl tbcAuxPedido;
        private DevExpress.XtraTab.XtraTabPage tabPed;
        private DevExpress.XtraTab.XtraTabPage tabParcelasVendedores;
        private DevExpress.XtraTab.XtraTabPage tabFaturamento;
        private DevExpress.XtraTab.XtraTabPage tabAnalise;
        public SimpleButton btnAnaliseVlrTotal;
        public SimpleButton btnAnaliseVlrItem;
        private SpinEdit edtDif;
        private LabelControl lblDif;
        private SpinEdit edtVlrItem;
        private LabelControl lblVlrItem;
        private SpinEdit edtCustoItem;
        private LabelControl lblCustoItem;
        private SpinEdit edtPerc;
        private LabelControl labelControl21;
        private PanelControl pnlGeral;
        private PanelControl pnlTotais;
        private ToolStripMenuItem mniGridItemSalvarLayout;
        private ToolStripMenuItem mniGridItemRestaurarLayout;
        private LabelControl labelControl1;
        private ComboBoxEdit lkpPessoaContato;
        private LabelControl labelControl2;
        private XtraTabPage tabInfoComplementar;
        private TextEdit edtAuxImpostos;
        private TextEdit edtAuxEmbalagem;
        private LabelControl lblPrazoEntrega;
        private TextEdit edtAuxPrazoEntrega;
        private TextEdit edtAuxValidadeProposta;
        private LabelControl lblValidadeProposta;
        private TextEdit edtAuxReferente;
        private LabelControl lblReferente;
        private LabelControl lblImpostos;
        private LabelControl lblEmbalagem;
        private TextEdit edtAuxMontagem;
        private LabelControl lblMontagem;
        /// <summary>
        /// Private auto-property rather than a field; it has no initializer, so it reads null until
        /// set.
        /// </summary>
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }
        private ToolStripMenuItem mniGridItemDuplicar;
        private LabelControl lblPlaca;
        private SimpleButton btnAtualizarPrecoPedido;
        /// <summary>
        /// Public strings start as empty text and _handleLote at 0, so callers can read them before
        /// setting them without meeting null.
        /// </summary>
        public string _modeloTelaPedido = "";
        public string _situacaoPedido = "";
        public int _handleLote = 0;

        private ToolStripMenuItem mniGridItemExportarExcel;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Starts as empty text; the nullable _bkpDataEntrega below can hold no date at all, the
        /// decimal backups start at 0 and _temMotivo starts false.
        /// </summary>
        private string _bkpMotivoBloqueio = "";

        private DateTime? _bkpDataEntrega { get; set; }
        private decimal _bkpSubTotal { get; set; }
        private decimal _bkpTotal { get; set; }
        private bool _temMotivo = false;

        private GridColumn gridColumn4;
        private GridColumn gridColumnUltimoCusto;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mniGridItemAlterarValorUltimoCusto;
        private GridColumn gridColumnGrupo2;
        private GridColumn gridColumnGrupo1;
        private XtraTabPage tabImpostos;
        private GroupBox gpbTrib2;
        private LabelControl lblIpiBase;
        private LabelControl lblBaseIcmsSubst;
        private SpinEdit edtPisValorPed;
        private LabelControl lblPisValorPed;
        private LabelControl lblCofinsBase;
        private LabelControl lblIcmsBase;
        private SpinEdit edtBaseIcmsSubst;
        private SpinEdit edtIpiBase;
        private SpinEdit edtCofinsValorPed;
        private SpinEdit edtIcmsRetido;
        private LabelControl lblIcmsValor;
        private SpinEdit edtIcmsValor;
        private SpinEdit edtPisBase;
        private SpinEdit edtCofinsBase;
        private SpinEdit edtIcmsBase;
        private LabelControl lblPisBase;
        private LabelControl lblCofinsValorPed;
        private LabelControl lblIcmsRetido;
        private LabelControl lblEndFatEntrega;
        private ComboBoxEdit lkpEndFatEntrega;
        private LabelControl lblEndFatFaturamento;
        private LabelControl lblEndFatCobranca;
        private LabelControl lblPessoaFaturamento;
        private ComboBoxEdit lkpEndFatFaturamento;
        private ComboBoxEdit lkpEndFatCobranca;
        private ComboBoxEdit lkpFatPessoa;
        private GridColumn gridColumnPercAcrescimoCusto;
        private ComboBoxEdit lkpCondicao;
        private LabelControl lblAUsu;
        private LabelControl lblUsuAlteracao;
        private GroupBox gpbVendedores;
        public PanelControl pnlManutVendedores;
        public SimpleButton btnExcluirGpeVend;
        public SimpleButton btnAlterarGpeVend;
        public SimpleButton btnIncluirGpeVend;
        public GridControl grdVendedores;
        public GridView grdvwVendedores;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridView gridView4;
        private BindingSource bsGPedidoVendedor;
        private SpinEdit edtValorTroco;
        private LabelControl lblValorTroco;
        private GridColumn gridColumn5;
        private LabelControl lblEquipamento;
        private ComboBoxEdit lkpEquipamento;
        private LabelControl lblIndicadorPresenca;
        private LookUpEdit lkpIndicadorPresenca;
        private LabelControl lblEntregador;
        private ComboBoxEdit lkpEntregador;
        private LabelControl lblVeiculo;
        public ComboBoxEdit lkpGrupoGerencial;
        private LabelControl lblGrupoGerencial;
        private GridColumn gridColumn11;

        private SimpleButton btnPedido;
        private SimpleButton btnImpostos;
        private SimpleButton btnInformacoesComplementares;
        private SimpleButton btnAnalise;
        private SimpleButton btnFaturamento;
        private SimpleButton btnParcelasVendedores;
        private LabelControl labelControl3;
        private ComboBoxEdit lkpHandleIntegracao;
        private SpinEdit edtPorcentagemVend;
        private LabelControl labelControl4;
        private SpinEdit edtDiferencaVendido;
        private LabelControl labelControl5;
        private SpinEdit edtValorVendido;
        private LabelControl lblValorVendido;
        private SpinEdit edtCustoVendido;
        private LabelControl lblCustoVendido;
        private GroupControl gcValorCalculado;
        private GroupControl gcValorVendido;
        #endregion

        /// <summary>
        /// Construtor
        /// </summary>
        public FormManPedido()
        {
            // Must run first: every control field is null before this call, and each binding below
            // would throw a NullReferenceException without it.
            InitializeComponent();
            // Hands panelControlBarra to a base-class member; placed right after
            // InitializeComponent because the panel only exists from that point.
            controlPermiteDireiroAcesso = panelControlBarra;

            // Lists are created here rather than at declaration, so anything InitializeComponent
            // runs that reads them would still see null.
            _itensPedido = new List<GItensPed>();
            _gpedidoVendedor = new List<GPedidoVendedor>();

            // bsPedido wraps a single new GPedidos, so its current item is that entity and every
            // data member below is resolved against its properties; setting a different DataSource
            // later moves all these bindings to the new object.
            bsPedido.DataSource = new GPedidos();
            // Gives the installment grid's binding source an empty list so it has a source from
            // the start; this list is not the _gpedidosParc field.
            bsGpedidosParc.DataSource = new List<GPedidosParc>();

            // Lookup pattern: formatting enabled and update mode Never, so the combo shows the
            // related entity's display property (here FilHandle.HandleNome), but selecting or
            // typing in it never writes back through this binding; the related reference must be
            // changed by other code.
            lkpFilial.DataBindings.Add(new Binding("EditValue", bsPedido, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never));
            // Plain pattern: the three-argument constructor leaves formatting off and uses the
            // default OnValidation mode, so the edited value is pushed into Data when the control
            // validates, typically on leaving it.
            edtData.DataBindings.Add(new Binding("EditValue", bsPedido, "Data"));
            lkpTipoPedido.DataBindings.Add(new Binding("EditValue", bsPedido, "TpedHandle.Handle_Descricao", true, DataSourceUpdateMode.Never));
            edtDtEntrega.DataBindings.Add(new Binding("EditValue", bsPedido, "Validade"));
            lkpCentroCusto.DataBindings.Add(new Binding("EditValue", bsPedido, "LgCcHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never));
            // Same lookup pattern for the customer; the editors that follow bind the order's own
            // Cli* properties two-way, which are separate properties of GPedidos from the
            // PesHandle reference shown by lkpPessoa.
            lkpPessoa.DataBindings.Add(new Binding("EditValue", bsPedido, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never));
            edtPesNome.DataBindings.Add(new Binding("EditValue", bsPedido, "CliNome"));
            edtPesCnpjCpf.DataBindings.Add(new Binding("EditValue", bsPedido, "CliCgcCpf"));
            edtPesEnderecoCompleto.DataBindings.Add(new Binding("EditValue", bsPedido, "CliEnderecoCompleto"));
            edtPesBairro.DataBindings.Add(new Binding("EditValue", bsPedido, "CliBairro"));
            edtPesInscEst.DataBindings.Add(new Binding("EditValue", bsPedido, "CliInscRg"));
            edtPesCidade.DataBindings.Add(new Binding("EditValue", bsPedido, "CliCidade"));
            edtPesUF.DataBindings.Add(new Binding("EditValue", bsPedido, "CliEstado"));
            // The contact lookup reads the navigated path PesContato.Handle_Contato; with mode
            // Never, picking a contact does not set PesContato through this binding.
            lkpPessoaContato.DataBindings.Add(new Binding("EditValue", bsPedido, "PesContato.Handle_Contato", true, DataSourceUpdateMode.Never));
            edtPesTelefone.DataBindings.Add(new Binding("EditValue", bsPedido, "CliFone"));
            lkpPortador.DataBindings.Add(new Binding("EditValue", bsPedido, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never));
            lkpTabela.DataBindings.Add(new Binding("EditValue", bsPedido, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never));
            lkpCondicao.DataBindings.Add(new Binding("EditValue", bsPedido, "CndHandle.Handle_Descricao", true, DataSourceUpdateMode.Never));
            // cbbPreco, and later cbbFrete, bind two-way even though they are combo boxes, so the
            // chosen value is written into Preco and Frete on validation.
            cbbPreco.DataBindings.Add(new Binding("EditValue", bsPedido, "Preco"));
            lkpVendedor.DataBindings.Add(new Binding("EditValue", bsPedido, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never));
            lkpLote.DataBindings.Add(new Binding("EditValue", bsPedido, "PedlHandle.Handle_Descricao", true, DataSourceUpdateMode.Never));
            lkpTransportadora.DataBindings.Add(new Binding("EditValue", bsPedido, "TraHandle.Handle_Nome", true, DataSourceUpdateMode.Never));
            cbbFrete.DataBindings.Add(new Binding("EditValue", bsPedido, "Frete"));
            // Bound before its option list is loaded further down; with mode Never it only carries
            // IndicadorPresenca to the editor and never back.
            lkpIndicadorPresenca.DataBindings.Add(new Binding("EditValue", bsPedido, "IndicadorPresenca", true, DataSourceUpdateMode.Never));
            edtVeiculo.DataBindings.Add(new Binding("EditValue", bsPedido, "Veiculo"));
            edtPlaca.DataBindings.Add(new Binding("EditValue", bsPedido, "Placa"));
            edtObs1.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs1"));
            edtObs2.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs2"));
            edtObs3.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs3"));
            edtObs4.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs4"));
            edtObs5.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs5"));
            edtObs6.DataBindings.Add(new Binding("EditValue", bsPedido, "Obs6"));
            // Total and value editors bind two-way to the entity's value properties, so edits made
            // here land directly on the order.
            edtTotalItens.DataBindings.Add(new Binding("EditValue", bsPedido, "TotalItens"));
            edtDescontoPorc.DataBindings.Add(new Binding("EditValue", bsPedido, "DescontoPorc"));
            edtTotalDesconto.DataBindings.Add(new Binding("EditValue", bsPedido, "TotalDesconto"));
            edtValorIpi.DataBindings.Add(new Binding("EditValue", bsPedido, "ValorIpi"));
            edtValorFrete.DataBindings.Add(new Binding("EditValue", bsPedido, "ValorFrete"));
            edtValorFinanc.DataBindings.Add(new Binding("EditValue", bsPedido, "ValorFinanc"));
            edtValorOutros.DataBindings.Add(new Binding("EditValue", bsPedido, "ValorOutros"));
            edtValorTroco.DataBindings.Add(new Binding("EditValue", bsPedido, "ValorTroco"));
            // The data member _Total is looked up on GPedidos, not on this form, so the form's own
            // _Total field plays no part in what this editor shows.
            edtTotal.DataBindings.Add(new Binding("EditValue", bsPedido, "_Total"));

            // Labels bind Text rather than EditValue; a label is never edited, so these only
            // display IUsu and AUsu from the entity.
            lblIUsu.DataBindings.Add(new Binding("Text", bsPedido, "IUsu"));
            lblAUsu.DataBindings.Add(new Binding("Text", bsPedido, "AUsu"));
            edtAuxReferente.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxReferente"));
            edtAuxValidadeProposta.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxValidadeproposta"));
            edtAuxMontagem.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxMontagem"));
            edtAuxPrazoEntrega.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxPrazoentrega"));
            edtAuxEmbalagem.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxEmbalagem"));
            edtAuxImpostos.DataBindings.Add(new Binding("EditValue", bsPedido, "AuxImpostos"));

            // Billing person and its three address lookups follow the lookup pattern through
            // PesHandleFat and the PecHandleFat* references, reading each reference's
            // _Handle_Endereco display member.
            lkpFatPessoa.DataBindings.Add(new Binding("EditValue", bsPedido, "PesHandleFat.Codigo_Nome", true, DataSourceUpdateMode.Never));
            lkpEndFatFaturamento.DataBindings.Add(new Binding("EditValue", bsPedido, "PecHandleFatFatur._Handle_Endereco", true, DataSourceUpdateMode.Never));
            lkpEndFatCobranca.DataBindings.Add(new Binding("EditValue", bsPedido, "PecHandleFatCobranca._Handle_Endereco", true, DataSourceUpdateMode.Never));
            lkpEndFatEntrega.DataBindings.Add(new Binding("EditValue", bsPedido, "PecHandleFatEntrega._Handle_Endereco", true, DataSourceUpdateMode.Never));
            lkpEquipamento.DataBindings.Add(new Binding("EditValue", bsPedido, "HandleEquipamento.Handle_Descricao", true, DataSourceUpdateMode.Never));
            lkpEntregador.DataBindings.Add(new Binding("EditValue", bsPedido, "EntHandle.Handle_Nome", true, DataSourceUpdateMode.Never));
            lkpGrupoGerencial.DataBindings.Add(new Binding("EditValue", bsPedido, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never));

            // Tax base and value editors bind two-way to the order's tax properties with the plain
            // pattern.
            edtIcmsBase.DataBindings.Add(new Binding("EditValue", bsPedido, "BaseIcms"));
            edtIcmsValor.DataBindings.Add(new Binding("EditValue", bsPedido, "VlrIcms"));
            edtPisBase.DataBindings.Add(new Binding("EditValue", bsPedido, "BasePis"));
            edtPisValorPed.DataBindings.Add(new Binding("EditValue", bsPedido, "VlrPis"));
            edtCofinsBase.DataBindings.Add(new Binding("EditValue", bsPedido, "BaseCofins"));
            edtCofinsValorPed.DataBindings.Add(new Binding("EditValue", bsPedido, "VlrCofins"));
            edtIpiBase.DataBindings.Add(new Binding("EditValue", bsPedido, "BaseIpi"));
            edtIcmsRetido.DataBindings.Add(new Binding("EditValue", bsPedido, "IcmsRetido"));
            edtBaseIcmsSubst.DataBindings.Add(new Binding("EditValue", bsPedido, "BaseIcmsSubst"));

            // Loads the presence-indicator options once per form instance through a new
            // FuncoesBLL, keyed by NFE_indPres, and passes Descricao and Valor as the two member
            // names to SetDataSource.
            lkpIndicadorPresenca.SetDataSource(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_indPres"), "Descricao", "Valor");

            // Only these five editors get the not-empty rule here, and other lookups such as
            // lkpPessoa get none from this constructor; DevExpress rules are checked when the
            // provider validates, not when they are registered.
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoPedido, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTabela, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbPreco, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbFrete, ValidationRuleNotEmpty);

            // Defaults are applied after every binding exists, so values placed on the bound
            // entity reach the controls. They also read the parameters used below.
            setValoresPadroes();
            // The equipment rule depends on the parameter being "SIM" (upper-cased when read).
            // Any other value leaves the field optional.
            if (_paramHabilitarEquipamento == "SIM")
                dxValidationProvider.SetValidationRule(lkpEquipamento, ValidationRuleNotEmpty);
        }
    }
}
