/*
 * A partial Windows Forms screen for entering delivery and counter orders: its fields,
 * construction, Load and Shown handling, weighing items on a scale, and reading cash drawer
 * printer settings. The constructor picks one of two layout initializers from a parameter. Load
 * runs the clearing and initializing methods. Shown then builds the scale from an XML file named
 * after the form's own config file, reads the printer settings from another such file, sets focus,
 * and loads any orders placed in ListaPedidoIntegracao. Scale reading runs on a
 * System.Timers.Timer whose ticks arrive on a pool thread, so every control change goes through
 * the static set* helpers, which marshal onto the UI thread with Invoke. A good reading fills in
 * the quantity and total and clicks sbAdicionarBalanca. After three empty reads the user is asked
 * whether to keep monitoring.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Component.Balancas;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
        /// <summary>
        /// Filled by the code that opens the form. If it has any entries when Shown runs, they are
        /// passed to carregarPedidoSuspenso with false as the second argument. It starts empty, so
        /// by default nothing is loaded.
        /// </summary>
        public IList<GPedidos> ListaPedidoIntegracao = new List<GPedidos>();


        #region Dicas dos campos

        private const string hintClienteTelefone = "Digite o telefone";
        private const string hintClienteNome = "Ou digite o nome / cpf";
        private const string hintItemCodigoNome = "Digite o código ou nome do produto ou clique na lupa";
        private const string hintItemQuantidade = "Quantidade";
        private const string hintItemValor = "Valor";
        private const string hintItemTotal = "Total";
        private const string hintEntregador = "Digite o nome do entregador";

        #endregion Dicas dos campos

        #region Variáveis Numéricas

        private decimal _totalProdutos = default(decimal);
        private decimal _valorUnitarioItem = default(decimal);

        #endregion Variáveis Numéricas

        #region Variáveis Lógicas

        /// <summary>
        /// Forçar o salvar, e mostrar a mensagem de sucesso de ao sair da tela, salvando como pedido suspenso.
        /// </summary>
        private bool _forcarSalvarAoSair = false;

        #endregion Variáveis Lógicas

        #region Variáveis Inteiras

        /// <summary>
        /// Senha usada para o atendimento no balcão;
        /// </summary>

        #endregion Variáveis Inteiras

        #region Variáveis Decimais e Double

        /// <summary>
        /// Usada para fazer o backup do valor total do pedido.
        /// </summary>

        /// <summary>
        /// Usada para fazer o backup do último GIP usado.
        /// </summary>

        #endregion Variáveis Decimais e Double

        #region Variáveis - Tela

        /// <summary>
        /// Usada para processar a digitação do campo item no campo de quantidade.
        /// </summary>
        private bool _processarDigitacaoItem = false;

        #endregion Variáveis - Tela

        #region Variáveis - Configurações PDV
        /// <summary>
        /// Save action taken from the AcaoSalvar node of the scale config file. It keeps "manual"
        /// when that node is missing or empty. It also keeps "manual" when the HandleEquipamento
        /// node is empty, because the reader returns before reaching AcaoSalvar. A newly created
        /// file stores "Manual".
        /// </summary>
        private string _acaoSalvar              = "manual";
        /// <summary>
        /// Printer settings filled by getConfiguracaoGaveta. Each one stays an empty string unless
        /// its node in the printer config file has text.
        /// </summary>
        private string _impressoraFabricante    = "";
        private string _impressoraModelo        = "";
        private string _impressoraPorta         = "";
        private string _impressoraIP            = "";
        #endregion Variáveis - Configurações PDV

        #region Variáveis compartilhadas lançamento de delivery e balcão

        private int _tempoProducao = 0;

        #endregion Variáveis compartilhadas lançamento de delivery e balcão

        #region Variáveis - Tela


        public FoodsConfigFilial _foodsConfigFilial;



        /// <summary>
        /// Salesperson current when the form loads. Load copies _vendedor into it only while it is
        /// still null, so a value set before Load is kept.
        /// </summary>
        private Vendedores _vendedorAberturaTela;

        /// <summary>
        /// Phone number supplied before the form is shown. If it is not null or empty, Shown writes
        /// it into the phone field and then sends a TAB key.
        /// </summary>
        public string _numeroTelefoneBina;

        private FoodsConfig _foodsConfig;

        #endregion

        #region Variáveis - Principal

        private int _handlePessoa;
        private string _telefonePessoa;

        private IList<TempPedidosItem> _pedidoItemSuspenso;

        #endregion

        #region Variáveis - NFCe


        #endregion

        #region Variáveis - Balança

        /// <summary>
        /// When true, Shown creates _balancaFactory and reads the scale configuration. When false,
        /// this part of the form leaves the factory and _balanca unset.
        /// </summary>
        private bool _paramUtilizaLeituraPesoBalanca;

        #endregion

        #region Variáveis - Configuração Parâmetros

        private bool _paramHabilitarAcrescimo;
        private bool _paramHabilitarDesconto;
        private bool _paramHabilitarFrete;
        private decimal _paramPercentualAcrescimoPadrao;
        private decimal _paramPercentualDescontoPadrao;
        private decimal _paramValorFretePadrao;
        private int _paramDigitosBuscaCodigoBarras;

        private bool _paramPermitirPedidoAPrazoConsumidor;
        private bool _paramMostrarUltimosPedidosBalcao;

        private ImprimirExtratoEnum _paramImprimirExtratoConta;

        private bool _paramDesconsiderarNotaSemFinanceiroCaixa;

        private bool _paramExibirInformacoesFinanceirasCliente;

        private bool _paramTransformarBalcaoEmDelivery;

        private string _nomeCliente;
        #endregion

        #region Variáveis - Outras


        private IList<FidelidadeSaldoDto> listFidelidadeSaldoDto;
        private IList<FidelidadeSaldoDto> _listFidelidadeSaldoDto;

        private bool _paramImprimeExtratoAceitarPedidoIFood;
        private bool _paramAbrirGavetaAoFaturarPedidoMesa;

        #endregion Variáveis - Outras

        /// <summary>
        /// Set once in the constructor. It is true only when UTILIZAR_VENDEDOR_PESSOA equals "SIM"
        /// in any letter case.
        /// </summary>
        private bool _paramUtilizarVendedorPessoa;

        private Pessoas _consumidorPadrao;
        private PessoasComplemento _enderecoPessoa;

        private DevExpress.XtraEditors.PanelControl pnlCliente;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpClienteTelefone;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpClienteNome;
        public DevExpress.XtraEditors.SimpleButton btnClienteProcurar;
        private DevExpress.XtraEditors.LabelControl lblClienteCpf;
        private DevExpress.XtraEditors.LabelControl lblCliCPF;
        private DevExpress.XtraEditors.LabelControl lblClienteNome;
        private DevExpress.XtraEditors.PanelControl pnlClienteEndereco;
        private DevExpress.XtraEditors.MemoEdit edtClienteEnderecoCompleto;
        private DevExpress.XtraEditors.LabelControl lblClienteTelefones;
        private DevExpress.XtraEditors.LabelControl lblCliTelefones;
        private DevExpress.XtraEditors.LabelControl lblClienteEmail;
        private DevExpress.XtraEditors.LabelControl lblCliEmail;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        private DevExpress.XtraEditors.PanelControl pnlBotton;
        private DevExpress.XtraEditors.PanelControl pnlItemTop;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.PanelControl pnlUltimosPedidos;
        private DevExpress.XtraEditors.PanelControl pnlItemCenter;
        public DevExpress.XtraEditors.SimpleButton btnItemAdicionar;
        private DevExpress.XtraEditors.SpinEdit edtItemTotal;
        private DevExpress.XtraEditors.SpinEdit edtItemValor;
        private DevExpress.XtraEditors.SpinEdit edtItemQuantidade;
        private DevExpress.XtraEditors.PanelControl pnlBotoesOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnSalvarPedido;

        public DevExpress.XtraEditors.SimpleButton btnFaturarPedido;
        public DevExpress.XtraEditors.SimpleButton btnExtratoPedido;
        public DevExpress.XtraEditors.SimpleButton btnCadastroCliente;
        public DevExpress.XtraEditors.SimpleButton btnProdutos;
        public DevExpress.XtraEditors.SimpleButton btnPedidos;
        private DevExpress.XtraEditors.PanelControl pnlItensGrid;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAlterar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemAlterar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraEditors.PanelControl pnlItensTotais;
        private DevExpress.XtraEditors.LabelControl lblTotalProdutos;
        private DevExpress.XtraEditors.LabelControl lblTotProdutos;
        private DevExpress.XtraEditors.LabelControl lblTotalPedido;
        private DevExpress.XtraEditors.LabelControl lblTotPedido;
        public DevExpress.XtraGrid.GridControl grdUltimosPedidos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwUltimosPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltPedidosData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltPedidosTotal;
        private DevExpress.XtraEditors.PanelControl pnlUltimosProdutos;
        private DevExpress.XtraEditors.PanelControl pnlGridUltimosProdutos;
        private DevExpress.XtraEditors.PanelControl pnlTotaisUltPedidos;
        private DevExpress.XtraEditors.LabelControl lblUltProdutos;

        #region Variáveis Produtos
        private Itens _item;
        private ItensBarra _itemBarra;
        private IList<GItensPedFoodsDTO> _ultimosProdutosDaPessoa;
        private DevExpress.XtraEditors.PanelControl pnlQtdPedidos;
        #endregion

        #region Variáveis Entregador
        #endregion

        private DevExpress.XtraEditors.LabelControl lblUltPedidosQtde;
        private DevExpress.XtraEditors.LabelControl lblUltimosPedidos;
        private DevExpress.XtraEditors.LabelControl lblItemQuantidade;
        private DevExpress.XtraEditors.LabelControl lblItemTotal;
        private DevExpress.XtraEditors.LabelControl lblItemValor;
        private IList<GPedidosDTO> _ultimosPedidosDaPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltPedidosDetalhe;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDetalhePedido;
        public DevExpress.XtraGrid.GridControl grdUltimosProdutos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwUltimosProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUltProdutosDetalhe;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDetalheProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUlt_ItemDescricaoExcecao;

        //Vendedores do Item
        private Vendedores _vendedorItem;

        #region Variáveis para balança

        /// <summary>
        /// Scale driver built by getConfiguracaoBalanca. The monitoring methods open its port, read
        /// the weight and close the port through it, so it must be set before monitoring starts.
        /// </summary>
        private IBalanca _balanca;
        private BalancaFactory _balancaFactory;
        /// <summary>
        /// Polling timer. Its Elapsed event runs on a thread-pool thread, which is why OnTimedEvent
        /// changes controls only through the Invoke-based helpers.
        /// </summary>
        private System.Timers.Timer _timerBalanca;
        /// <summary>
        /// Number of the next weight read. It is set to 1 on start and on stop and raised after
        /// each empty read. A tick that finds it above 3 ends the cycle: reads happen at 1, 2 and
        /// 3, and the tick at 4 stops and asks the user.
        /// </summary>
        private int _contatorTentativaPesoBalanca = 0;

        /// <summary>
        /// Equipment record loaded from the HandleEquipamento value in the scale config file. Its
        /// serial port settings and library name are passed to the factory.
        /// </summary>
        private BalancaEquipamento _balancaEquipamento;
        private System.Windows.Forms.BindingSource bsPedidoItem;
        private System.Windows.Forms.BindingSource bsUltimosPedidos;
        private System.Windows.Forms.BindingSource bsUltimosProdutos;

        #endregion Variáveis para balança

        private bool _paramUtilizaModuloAgendamento;

        private System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.BarSubItem bsiMenu;
        private DevExpress.XtraBars.BarButtonItem bbiGerenciadorNFCe;

        private System.Windows.Forms.ContextMenuStrip cmsGridUltimosProdutos;
        private System.Windows.Forms.ToolStripMenuItem mniGridUltimosProdutosIncluir;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;

        private Zalneren.Forms.Util.GerenciadorFrete.GerenciadorFreteTabela gerenciadorFreteTabela;
        private Zalneren.Forms.Forms.Foods.Framework.ManagerPdv managerPdv;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemUltDescricaoExcecoes;

        #region Transportadora
        private DevExpress.XtraEditors.LabelControl lblTransportador;
        protected DevExpress.XtraEditors.ComboBoxEdit lkpTransportadora;
        private Transportadoras _transportadoraPadrao;
        #endregion

        private BLL.HelperComponente helperComponente;
        private Componentes.eDoc.Enum.TypeIntegracaoEnum typeIntegracaoEnum;

        private DevExpress.XtraBars.BarButtonItem bbiSalvarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiFaturarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoCliente;
        private DevExpress.XtraBars.BarButtonItem bbiCadastroCliente;
        private DevExpress.XtraBars.BarButtonItem bbiProdutos;
        private DevExpress.XtraBars.BarButtonItem bbiPedidos;

        private DevExpress.XtraBars.BarButtonItem bbiExecutarOperacaoProduto;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemSequencia;
        private DevExpress.XtraBars.BarButtonItem bbiItensAgrupados;
        private DevExpress.XtraEditors.PanelControl pnlDelivery;
        private DevExpress.XtraEditors.LabelControl lblVlrFrete;
        private DevExpress.XtraEditors.LabelControl lblTotDesconto;
        private DevExpress.XtraEditors.LabelControl lblTotAcrescimo;
        private DevExpress.XtraEditors.PanelControl pnlBalcao;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        private DevExpress.XtraBars.BarButtonItem bbiConfigurarParametros;
        private DevExpress.XtraBars.BarButtonItem bbiConfigurarBalancaTerminal;
        private DevExpress.XtraBars.BarButtonItem bbiEntregador;
        private DevExpress.XtraBars.BarButtonItem bbiProcurarCliente;
        private DevExpress.XtraBars.BarButtonItem bbiObservacaoPedido;
        private DevExpress.XtraBars.BarButtonItem bbiRetirarNoBalcao;
        private DevExpress.XtraBars.BarButtonItem bbiProduto;
        private DevExpress.XtraBars.BarButtonItem bbiReiniciarSenhaBalcao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraBars.BarButtonItem bbiListagemPedidosGeral;
        private System.Windows.Forms.ContextMenuStrip cmsGridUltimosPedidos;
        private System.Windows.Forms.ToolStripMenuItem mniGridUltimosPedidosIncluir;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoPedido;
        private DevExpress.XtraBars.BarSubItem bsiGaveta;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaAbrir;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaConfigurar;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemHandle;
        private DevExpress.XtraEditors.SpinEdit edtValorFrete;
        private DevExpress.XtraEditors.SpinEdit edtValorAcrescimo;
        private DevExpress.XtraEditors.SpinEdit edtValorDesconto;
        public DevExpress.XtraEditors.SimpleButton btnEnderecoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemExcluir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemExcluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancelar;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        private DevExpress.XtraEditors.LabelControl lblCliSaldoCR;
        private DevExpress.XtraEditors.LabelControl lblCliSaldoCC;
        private DevExpress.XtraEditors.LabelControl lblCliNascimento;
        private DevExpress.XtraEditors.LabelControl lblClienteNascimento;
        private DevExpress.XtraEditors.LabelControl lblClienteSaldoCC;
        private DevExpress.XtraEditors.LabelControl lblClienteSaldoCR;
        public DevExpress.XtraBars.PopupMenu popMenu;
        private DevExpress.XtraEditors.LabelControl lblHoraPrevisao;
        private DevExpress.XtraEditors.LabelControl lblPrevisao;

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog4;
        public DevExpress.XtraEditors.SimpleButton btnAgendar;
        private DevExpress.XtraBars.BarButtonItem bbiAgendarPedido;
        public DevExpress.XtraEditors.SimpleButton sbAdicionarBalanca;

        #region Variáveis FidelidadeMobi

        public DevExpress.XtraEditors.SimpleButton btnFidelidade;

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        public DevExpress.XtraEditors.SimpleButton btnItensExcluidos;

        #region Construtor

        public FormFoodsLancamentoDeliveryBalcao()
        {
            // Only a value equal to "sim" in any case uses InitializeComponent; every other value
            // uses the smaller-font initializer. One of them has to run before any control field
            // below is touched.
            bool fonteMaior = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DELIVERY_BALCAO_FONTE_MAIOR").ToLower() == "sim";
            if (fonteMaior)
                InitializeComponent();
            else
                InitializeComponentFontesMenores();

            // Assigned after initialization because pnlCliente is created by the initializer and
            // would be null before it.
            controlPermiteDireiroAcesso = pnlCliente;
            gerenciadorFreteTabela = new Zalneren.Forms.Util.GerenciadorFrete.GerenciadorFreteTabela();
            _paramUtilizarVendedorPessoa = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZAR_VENDEDOR_PESSOA").ToUpper() == "SIM";
        }

        #endregion Construtor

        #region Métodos

        #region Balança

        /// <summary>
        /// Zeroes the quantity and locks item entry, save, invoice and the operations panel while
        /// the scale is polled. OnTimedEvent unlocks them after a good reading or when the user
        /// stops monitoring. It goes through the set* helpers because OnTimedEvent also calls it,
        /// on the timer thread.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            setValor(edtItemQuantidade, decimal.Zero);
            setEnableItem(lkpItem, false);
            setEnableSimpleButton(btnSalvarPedido, false);
            setEnableSimpleButton(btnFaturarPedido, false);
            setEnablePanel(pnlBotoesOperacoes, false);

            // A new timer is created on every start, with a one-second interval. Each tick that
            // gets no weight starts it again. The attempt counter is reset to 1 before the port is opened.
            _timerBalanca = new System.Timers.Timer();
            _timerBalanca.Interval = 1000;
            _timerBalanca.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = true;
            _contatorTentativaPesoBalanca = 1;
            // The port is opened after the timer is enabled, and the first read comes on the tick
            // about one second later.
            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Ends a polling cycle: resets the counter to 1, disables the timer and closes the scale
        /// port. It does not re-enable any controls; its callers do that afterwards.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;
            _balanca.FecharPorta();
        }

        /// <summary>
        /// Handles each timer tick on a thread-pool thread. With the counter above 3 it ends the
        /// cycle and asks whether to go on. Otherwise it reads the weight once and either applies
        /// it or schedules another try.
        /// </summary>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            if (_contatorTentativaPesoBalanca > 3)
            {
                pararMonitoramentoBalanca();
                // The port is already closed and the timer disabled, so no read runs while the
                // question is open. Yes starts a fresh cycle with a new timer and the counter at
                // 1.
                if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                {
                    iniciarMonitoramentoBalanca();
                }
                else
                {
                    setEnableItem(lkpItem, true);
                    // Save and invoice return only when their menu items are enabled and the
                    // license is not expired. The buttons therefore follow both the menu state and
                    // the license check.
                    setEnableSimpleButton(btnSalvarPedido, bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnableSimpleButton(btnFaturarPedido, bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnablePanel(pnlBotoesOperacoes, true);
                    setFocusItem(lkpItem);
                }
            }
            else
            {
                string peso = _balanca.LerPeso();
                // A reading counts only when it is longer than four characters. For example,
                // "0.250" (five characters) is accepted, while "0.25", an empty string or null is
                // treated as no weight and tried again.
                if (peso != null && peso.Length > 4)
                {
                    pararMonitoramentoBalanca();
                    // Convert.ToDecimal parses with the current culture's number format. The
                    // null-or-empty fallback to "0" cannot be reached here, since the length check
                    // already passed.
                    setValor(edtItemQuantidade, Convert.ToDecimal(!string.IsNullOrEmpty(peso) ? peso : "0"));
                    // Total is quantity times unit value, rounded to two places. For example,
                    // 0.750 at 20.00 gives 15.00, and 0.333 at 10.00 gives 3.33.
                    decimal total = decimal.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
                    setValor(edtItemTotal, total);
                    setEnableItem(lkpItem, true);
                    setEnableSimpleButton(btnSalvarPedido, bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnableSimpleButton(btnFaturarPedido, bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnablePanel(pnlBotoesOperacoes, true);
                    // The weighed item is handed to that button's Click handler on the UI thread.
                    // The scale port is already closed by this point.
                    clickSimpleButton(sbAdicionarBalanca);
                }
                else
                {
                    // No usable weight: quantity and total are zeroed, the counter goes up, and
                    // the non-repeating timer is started again for one more tick a second later.
                    setValor(edtItemQuantidade, decimal.Zero);
                    setValor(edtItemTotal, decimal.Zero);
                    _contatorTentativaPesoBalanca++;
                    _timerBalanca.Start();
                }
            }
        }

        #endregion Balança

        #region Componentes

        /// <summary>
        /// Delegate types matching the helpers below. Control.Invoke takes a Delegate, so each
        /// helper wraps itself in one of these to call itself again.
        /// </summary>
        private delegate void ControlEnablePanel(DevExpress.XtraEditors.PanelControl control, bool valor);
        private delegate void ControlEnableSimpleButton(DevExpress.XtraEditors.SimpleButton control, bool valor);
        private delegate void ControlFocusItem(DevExpress.XtraEditors.ComboBoxEdit control);
        private delegate void ControlEnableItem(DevExpress.XtraEditors.ComboBoxEdit control, bool valor);
        private delegate void ControlStringConsumer(DevExpress.XtraEditors.SpinEdit control, decimal valor);
        private delegate void ControlClickSimpleButton(DevExpress.XtraEditors.SimpleButton control);

        /// <summary>
        /// On the UI thread it sets the value directly. From any other thread it calls Invoke,
        /// which re-enters this same method on the control's thread, where InvokeRequired is false.
        /// Invoke blocks the caller until that call finishes. The other helpers follow the same
        /// pattern.
        /// </summary>
        private static void setEnablePanel(DevExpress.XtraEditors.PanelControl control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnablePanel(setEnablePanel), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        private static void setEnableSimpleButton(DevExpress.XtraEditors.SimpleButton control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnableSimpleButton(setEnableSimpleButton), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        private static void setFocusItem(DevExpress.XtraEditors.ComboBoxEdit control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlFocusItem(setFocusItem), new object[] { control });
            else
                control.Focus();
        }

        private static void setEnableItem(DevExpress.XtraEditors.ComboBoxEdit control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnableItem(setEnableItem), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        /// <summary>
        /// Stores a boxed decimal in EditValue, which OnTimedEvent later casts back with (decimal).
        /// </summary>
        private static void setValor(DevExpress.XtraEditors.SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            else
                control.EditValue = valor;
        }

        /// <summary>
        /// PerformClick raises the button's Click event as though it had been pressed.
        /// </summary>
        private static void clickSimpleButton(DevExpress.XtraEditors.SimpleButton control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            else
                control.PerformClick();
        }

        #endregion Componentes

        #region Configurações

        /// <summary>
        /// Reads the scale config from the form's config path with the form name replaced by
        /// FormConfigBalancaTerminal, then builds _balanca. It needs _balancaFactory already set,
        /// which Shown does before calling it.
        /// </summary>
        private void getConfiguracaoBalanca()
        {
            string caminhoArquivo = pathConfigForm;
            caminhoArquivo = caminhoArquivo.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigBalancaTerminal");

            XmlDocument documento = new XmlDocument();
            XmlNodeList nodosEquipamento, nodosAcaoSalvar;

            // A missing file is created with HandleEquipamento "0" and AcaoSalvar "Manual" and
            // saved. A fresh XmlDocument is then used, so the load below reads the saved file into
            // an empty document.
            if (!File.Exists(caminhoArquivo))
            {
                XmlUtil.CreateXmlDoc(documento, "Root", caminhoArquivo);
                documento.Load(caminhoArquivo);
                XmlElement configuracoes = XmlUtil.GetNodo(documento, (XmlElement)null, "Root/Configuracoes");
                XmlElement handleEquipamento = XmlUtil.GetNodo(documento, configuracoes, "Root/Configuracoes/HandleEquipamento");
                XmlElement acaoSalvar = XmlUtil.GetNodo(documento, configuracoes, "Root/Configuracoes/AcaoSalvar");
                handleEquipamento.InnerText = "0";
                acaoSalvar.InnerText = "Manual";
                documento.Save(caminhoArquivo);
                documento = new XmlDocument();
            }

            documento.Load(caminhoArquivo);

            nodosEquipamento = documento.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (nodosEquipamento != null && nodosEquipamento.Count > 0)
            {
                // An empty handle returns at once, so AcaoSalvar is not read and no scale is
                // built.
                if (string.IsNullOrEmpty((nodosEquipamento.Item(0) as XmlElement).InnerText))
                    return;

                // Text that is not a whole number makes Convert.ToInt32 throw here.
                int handleEquipamento = Convert.ToInt32((nodosEquipamento.Item(0) as XmlElement).InnerText);
                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(handleEquipamento);
            }

            nodosAcaoSalvar = documento.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (nodosAcaoSalvar != null && nodosAcaoSalvar.Count > 0)
            {
                // An empty AcaoSalvar also returns before the scale is built, even when an
                // equipment record was just loaded.
                if (string.IsNullOrEmpty((nodosAcaoSalvar.Item(0) as XmlElement).InnerText))
                    return;

                _acaoSalvar = (nodosAcaoSalvar.Item(0) as XmlElement).InnerText;
            }

            // The scale is built only when Load returned an equipment record.
            if (_balancaEquipamento != null)
            {
                int tempoExtraEspera = 0;
                // TryParse leaves the extra wait at 0 when the parameter is not a whole number.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoExtraEspera);

                _balanca = _balancaFactory.Criar(
                    _balancaEquipamento.Porta,
                    _balancaEquipamento.Velocidade,
                    _balancaEquipamento.Bitsdedados,
                    Convert.ToInt32(string.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade),
                    _balancaEquipamento.Bitsdeparada,
                    _balancaEquipamento.CapacidadeLeitura,
                    tempoExtraEspera,
                    _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// Reads printer settings from the form's config path with the form name replaced by
        /// FormConfigImpressoraNaoFiscal. When that file does not exist, nothing changes and the
        /// four fields keep their current values.
        /// </summary>
        private void getConfiguracaoGaveta()
        {
            string caminhoArquivo = pathConfigForm;
            caminhoArquivo = caminhoArquivo.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigImpressoraNaoFiscal");

            if (File.Exists(caminhoArquivo))
            {
                XmlDocument documento = new XmlDocument();
                documento.Load(caminhoArquivo);

                XmlNodeList nodosFabricante = documento.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
                // Each of the four nodes is copied only when it is present and has text.
                // SelectNodes gives an empty list when nothing matches, so Count 0 skips that
                // setting.
                if (nodosFabricante.Count > 0 && !string.IsNullOrEmpty((nodosFabricante.Item(0) as XmlElement).InnerText))
                    _impressoraFabricante = (nodosFabricante.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosModelo = documento.SelectNodes("Root/Configuracoes/ImpressoraModelo");
                if (nodosModelo.Count > 0 && !string.IsNullOrEmpty((nodosModelo.Item(0) as XmlElement).InnerText))
                    _impressoraModelo = (nodosModelo.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosPorta = documento.SelectNodes("Root/Configuracoes/ImpressoraPorta");
                if (nodosPorta.Count > 0 && !string.IsNullOrEmpty((nodosPorta.Item(0) as XmlElement).InnerText))
                    _impressoraPorta = (nodosPorta.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosIP = documento.SelectNodes("Root/Configuracoes/ImpressoraIP");
                if (nodosIP.Count > 0 && !string.IsNullOrEmpty((nodosIP.Item(0) as XmlElement).InnerText))
                    _impressoraIP = (nodosIP.Item(0) as XmlElement).InnerText;
            }
        }

        #endregion Configurações

        #region Eventos da Tela

        /// <summary>
        /// Runs the three clearing methods before inicializarInformacoes, then the salesperson
        /// fallback, the autocomplete setting and atualizarLayout, in that order.
        /// </summary>
        private void FormFoodsLancamentoDeliveryBalcao_Load(object sender, EventArgs e)
        {
            limparCamposPessoa();
            limparCamposItem();
            limparCamposEntregador();
            inicializarInformacoes();

            if (_vendedorAberturaTela == null)
                _vendedorAberturaTela = _vendedor;

            // Item autocomplete is on only when AutoCompleteItensFoods equals "SIM" in any case.
            lkpItem.Properties.AutoComplete = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "AutoCompleteItensFoods").ToUpper() == "SIM";
            atualizarLayout();
        }

        /// <summary>
        /// Runs after Load, once the form is visible. It sets up the scale and printer settings,
        /// syncs button access, moves focus, applies a caller phone number and loads integration
        /// orders. It creates the ManagerPdv for this form last.
        /// </summary>
        private void FormFoodsLancamentoDeliveryBalcao_Shown(object sender, EventArgs e)
        {
            if (_paramUtilizaLeituraPesoBalanca)
            {
                // This parameter picks the factory kind: "FAKE" and "FAKE_SEM_PESO", in any case,
                // select those kinds, and any other value selects PADRAO. The factory must exist
                // before getConfiguracaoBalanca runs.
                string tipoBalanca = new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_LEITURA_PESO_BALANCA");
                if (tipoBalanca.ToUpper() == "FAKE")
                    _balancaFactory = new BalancaFactory(BalancaEnum.FAKE);
                else if (tipoBalanca.ToUpper() == "FAKE_SEM_PESO")
                    _balancaFactory = new BalancaFactory(BalancaEnum.FAKE_SEM_PESO);
                else
                    _balancaFactory = new BalancaFactory(BalancaEnum.PADRAO);

                getConfiguracaoBalanca();
            }

            getConfiguracaoGaveta();
            sincronizarDireitoAcessoBotoes();

            // Counter mode ("Balcão") starts on the item field; every other mode starts on the
            // phone field.
            if (_modeloLancamento == "Balcão")
                lkpItem.Focus();
            else
                lkpClienteTelefone.Focus();

            if (!string.IsNullOrEmpty(_numeroTelefoneBina))
            {
                lkpClienteTelefone.EditValue = _numeroTelefoneBina;
                lkpClienteTelefone.Text = _numeroTelefoneBina;
                // SendKeys queues a TAB for whichever control has focus: the phone field, unless
                // the mode is Balcão. Focus then leaves the field as though the user had typed the
                // number and pressed TAB.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }

            if (ListaPedidoIntegracao.Any())
                carregarPedidoSuspenso(ListaPedidoIntegracao, false);

            // Created last, after the integration orders are loaded and the rest of the form is
            // set up.
            managerPdv = new Zalneren.Forms.Forms.Foods.Framework.ManagerPdv(this);
        }

        #endregion Eventos da Tela

        #endregion Métodos
    }
}
