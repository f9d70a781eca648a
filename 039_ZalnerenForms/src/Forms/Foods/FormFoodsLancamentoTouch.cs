/*
 * Runs the touch-screen order entry form. It holds the order, payment and configuration state,
 * polls an optional scale for item weights, and handles the form's Load, Shown and FormClosing
 * events. Shown creates the scale factory first, then reads the scale and printer XML files that
 * sit beside pathConfigForm, syncs button access rights, and creates ManagerPdv last. Scale
 * polling runs on a System.Timers thread, so it updates controls only through the Invoke helpers.
 * Closing is refused while a save is forced; otherwise the form asks for confirmation when the
 * order total has changed and then discards the temporary order.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Balancas;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Forms.Foods.Framework;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using System.Xml;
using System.IO;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoTouch : FormBase
    {
        #region PROPRIEDADES / VARIÁVEIS

        public string _modeloLancamento;

        /// <summary>
        /// These fields are public, so a caller can assign the branch, seller and integration
        /// before the form loads.
        /// </summary>
        public FoodsConfigFilial _foodsConfigFilial;
        public SigFiliais _filial;
        public Vendedores _vendedor;
        /// <summary>
        /// Filled in Load from _vendedor only while still null, so it keeps the seller who was set
        /// when the screen first loaded.
        /// </summary>
        private Vendedores _vendedorAberturaTela;
        public Integracoes _integracao;

        private FoodsConfig _foodsConfig;
        private InformacoesPessoa _infoPessoa;
        private decimal _valorAcrescimo = 0;
        private decimal _valorOutros = 0;
        private decimal _valorDesconto = 0;
        private decimal _valorFrete = 0;
        private decimal _valorTroco = 0;
        private TempPedidos _pedido;
        private IList<TempPedidosItem> _pedidoItem;
        private IList<TempPedidosItem> _pedidoItemSuspenso;
        private IList<TempPedidosParc> _pedidoParc;
        private IList<GPedidos> _pedidosSuspensos;
        private IList<Grupos2> _listaGrupos2;
        private IList<Itens> listaItensGrupo2;
        private decimal _totalProdutos = 0;
        private decimal _totalPedido = 0;
        private ImprimirExtratoEnum _paramImprimirExtratoConta;
        private bool _paramDesconsiderarNotaSemFinanceiroCaixa;
        /// <summary>
        /// When true, FormClosing refuses every close whose DialogResult is not OK and shows a
        /// message instead.
        /// </summary>
        private bool _forcarSalvarAoSair = false;
        private int _handlePessoa = 0;
        private string _telefonePessoa;

        private short _sequenciaParcela = 0;
        private IList<Condicoes> _listCondicoesPagamento;
        private IList<InformacoesPagamento> _listPagamentos = null;
        private decimal _totalPagamentos = 0;
        private decimal _totalFaltaPagar = 0;
        private int _senhaBalcao = 0;
        private Pessoas _consumidorPadrao;
        private PessoasComplemento _enderecoPessoa = null;

        private Tipopedido _tipoPedido;
        private Tiponota _tipoNota;
        /// <summary>
        /// Compared with _totalPedido in FormClosing. When the two are equal, the form closes
        /// without asking for confirmation.
        /// </summary>
        private decimal _bkpTotalPedido = 0;
        private int _bkpUltimoGipHandle = 0;

        private Condicoes _condicao = null;
        private Itens _item = null;

        private Transportadoras _transportadora;
        private Transportadoras _transportadoraPadrao;
        private string _frete;

        private Vendedores _vendedorItem;
        private string _preco;
        private decimal _valorUnitarioItem = 0;
        private string _observacao;


        private short _indicadorPresenca;

        private bool _paramUtilizaModuloNFCe = false;
        /// <summary>
        /// Printer settings start empty. getConfiguracaoGaveta overwrites each one only when the
        /// XML file has a non-empty value for it.
        /// </summary>
        private string _impressoraFabricante = "";
        private string _impressoraModelo = "";
        private string _impressoraPorta = "";
        private string _impressoraIP = "";

        private string _paramEnvioNFCe;
        /// <summary>
        /// Incremented by each logged method and written as a five-digit prefix. For example, the
        /// value 42 in OnTimedEvent logs "00042 OnTimedEvent".
        /// </summary>
        private int seqExecucao = 0;

        /// <summary>
        /// Created only in getConfiguracaoBalanca, and only when a BalancaEquipamento record was
        /// loaded. Otherwise it stays null.
        /// </summary>
        private IBalanca _balanca;
        private BalancaFactory _balancaFactory;
        /// <summary>
        /// A new timer is created on each call to iniciarMonitoramentoBalanca. Its Elapsed handler
        /// runs OnTimedEvent.
        /// </summary>
        private Timer _timerBalanca;
        /// <summary>
        /// Counts scale read attempts. Start and stop both reset it to 1, and OnTimedEvent stops
        /// monitoring once it passes 3.
        /// </summary>
        private int _contatorTentativaPesoBalanca;
        /// <summary>
        /// Keeps the default "manual" unless the scale XML has a non-empty AcaoSalvar node, whose
        /// text then replaces it as written.
        /// </summary>
        private string _acaoSalvar = "manual";

        private BalancaEquipamento _balancaEquipamento;
        private bool _paramUtilizaLeituraPesoBalanca;
        private bool _paramHabilitarAcrescimo;
        private bool _paramHabilitarDesconto;
        private bool _paramHabilitarFrete;
        private decimal _paramPercentualAcrescimoPadrao;
        private decimal _paramPercentualDescontoPadrao;
        private decimal _paramValorFretePadrao;
        private int _paramDigitosBuscaCodigoBarras;

        private CupomDesconto _cupom = null;

        private ManagerPdv managerPdv;
        private HelperComponente helperComponente;

        //DOCUMENTO ELETRÔNICO
        private TypeIntegracaoEnum typeIntegracaoEnum;
        private DocEletronicoBll docEletronicoBll;
        #endregion

        #region COMPONENTES
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tbcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabLancamento;
        private DevExpress.XtraTab.XtraTabPage tabPagamento;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarSubItem bsiMenu;
        private DevExpress.XtraBars.BarButtonItem bbiSalvarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiFaturarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoPedido;
        private DevExpress.XtraBars.BarButtonItem bbiCadastroCliente;
        private DevExpress.XtraBars.BarButtonItem bbiProdutos;
        private DevExpress.XtraBars.BarButtonItem bbiPedidos;
        private DevExpress.XtraBars.BarButtonItem bbiExecutarOperacaoProduto;
        private DevExpress.XtraBars.BarButtonItem bbiConfigurarParametros;
        private DevExpress.XtraBars.BarSubItem bsiGaveta;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaAbrir;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaConfigurar;
        private DevExpress.XtraBars.BarButtonItem bbiGerenciadorNFCe;
        private DevExpress.XtraBars.BarButtonItem bbiObservacaoPedido;
        private DevExpress.XtraBars.BarButtonItem bbiItensAgrupados;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoCliente;
        private DevExpress.XtraBars.BarButtonItem bbiReiniciarSenhaBalcao;
        private DevExpress.XtraBars.BarButtonItem bbiListagemPedidosGeral;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        private DevExpress.XtraEditors.PanelControl pnlLanctoCentro;
        private DevExpress.XtraEditors.PanelControl pnlLancto;
        private DevExpress.XtraEditors.PanelControl pnlAcoes;
        public DevExpress.XtraEditors.SimpleButton btnPedidos;
        public DevExpress.XtraEditors.SimpleButton btnCadastroCliente;
        public DevExpress.XtraEditors.SimpleButton btnExtratoPedido;
        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;
        public DevExpress.XtraEditors.SimpleButton btnSalvarPedido;
        private DevExpress.XtraEditors.PanelControl pnlItensLancados;
        private DevExpress.XtraEditors.PanelControl pnlItemLocalizar;
        private System.Windows.Forms.BindingSource bsPedidoItem;
        private System.Windows.Forms.BindingSource bsGrupos2;
        private System.Windows.Forms.BindingSource bsItensGrupo2;
        private DevExpress.XtraGrid.GridControl grdGrupos2;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewGrupos2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnGr2Handle;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnGr2Reduzido;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnGr2Foto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl grdItensGrupo2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.PanelControl pnlItenTotais;
        private DevExpress.XtraEditors.LabelControl lblTotPedido;
        private DevExpress.XtraEditors.LabelControl lblTotalPedido;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewItensGrupo2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteHandle;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteCodigo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.GridControl grdPedidoItem;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewPedidoItem;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemDescricao;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemQuant;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemTotal;
        private DevExpress.XtraEditors.LabelControl lblCodProduto;
        private DevExpress.XtraEditors.LabelControl lblSenhaBal;
        private DevExpress.XtraEditors.LabelControl lblSenhaBalcao;
        private DevExpress.XtraEditors.PanelControl pnlPagto;
        private DevExpress.XtraEditors.PanelControl pnlPagtoEsquerda;
        private DevExpress.XtraGrid.GridControl grdFormasPagtos;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewFormasPagtos;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnHandleFormaPagto;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDescricaoFormaPagto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.PanelControl pnlPagtoAcoes;
        public DevExpress.XtraEditors.SimpleButton btnSairPagamento;
        public DevExpress.XtraEditors.SimpleButton btnSalvarPagamento;
        private DevExpress.XtraEditors.PanelControl pnlPagtoDireita;
        private DevExpress.XtraEditors.PanelControl pnlPagtoTotais;
        private System.Windows.Forms.BindingSource bsCondicoesPagto;
        private System.Windows.Forms.BindingSource bsInformacoesPagto;
        private DevExpress.XtraGrid.GridControl grdPagtosEfetuados;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewPagtosEfetuados;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnHandleCondicaoPagto;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnDescricaoCondicaoPagamento;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnValorPagamento;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.GroupControl pnlPagtosEfetuados;
        private DevExpress.XtraEditors.GroupControl pnlCondicoesPagto;
        private DevExpress.XtraEditors.TextEdit lblOutrosAcrescimos;
        private DevExpress.XtraEditors.TextEdit lblTotalRecebido;
        private DevExpress.XtraEditors.TextEdit lblTotalProdutos;
        private DevExpress.XtraEditors.TextEdit edtVlrTroco;
        private DevExpress.XtraEditors.TextEdit lblTotalPedido1;
        private DevExpress.XtraEditors.TextEdit lblPercAcresc;
        private DevExpress.XtraEditors.TextEdit lblAcrescimo;
        private DevExpress.XtraEditors.TextEdit lblPercDesc;
        private DevExpress.XtraEditors.TextEdit lblDescontoPedido;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField10;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField11;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard5;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        public DevExpress.XtraEditors.SimpleButton btnInformarCliente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField7;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField9;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField14;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard4;
        public DevExpress.XtraEditors.SimpleButton btnCcPessoa;
        protected DevExpress.XtraEditors.CalcEdit edtTotalRecebido;
        protected DevExpress.XtraEditors.CalcEdit edtValorTroco;
        protected DevExpress.XtraEditors.CalcEdit edtTotalPedido;
        protected DevExpress.XtraEditors.CalcEdit edtValorOutros;
        protected DevExpress.XtraEditors.CalcEdit edtVlrAcrescimo;
        protected DevExpress.XtraEditors.CalcEdit edtTotalProdutos;
        protected DevExpress.XtraEditors.CalcEdit edtPercAcrescimo;
        protected DevExpress.XtraEditors.CalcEdit edtPercDesconto;
        protected DevExpress.XtraEditors.CalcEdit edtVlrDesconto;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        public DevExpress.XtraBars.PopupMenu popMenu;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard3;
        private DevExpress.XtraEditors.GroupControl pnlItens;
        private DevExpress.XtraEditors.GroupControl pnlGrupos2;
        private DevExpress.XtraEditors.GroupControl pnlLanctoDireita;
        private DevExpress.XtraEditors.PanelControl pnlGrupos2Setas;
        private DevExpress.XtraEditors.SimpleButton btnGrupos2RegAnterior;
        private DevExpress.XtraEditors.SimpleButton btnGrupos2RegPosterior;
        private DevExpress.XtraEditors.PanelControl pnlItensGrupos2Setas;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2RegAnterior;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2RegPosterior;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2SetaAlto;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2SetaBaixo;
        private DevExpress.XtraEditors.PanelControl pnlItensPedidoSetas;
        private DevExpress.XtraEditors.SimpleButton btnItensPedidoRegAnterior;
        private DevExpress.XtraEditors.SimpleButton btnItensPedidoRegPosterior;
        private DevExpress.XtraBars.BarButtonItem bbiVoltar;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2PagAnterior;
        private DevExpress.XtraEditors.SimpleButton btnItensGrupos2PagPosterior;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteHandle;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteDescricao;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteCodigo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnItemCancelado;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        public DevExpress.XtraEditors.SimpleButton btnTecladoVirtual;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.SpinEdit edtItemQuantidade;
        private DevExpress.XtraBars.BarButtonItem bbiBalanca;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHandleIntegracao;
        public DevExpress.XtraEditors.SimpleButton btnLimparCupom;
        private DevExpress.XtraEditors.TextEdit edtCupom;
        private DevExpress.XtraEditors.TextEdit lblCupom;
        public DevExpress.XtraEditors.SimpleButton btnItensExcluidos;
        #endregion

        #region CONSTRUTOR
        public FormFoodsLancamentoTouch()
        {
            InitializeComponent();
            // InitializeComponent must run first so that pnlAcoes exists before it is given to the
            // base-class member.
            controlPermiteDireiroAcesso = pnlAcoes;
        }

        #endregion

        #region MONITORAMENTO BALANÇA

        /// <summary>
        /// Starts a polling round. It clears the quantity, locks the item picker, arms a one-shot
        /// timer, resets the attempt counter and opens the scale port.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            // OnTimedEvent also calls this method from a timer thread, so both control changes go
            // through the Invoke helpers. The item picker stays disabled until a weight is read or
            // the operator declines to keep monitoring.
            setValor(edtItemQuantidade, 0);
            setEnableItem(lkpItem, false);
            _timerBalanca = new Timer();
            // The interval is 10 ms with AutoReset off; each failed read re-enables the timer, so
            // read attempts follow each other almost at once without overlapping. Any waiting
            // comes from LerPeso and the extra wait time given to the factory.
            _timerBalanca.Interval = 10;
            _timerBalanca.Elapsed += OnTimedEvent;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = true;
            // Starting at 1 means the ticks with counts 1, 2 and 3 each read the scale. The tick
            // after the third failed read sees 4 and ends the round.
            _contatorTentativaPesoBalanca = 1;

            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Ends a polling round, either after a valid weight or after three failed reads. It resets
        /// the counter, disarms the timer and closes the scale port.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            // Resetting to 1 here means a later iniciarMonitoramentoBalanca begins a full new
            // round of three attempts.
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;

            _balanca.FecharPorta();
        }

        /// <summary>
        /// Handles each timer tick. The timer is created without a SynchronizingObject, so this
        /// runs on a thread-pool thread, and every UI change it makes goes through the static
        /// Invoke helpers.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            // Trace: the counter starts at 1, and three failed reads raise it to 4. The next tick
            // takes this branch, stops monitoring and asks whether to start a new round.
            if (_contatorTentativaPesoBalanca > 3)
            {
                pararMonitoramentoBalanca();

                // Yes starts a fresh round with a new timer and the counter back at 1. No unlocks
                // the item picker and moves focus to it, so the item can be chosen by hand.
                if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                    iniciarMonitoramentoBalanca();
                else
                {
                    setEnableItem(lkpItem, true);
                    setFocusItem(lkpItem);
                }
            }
            else
            {
                // Any waiting for the device happens inside LerPeso. The timer itself only re-arms
                // after this call returns.
                string pesoBalanca = _balanca.LerPeso();

                // A reading counts as a weight only when it is longer than four characters. For
                // example, "1.250" (five characters) is accepted, while "0.5" or null counts as a
                // failed attempt.
                if (pesoBalanca != null && pesoBalanca.Length > 4)
                {
                    pararMonitoramentoBalanca();

                    setEnableItem(lkpItem, true);
                    // Convert.ToDecimal parses with the current culture, so the decimal separator
                    // in the reading must match the machine's culture.
                    setValor(edtItemQuantidade, Convert.ToDecimal(!string.IsNullOrEmpty(pesoBalanca) ? pesoBalanca : "0"));
                }
                else
                {
                    // A failed read zeroes the quantity, counts the attempt and re-arms the
                    // one-shot timer. AutoReset is false, so the next tick only happens because of
                    // this line.
                    setValor(edtItemQuantidade, 0);

                    _contatorTentativaPesoBalanca++;
                    _timerBalanca.Enabled = true;
                }
            }
        }

        #region DELEGATE
        /// <summary>
        /// Moves focus to the control on its UI thread. When called from another thread, it
        /// re-enters itself through Control.Invoke, which blocks until the UI thread has run it.
        /// </summary>
        private static void setFocusItem(ComboBoxEdit control)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlFocusItem(setFocusItem), control);
            }
            else
            {
                control.Focus();
            }
        }

        /// <summary>
        /// Enables or disables the control on its UI thread, using the same Invoke re-entry as
        /// setFocusItem.
        /// </summary>
        private static void setEnableItem(ComboBoxEdit control, bool valor)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlEnableItem(setEnableItem), control, valor);
            }
            else
            {
                control.Enabled = valor;
            }
        }

        /// <summary>
        /// Sets the spin editor's EditValue on its UI thread. OnTimedEvent uses it to push a
        /// weight, or zero after a failed read, into the quantity editor.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlStringConsumer(setValor), control, valor);
            }
            else
            {
                control.EditValue = valor;
            }
        }

        /// <summary>
        /// Clicks the button on its UI thread via PerformClick, marshalling through Invoke the same
        /// way as the other helpers.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), control);
            }
            else
            {
                control.PerformClick();
            }
        }
        #endregion

        #endregion

        #region LEITURA ARQUIVO XML DE PARAMETRIZAÇÃO
        /// <summary>
        /// Loads the scale terminal settings from an XML file whose path comes from pathConfigForm.
        /// It then creates _balanca from the chosen BalancaEquipamento record, using the factory
        /// that Shown set up.
        /// </summary>
        private void getConfiguracaoBalanca()
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            string pathArquivo = pathConfigForm;
            // Replace swaps every occurrence of the form's name. For example, a path ending in
            // FormFoodsLancamentoTouch.xml becomes one ending in FormConfigBalancaTerminal.xml.
            pathArquivo = pathArquivo.Replace("FormFoodsLancamentoTouch", "FormConfigBalancaTerminal");

            XmlDocument doc = new XmlDocument();

            // A missing file is created with HandleEquipamento 0 and AcaoSalvar "Manual" and
            // saved. The file is then read back from disk below, as on every other path.
            if (!File.Exists(pathArquivo))
            {
                XmlUtil.CreateXmlDoc(doc, "Root", pathArquivo);

                doc.Load(pathArquivo);

                XmlElement nodoConfiguracoes = XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
                XmlElement nodoHandleEquipamento = XmlUtil.GetNodo(doc, nodoConfiguracoes, "Root/Configuracoes/HandleEquipamento");
                XmlElement nodoAcaoSalvar = XmlUtil.GetNodo(doc, nodoConfiguracoes, "Root/Configuracoes/AcaoSalvar");

                nodoHandleEquipamento.InnerText = "0";
                nodoAcaoSalvar.InnerText = "Manual";
                doc.Save(pathArquivo);

                doc = new XmlDocument();
            }

            doc.Load(pathArquivo);
            var nodoBalanca = doc.SelectNodes("Root/Configuracoes/HandleEquipamento");
            var nodoAcaoSalvarCapturar = doc.SelectNodes("Root/Configuracoes/AcaoSalvar");

            if (nodoBalanca != null && nodoBalanca.Count > 0)
            {
                var xmlElement1 = nodoBalanca.Item(0) as XmlElement;
                // An empty handle returns at once. This also skips reading AcaoSalvar and creating
                // the scale, so _balanca is not built.
                if (string.IsNullOrEmpty(xmlElement1?.InnerText))
                    return;

                // Convert.ToInt32 throws on text that is not numeric, so a hand-edited non-number
                // in HandleEquipamento stops this method with an exception.
                int handleEquipamento = Convert.ToInt32(xmlElement1.InnerText);

                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(handleEquipamento);
            }

            if (nodoAcaoSalvarCapturar != null && nodoAcaoSalvarCapturar.Count > 0)
            {
                var xmlElement2 = nodoAcaoSalvarCapturar.Item(0) as XmlElement;
                // An empty AcaoSalvar keeps the default save action.
                if (!string.IsNullOrEmpty(xmlElement2?.InnerText))
                    _acaoSalvar = xmlElement2.InnerText;
            }

            // The scale object is built only when an equipment record was loaded. Without one,
            // _balanca keeps its previous value.
            if (_balancaEquipamento != null)
            {
                int tempoExtraBalanca = 0;
                // int.TryParse sets tempoExtraBalanca to 0 when the parameter is missing or not
                // numeric, so no extra wait is passed to the factory.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoExtraBalanca);

                // The serial settings come straight from the equipment record. An empty Paridade
                // is treated as "0", while a value such as "2" is converted to 2.
                _balanca = _balancaFactory.Criar(
                    _balancaEquipamento.Porta,
                    _balancaEquipamento.Velocidade,
                    _balancaEquipamento.Bitsdedados,
                    Convert.ToInt32(string.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade),
                    _balancaEquipamento.Bitsdeparada,
                    _balancaEquipamento.CapacidadeLeitura,
                    tempoExtraBalanca,
                    _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// Reads the printer's manufacturer, model, port and IP from the non-fiscal printer XML,
        /// when that file exists. The path is derived the same way as for the scale.
        /// </summary>
        private void getConfiguracaoGaveta()
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            string pathArquivo = pathConfigForm;
            pathArquivo = pathArquivo.Replace("FormFoodsLancamentoTouch", "FormConfigImpressoraNaoFiscal");

            // With no file, all four printer fields keep their current values, which start as
            // empty strings.
            if (File.Exists(pathArquivo))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(pathArquivo);

                XmlNodeList impressoraNfcFabricante = doc.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
                // Each setting is taken only when its node exists and has text. An empty node
                // leaves the earlier value unchanged.
                if (impressoraNfcFabricante.Count > 0 && !string.IsNullOrEmpty((impressoraNfcFabricante.Item(0) as XmlElement).InnerText))
                    _impressoraFabricante = (impressoraNfcFabricante.Item(0) as XmlElement).InnerText;

                XmlNodeList impressoraNfcModelo = doc.SelectNodes("Root/Configuracoes/ImpressoraModelo");
                if (impressoraNfcModelo.Count > 0 && !string.IsNullOrEmpty((impressoraNfcModelo.Item(0) as XmlElement).InnerText))
                    _impressoraModelo = (impressoraNfcModelo.Item(0) as XmlElement).InnerText;

                XmlNodeList impressoraNfcPorta = doc.SelectNodes("Root/Configuracoes/ImpressoraPorta");
                if (impressoraNfcPorta.Count > 0 && !string.IsNullOrEmpty((impressoraNfcPorta.Item(0) as XmlElement).InnerText))
                    _impressoraPorta = (impressoraNfcPorta.Item(0) as XmlElement).InnerText;

                XmlNodeList impressoraNfcIP = doc.SelectNodes("Root/Configuracoes/ImpressoraIP");
                if (impressoraNfcIP.Count > 0 && !string.IsNullOrEmpty((impressoraNfcIP.Item(0) as XmlElement).InnerText))
                    _impressoraIP = (impressoraNfcIP.Item(0) as XmlElement).InnerText;
            }
        }
        #endregion

        #region ACOES DE TELA

        private void FormFoodsLancamentoTouch_Load(object sender, EventArgs e)
        {
            // Initialization runs before the seller check below, so _vendedor can already be set
            // when it is read here.
            inicializarInformacoes();

            // Set only while null, so a later Load or a change to _vendedor does not replace the
            // seller who was present when the screen opened.
            if (_vendedorAberturaTela == null)
                _vendedorAberturaTela = _vendedor;

            atualizarLayout();
        }

        private void FormFoodsLancamentoTouch_Shown(object sender, EventArgs e)
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            // The scale is set up only when the scale-reading parameter is active. The stored text
            // then picks a fake scale or the standard one.
            if (_paramUtilizaLeituraPesoBalanca)
            {
                string param = new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_LEITURA_PESO_BALANCA");
                // ToUpper makes the check case-insensitive, so "fake" and "FAKE" select the same
                // scale. Any other value uses BalancaPadrao.
                if (param.ToUpper() == "FAKE")
                    _balancaFactory = new BalancaFactory(BalancaEnum.BalancaFake);
                else if (param.ToUpper() == "FAKE_SEM_PESO")
                    _balancaFactory = new BalancaFactory(BalancaEnum.BalancaFake_SemPeso);
                else
                    _balancaFactory = new BalancaFactory(BalancaEnum.BalancaPadrao);

                // This must come after the factory is created, because getConfiguracaoBalanca
                // calls _balancaFactory.Criar.
                getConfiguracaoBalanca();
            }

            // The printer settings are read whether or not the scale is used.
            getConfiguracaoGaveta();
            sincronizarDireitoAcessoBotoes();
            atualizarLayoutAba("Lançar");

            // ManagerPdv receives the form itself and is created after all configuration has been
            // read.
            managerPdv = new ManagerPdv(this);
        }

        /// <summary>
        /// Decides whether the form may close. A close with DialogResult OK always passes, a forced
        /// save blocks every other close, and otherwise the user confirms when the total changed.
        /// </summary>
        private void FormFoodsLancamentoTouch_FormClosing(object sender, FormClosingEventArgs e)
        {
            seqExecucao++;
            var t = string.Format("{0:00000} {1}", seqExecucao, MethodBase.GetCurrentMethod().Name);
            Logger.append(t, Logger.TELAS);

            if (DialogResult != DialogResult.OK)
            {
                if (_forcarSalvarAoSair)
                {
                    // e.Cancel is set and the method returns, so the temporary order is kept while
                    // a save or billing is still required.
                    ControlMessage.ShowMessage("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    e.Cancel = true;
                    return;
                }

                // The || short-circuits, so no dialog appears when the total is unchanged. For
                // example, a backup of 0 and a total of 0 closes directly, while a backup of 0 and
                // a total of 35.50 asks first.
                if (_bkpTotalPedido == _totalPedido ||
                    XtraMessageBox.Show(ResourceMessage.DesejaFecharTela,
                    "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // On an unchanged total or a Yes answer, excluirTempPedido runs before the
                    // close goes ahead. A No answer cancels the close and keeps the order.
                    excluirTempPedido();
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            else
            {
                // With DialogResult OK, the temporary order is not discarded here.
                e.Cancel = false;
            }
        }

        #endregion

    }
}
