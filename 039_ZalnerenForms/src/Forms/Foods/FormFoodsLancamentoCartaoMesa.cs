/*
 * Handles the card and table ordering form's scale reading, its helpers for changing controls from
 * other threads, how it reads scale and cash-drawer printer settings from XML files, and its Load
 * and Shown handlers. Load clears the item fields, runs setup, works out the per-person surcharge
 * and may preselect a card or table. Shown then picks the scale factory, reads the settings and
 * sets the focus. A scale reading starts with iniciarMonitoramentoBalanca, which needs _balanca to
 * be built already. A System.Timers.Timer then calls OnTimedEvent once a second, and it changes
 * controls only through the Invoke-based helpers. Once a weight is read, or after three failed
 * reads, pararMonitoramentoBalanca stops the timer and closes the port.
 */
namespace Zalneren.Forms.Forms.Foods
{
    #region Imports

using Zalneren.EDoc.Entity;
    using DevExpress.XtraEditors;
    using Zalneren.BLL;
    using Zalneren.BLL.DocumentoEletronico;
    using Zalneren.Component.Balancas;
    using Zalneren.Componentes.eDoc.Enum;
    using Zalneren.Entity;
    using Zalneren.Entity.Enum;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Util;
    using Zalneren.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Timers;
    using System.Windows.Forms;

    #endregion

    public partial class FormFoodsLancamentoCartaoMesa : FormBase
    {
        #region Variáveis Membro

        #region Cupom Desconto

        /// <summary>
        /// Load compares this with "Cartão" and "Mesa" to decide which handle to preselect, so it
        /// must be set before the form loads. Shown also uses it to choose the first focused field.
        /// </summary>
        public string _modeloLancamento;
        public FoodsConfigFilial _foodsConfigFilial;
        public SigFiliais _filial;
        public Vendedores _vendedor;
        /// <summary>
        /// Used by Load only when _modeloLancamento is "Cartão" and the value is above zero. Zero
        /// leaves the card lookup empty.
        /// </summary>
        public int _handleCartao;
        /// <summary>
        /// Used by Load only when _modeloLancamento is "Mesa" and the value is above zero.
        /// </summary>
        public int _handleMesa;
        private int _handlePessoa = 0;
        private FoodsConfig _foodsConfig;
        private FoodsCartoes _foodsCartoes;
        private FoodsMesas _foodsMesas;
        private InformacoesPessoa _infoPessoa;
        private TempPedidos _pedido;
        private IList<TempPedidosItem> _pedidoItem;
        private IList<TempPedidosItem> _pedidoItemSuspenso;
        private IList<TempPedidosParc> _pedidoParc;
        private IList<TempPedidosPagto> _pedidoPagto;

        private IList<GPedidos> _pedidosSuspensos;

        private Pessoas _consumidorPadrao;
        private PessoasComplemento _enderecoPessoa;
        private Tipopedido _tipoPedido;
        private Tiponota _tipoNota;
        private Condicoes _condicao;
        private Itens _item;
        private ItensBarra _itemBarra;
        private Transportadoras _transportadora;
        private Vendedores _vendedorItem;
        private string _frete;
        private string _preco;
        private string _observacao;
        private short _indicadorPresenca;
        private bool _paramUtilizaModuloNFCe;
        private bool _paramUtilizaLeituraPesoBalanca;
        private string _paramEnvioNFCe;
        private bool _paramHabilitarAcrescimo;
        private bool _paramHabilitarDesconto;
        private bool _paramHabilitarOutrosAcrescimos;
        private decimal _paramPercentualAcrescimoPadrao;
        private decimal _paramPercentualDescontoPadrao;
        /// <summary>
        /// Multiplied by the people count in Load to give the starting _valorOutros. For example, 3
        /// people at 2.50 gives 7.50.
        /// </summary>
        private decimal _paramValorAcrescimoPorPessoaPadrao;
        private int _paramDigitosBuscaCodigoBarras;
        private bool _paramPermitirPedidoAPrazoConsumidor;
        // Inclusão da opção Imprimir Extrato da Conta (nova forma de imprimir Extrato)
        private ImprimirExtratoEnum _paramImprimirExtratoConta;
        // Imprimir o comprovante de pagamento
        private bool _paramImprimirComprovantePagamento;
        // Remover a regra da notas sem valor na mercadoria para permitir incluir o financeiro na sessão do caixa.
        private bool _paramDesconsiderarNotaSemFinanceiroCaixa;
        private bool _paramValidarConsumoCartao;
        private string _paramMensagemPossuiConsumoCartao;
        private string _paramMensagemNaoPossuiConsumoCartao;

        private CupomDesconto _cupom;
        public bool telaAbertaPeloPainelCartoes = false;

        #endregion

        #region Variaveis da Balança de Peso

        /// <summary>
        /// Stays null unless getConfiguracaoBalanca finds an equipment record.
        /// iniciarMonitoramentoBalanca calls AbrirPorta on it without a null check.
        /// </summary>
        private IBalanca _balanca;
        /// <summary>
        /// Set only in Shown, and only when scale reading is turned on. getConfiguracaoBalanca uses
        /// it to build _balanca, so it must be set first.
        /// </summary>
        private BalancaFactory _balancaFactory;
        /// <summary>
        /// SynchronizingObject is never set, so Elapsed runs on a thread-pool thread and not on the
        /// UI thread. That is why OnTimedEvent goes through the set* helpers.
        /// </summary>
        private System.Timers.Timer _timerBalanca;
        /// <summary>
        /// Holds the number of the next read attempt. It starts at 1, so reads 1 to 3 happen, and
        /// the tick that finds it at 4 ends the cycle.
        /// </summary>
        private int _contatorTentativaPesoBalanca;
        /// <summary>
        /// Keeps "manual" unless the AcaoSalvar node of the scale settings file has text. The
        /// default file written by getConfiguracaoBalanca stores "Manual".
        /// </summary>
        private string _acaoSalvar = "manual";

        // Configuração Balança Terminal
        private BalancaEquipamento _balancaEquipamento;
        /// <summary>
        /// These four printer settings stay empty unless getConfiguracaoGaveta finds the printer
        /// settings file and a non-empty node for each one.
        /// </summary>
        private string _impressoraFabricante = "";
        private string _impressoraModelo = "";
        private string _impressoraPorta = "";
        private string _impressoraIP = "";

        #endregion

        #region NFCe

        private HelperComponente helperComponente;
        private TypeIntegracaoEnum typeIntegracaoEnum;
        private DocEletronicoBll docEletronicoBll;

        #endregion

        #region Constants

        private const string hintItemCodigoNome = "Digite o código ou nome do produto ou clique na lupa";
        private const string hintItemQuantidade = "Quantidade";
        private const string hintItemValor = "Valor";
        private const string hintItemTotal = "Total";

        #endregion

        #region Log


        #endregion

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlCliente;
        private LabelControl lblQuantidadePessoas;
        protected ComboBoxEdit lkpCartaoMesa;
        public SimpleButton btnCartaoMesa;
        private LabelControl lblHorarioAbertura;
        private LabelControl lblHoraAbertura;
        private LabelControl lblTempoOcupado;
        private LabelControl lblTempoOcup;
        private PanelControl pnlItens;
        private PanelControl pnlBotton;
        private PanelControl pnlItemTop;
        protected ComboBoxEdit lkpItem;
        private PanelControl pnlItemCenter;
        public SimpleButton btnItemAdicionar;
        private SpinEdit edtItemTotal;
        private SpinEdit edtItemValor;
        private SpinEdit edtItemQuantidade;
        private PanelControl pnlBotoesOperacoes;
        public SimpleButton btnSalvarPedido;
        public SimpleButton btnFaturarPedido;
        public SimpleButton btnExtratoPedido;
        public SimpleButton btnCadastroCliente;
        public SimpleButton btnProdutos;
        private PanelControl pnlItensGrid;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAlterar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemAlterar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private PanelControl pnlItensTotais;
        private LabelControl lblTotalProdutos;
        private LabelControl lblTotProdutos;
        private LabelControl lblTotalAcrescimo;
        private LabelControl lblTotAcrescimo;
        private LabelControl lblTotalPedido;
        private LabelControl lblTotPedido;
        private LabelControl lblItemQuantidade;
        private LabelControl lblItemTotal;
        private LabelControl lblItemValor;
        private System.Windows.Forms.BindingSource bsPedidoItem;
        private System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private DevExpress.XtraBars.BarManager barmMenu;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem bsiMenu;
        private DevExpress.XtraBars.BarButtonItem bbiGerenciadorNFCe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private LabelControl lblTotalDesconto;
        private LabelControl lblTotDesconto;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private LabelControl lblCartaoMesaAgrupada;
        private LabelControl lblCartaoMesaAgrup;
        private LabelControl lblCartaoMesa;
        public SimpleButton btnTrocar;
        public SimpleButton btnAgrupar;
        private SpinEdit edtQuantidadePessoas;
        private DevExpress.XtraBars.BarButtonItem bbiSalvarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiFaturarPedido;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoCliente;
        private DevExpress.XtraBars.BarButtonItem bbiCadastroCliente;
        private DevExpress.XtraBars.BarButtonItem bbiProdutos;
        private DevExpress.XtraBars.BarButtonItem bbiTrocar;
        private DevExpress.XtraBars.BarButtonItem bbiAgrupar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public SimpleButton btnPgtoParcial;
        private DevExpress.XtraBars.BarButtonItem bbiPgtoParcial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotalPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTransferir;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemTransferir;
        private DevExpress.XtraBars.BarButtonItem bbiExecutarOperacaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemSequencia;
        private DevExpress.XtraBars.BarButtonItem bbiItensAgrupados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemIData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemIHora;
        private DevExpress.XtraBars.BarButtonItem bbiConfigurarBalancaTerminal;
        private DevExpress.XtraBars.BarButtonItem bbiObservacaoPedido;
        private DevExpress.XtraBars.BarButtonItem bbiConfigurarParametros;
        private DevExpress.XtraBars.BarButtonItem bbiProduto;
        private DevExpress.XtraBars.BarButtonItem bbiNumeroPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraBars.BarButtonItem bbiListagemPedidosGeral;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelado;
        private DevExpress.XtraBars.BarButtonItem bbiTransferirProdutos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemHandle;
        private DevExpress.XtraBars.BarButtonItem bbiExtratoPedido;
        private LabelControl lblNomeCliente;
        private LabelControl lblCliente;
        private LabelControl lblPgtosAnteriores;
        private LabelControl lblTotPagtos;
        private DevExpress.XtraBars.BarSubItem bsiGaveta;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaAbrir;
        private DevExpress.XtraBars.BarButtonItem bbiGavetaConfigurar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemExcluir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemExcluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancelar;
        private LabelControl lblNumeroMesa;
        private TextEdit edtNumeroMesa;
        private DevExpress.XtraBars.BarButtonItem bbiNumeroMesa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotalFaltaPagar;
        private LabelControl lblSalPedido;
        private LabelControl lblSaldoPedido;
        /// <summary>
        /// OnTimedEvent clicks this button in code once a weight has been read, so whatever its
        /// Click handler does runs on the UI thread.
        /// </summary>
        public SimpleButton sbAdicionarBalanca;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Shown sets this visible only when the order has a GpeHandle and at least one deletion
        /// log record exists for it.
        /// </summary>
        public SimpleButton btnItensExcluidos;

        #endregion

        #region Propriedades

        /// <summary>
        /// Propriedade que guarda o valor total do acrescimo ao inserir um cartão ou mesa onde no parametro
        /// VALOR_ACRESCIMO_POR_PESSOA estará setada como sim.
        /// </summary>
        private decimal _valorAcrescimo =  0;

        /// <summary>
        /// Recebe o valor de outros acrescidmos que forem somados.
        /// </summary>
        private decimal _valorOutros = 0;

        private decimal _valorDesconto = 0;
        private decimal _valorFrete = 0;
        private decimal _valorTroco = 0;
        private decimal _totalProdutos = 0;
        private decimal _totalPedido = 0;
        private decimal _valorUnitarioItem = 0;
        private bool _forcarSalvarAoSair = false;
        private decimal _bkpTotalPedido = 0;
        private int _bkpUltimoGipHandle = 0;
        private bool _processarDigitacaoItem = false;

        #endregion

        #region Construtor

        /// <summary>
        /// Inicializa o formulário de lançamento de pedido de venda para termina foodsServices
        /// </summary>
        public FormFoodsLancamentoCartaoMesa()
        {
            // Must run first, because the designer-created controls, including barDockControlTop,
            // exist only after this call.
            InitializeComponent();

            // Gives the top bar dock control to the base form field. Done after
            // InitializeComponent so the reference is not null.
            this.controlPermiteDireiroAcesso = this.barDockControlTop;

            // ConfigureAndWatch loads the log4net settings from the XML file in the application
            // startup folder. It also reloads them whenever that file changes.
            log4net.Config.XmlConfigurator.ConfigureAndWatch(
                new System.IO.FileInfo(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "cfg-lg4net-trade-exe.xml")));
            // Makes the machine name available to log4net layouts as the "hostname" global
            // property.
            log4net.GlobalContext.Properties["hostname"] = System.Environment.MachineName;
            Log.Debug("FormFoodsLancamentoCartaoMesa - ABRIU ");
        }

        #endregion

        #region Balança

        /// <summary>
        /// Blocks item entry, saving, billing and the operation buttons, and zeroes the quantity,
        /// so nothing changes while the scale is read. Each call creates a new timer that repeats
        /// every second and resets the attempt counter to 1. It opens the port last, and the first
        /// tick comes one second later.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            edtItemQuantidade.EditValue = 0;
            lkpItem.Enabled = false;
            btnSalvarPedido.Enabled = false;
            btnFaturarPedido.Enabled = false;
            pnlBotoesOperacoes.Enabled = false;
           
            _timerBalanca = new System.Timers.Timer();
            _timerBalanca.Interval = 1000d; // 1 segundo
            _timerBalanca.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            _timerBalanca.AutoReset = true;
            _timerBalanca.Enabled = true;
            _contatorTentativaPesoBalanca = 1;
            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Turns off both AutoReset and Enabled so no more ticks fire, closes the scale port and
        /// resets the counter. It does not enable the controls again, so its callers must do that.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;
            _balanca.FecharPorta();
        }

        /// <summary>
        /// Runs on a thread-pool thread once per second. With the counter at 1, 2 and 3 it tries a
        /// read. A failed read zeroes the quantity and total and adds one to the counter. So after
        /// three failed reads, the fourth tick, about four seconds in, stops monitoring and asks
        /// whether to go on.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                if (_contatorTentativaPesoBalanca > 3)
                {
                    pararMonitoramentoBalanca();
                    // When the confirmation returns true, monitoring restarts with a new timer and
                    // the counter back at 1. Otherwise the item controls are enabled again from
                    // this worker thread through the helpers.
                    if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                        iniciarMonitoramentoBalanca();
                    else
                    {
                        // Liberar campos para nova digitação
                        setEnableItem(lkpItem, true);
                        // Save and Bill are enabled again only if their bar items are enabled and
                        // the licence has not expired, so the buttons match those menu items.
                        setEnableSimpleButton(btnSalvarPedido, this.bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                        setEnableSimpleButton(btnFaturarPedido, this.bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                        setEnablePanel(pnlBotoesOperacoes, true);
                        setFocusItem(lkpItem);
                    }
                    return;
                }

                string peso = _balanca.LerPeso();

                // A reading counts only when it is longer than four characters. A four-character
                // or shorter string is treated as "no weight yet" and uses up one attempt.
                if (peso != null && peso.Length > 4)
                {
                    // Stops the timer before the controls change, so a later tick cannot overwrite
                    // the weight just read.
                    pararMonitoramentoBalanca();

                    // Convert.ToDecimal parses the text with the current culture's number format.
                    // If it fails, the exception goes to the catch below.
                    setValor(edtItemQuantidade, System.Convert.ToDecimal(!String.IsNullOrEmpty(peso) ? peso : "0"));
                    // The total is quantity times unit value, rounded to two places with
                    // decimal.Round's default banker's rounding. For example, 0.350 × 29.90 =
                    // 10.465, which rounds to 10.46. These EditValue reads run directly on the
                    // timer thread, not through a helper.
                    decimal total = decimal.Round(((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue), 2);
                    setValor(edtItemTotal, total);

                    // Liberar campos para nova digitação
                    setEnableItem(lkpItem, true);
                    setEnableSimpleButton(btnSalvarPedido, this.bbiSalvarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnableSimpleButton(btnFaturarPedido, this.bbiFaturarPedido.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));
                    setEnablePanel(pnlBotoesOperacoes, true);
                    
                    // Clicking through the helper runs PerformClick on the UI thread. This comes
                    // after the controls are enabled again, so the button handler works with
                    // enabled fields.
                    clickSimpleButton(sbAdicionarBalanca);
                }
                else
                {
                    // Limpar campos para nova digitação
                    setValor(edtItemQuantidade, 0);
                    setValor(edtItemTotal, 0);
                    _contatorTentativaPesoBalanca++;
                }
            }
            catch (Exception ex)
            {
                // On any exception the timer is turned off here directly instead of through
                // pararMonitoramentoBalanca, so the port close and counter reset are not done. The
                // message comes from Funcoes.TratarException with code 999.
                _timerBalanca.AutoReset = false;
                _timerBalanca.Enabled = false;
                ControlMessage.ShowMessage(Funcoes.TratarException(ex, 999).Message);
                setFocusItem(lkpItem);
            }
        }
              

        /// <summary>
        /// This and the setters below follow one pattern. When called off the UI thread, each one
        /// calls itself again through Control.Invoke, which blocks until the UI thread has run it.
        /// On the UI thread it changes the control directly.
        /// </summary>
        private static void setEnablePanel(PanelControl control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnablePanel(setEnablePanel), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        private static void setEnableSimpleButton(SimpleButton control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnableSimpleButton(setEnableSimpleButton), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        private static void setFocusItem(ComboBoxEdit control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlFocusItem(setFocusItem), new object[] { control });
            else
                control.Focus();
        }

        private static void setEnableItem(ComboBoxEdit control, bool valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlEnableItem(setEnableItem), new object[] { control, valor });
            else
                control.Enabled = valor;
        }

        /// <summary>
        /// Sets EditValue to the decimal through the ControlStringConsumer delegate, which must
        /// take a SpinEdit and a decimal for Invoke to work.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            else
                control.EditValue = valor;
        }

        /// <summary>
        /// PerformClick raises the button's Click event as if the user clicked it. Marshalling here
        /// means that handler always runs on the UI thread.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            else
                control.PerformClick();
        }

        /// <summary>
        /// Finds the scale settings file by swapping this form's name for FormConfigBalancaTerminal
        /// in pathConfigForm. If the file is missing, it creates one with HandleEquipamento 0 and
        /// AcaoSalvar Manual. It then reads the equipment handle and save action, and builds
        /// _balanca through _balancaFactory when equipment is found.
        /// </summary>
        private void getConfiguracaoBalanca()
        {
            string pathFormConfigBalancaTerminal = this.pathConfigForm;
            // Replace changes every place where the form name appears in the path. If
            // pathConfigForm does not contain the name, the path stays as it is.
            pathFormConfigBalancaTerminal = pathFormConfigBalancaTerminal.Replace("FormFoodsLancamentoCartaoMesa", "FormConfigBalancaTerminal");

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            System.Xml.XmlNodeList xNodeConfigHandle;
            System.Xml.XmlNodeList xNodeConfigAcaoSalvar;

            if (!System.IO.File.Exists(pathFormConfigBalancaTerminal))
            {
                Zalneren.Component.Infra.Util.XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathFormConfigBalancaTerminal);
                xmlDoc.Load(pathFormConfigBalancaTerminal);

                // Procurar o nodo <Configuracoes>, onde estarão de facto as informações
                // a serem gravadas
                System.Xml.XmlElement nodeConfiguracoes = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
                System.Xml.XmlElement xNodeConfigHandleTMP = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, nodeConfiguracoes, "Root/Configuracoes/HandleEquipamento");
                System.Xml.XmlElement xNodeConfigAcaoSalvarTMP = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(xmlDoc, nodeConfiguracoes, "Root/Configuracoes/AcaoSalvar");

                // These defaults are written so the read below always finds both nodes after the
                // file is first created.
                xNodeConfigHandleTMP.InnerText = "0";
                xNodeConfigAcaoSalvarTMP.InnerText = "Manual";
                xmlDoc.Save(pathFormConfigBalancaTerminal);

                // Replacing the document means the next Load reads exactly what was saved to disk.
                xmlDoc = new System.Xml.XmlDocument();
            }

            xmlDoc.Load(pathFormConfigBalancaTerminal);

            xNodeConfigHandle = xmlDoc.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (xNodeConfigHandle != null && xNodeConfigHandle.Count > 0)
            {
                // An empty handle returns at once, which also skips reading AcaoSalvar and
                // building the scale.
                if (String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigHandle.Item(0)).InnerText)) return;
                // Non-numeric text makes Convert.ToInt32 throw, and nothing in this method catches
                // it. The default value 0 is passed to Load<BalancaEquipamento> like any other
                // handle.
                int valor = System.Convert.ToInt32(((System.Xml.XmlElement)xNodeConfigHandle.Item(0)).InnerText);
                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(valor);
            }

            xNodeConfigAcaoSalvar = xmlDoc.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (xNodeConfigAcaoSalvar != null && xNodeConfigAcaoSalvar.Count > 0)
            {
                // An empty AcaoSalvar returns before the scale object is built, even when
                // equipment was loaded.
                if (String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigAcaoSalvar.Item(0)).InnerText)) return;
                _acaoSalvar = ((System.Xml.XmlElement)xNodeConfigAcaoSalvar.Item(0)).InnerText;
            }

            if (_balancaEquipamento != null)
            {
                int tempoExtraEquipamento = 0;
                // If the parameter is missing or not numeric, TryParse leaves
                // tempoExtraEquipamento at 0, so no extra wait time is passed to the factory.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoExtraEquipamento);
                // An empty Paridade is passed as 0, and any other text goes through
                // Convert.ToInt32. This line throws if _balancaFactory was not set first, which
                // Shown does before calling this method.
                _balanca = _balancaFactory.Criar(_balancaEquipamento.Porta, _balancaEquipamento.Velocidade, _balancaEquipamento.Bitsdedados, System.Convert.ToInt32(String.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade), _balancaEquipamento.Bitsdeparada, _balancaEquipamento.CapacidadeLeitura, tempoExtraEquipamento, _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// Reads the printer maker, model, port and IP from the printer settings file, found the
        /// same way as the scale file. It returns at once if the file is missing, and it writes
        /// nothing. Each field is overwritten only by a non-empty first matching node, so missing
        /// or empty nodes keep the earlier value.
        /// </summary>
        private void getConfiguracaoGaveta()
        {
            string pathFormConfigImpressoraNaoFiscal = this.pathConfigForm;
            pathFormConfigImpressoraNaoFiscal = pathFormConfigImpressoraNaoFiscal.Replace("FormFoodsLancamentoCartaoMesa", "FormConfigImpressoraNaoFiscal");

            // Impressora Cupom Não Fiscal não existe, não fazer nada
            if (!System.IO.File.Exists(pathFormConfigImpressoraNaoFiscal)) return;

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(pathFormConfigImpressoraNaoFiscal);
            System.Xml.XmlNodeList xNodeConfigFabricante = xmlDoc.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
            if (xNodeConfigFabricante.Count > 0)
                if (!String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigFabricante.Item(0)).InnerText)) _impressoraFabricante = ((System.Xml.XmlElement)xNodeConfigFabricante.Item(0)).InnerText;

            System.Xml.XmlNodeList xNodeConfigModelo = xmlDoc.SelectNodes("Root/Configuracoes/ImpressoraModelo");
            if (xNodeConfigModelo.Count > 0)
                if (!String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigModelo.Item(0)).InnerText)) _impressoraModelo = ((System.Xml.XmlElement)xNodeConfigModelo.Item(0)).InnerText;

            System.Xml.XmlNodeList xNodeConfigPorta = xmlDoc.SelectNodes("Root/Configuracoes/ImpressoraPorta");
            if (xNodeConfigPorta.Count > 0)
                if (!String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigPorta.Item(0)).InnerText)) _impressoraPorta = ((System.Xml.XmlElement)xNodeConfigPorta.Item(0)).InnerText;

            System.Xml.XmlNodeList xNodeConfigIP = xmlDoc.SelectNodes("Root/Configuracoes/ImpressoraIP");
            if (xNodeConfigIP.Count > 0)
                if (!String.IsNullOrEmpty(((System.Xml.XmlElement)xNodeConfigIP.Item(0)).InnerText)) _impressoraIP = ((System.Xml.XmlElement)xNodeConfigIP.Item(0)).InnerText;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs before Shown. The order matters: the item fields are cleared and setup and layout
        /// run before the surcharge is worked out and a card or table is preselected.
        /// </summary>
        private void FormFoodsLancamentoCartaoMesa_Load(object sender, EventArgs e)
        {
            Log.Debug("FormFoodsLancamentoCartaoMesa_Load INICIO");
            limparCamposItem();
            inicializarInformacoes();

            atualizarLayout();

            // _valorOutros is the people count times the per-person surcharge, rounded to two
            // places. For example, 4 × 1.25 = 5.00. With zero people or a zero parameter it is 0.
            _valorOutros = decimal.Round(System.Convert.ToInt32(edtQuantidadePessoas.EditValue) * _paramValorAcrescimoPorPessoaPadrao, 2);

            // Preselection puts the handle into the lookup and calls the Validated handler
            // directly with null arguments, so it does the same work as a user choosing the entry.
            // A handle of zero or less, or another model value, leaves the lookup empty.
            if (this._modeloLancamento == "Cartão" && this._handleCartao > 0)
            {
                lkpCartaoMesa.EditValue = this._handleCartao;
                this.lkpCartaoMesa_Validated(null, null);
            }
            else
            {
                if (this._modeloLancamento == "Mesa" && this._handleMesa > 0)
                {
                    lkpCartaoMesa.EditValue = this._handleMesa;
                    this.lkpCartaoMesa_Validated(null, null);
                }
            }
            
            
            // Autocomplete is on only when the parameter, upper-cased, equals "SIM". Any other
            // value turns it off.
            lkpItem.Properties.AutoComplete = (this.managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "AutoCompleteItensFoods").ToUpper() == "SIM");

            Log.Debug("FormFoodsLancamentoCartaoMesa_Load FIM");
        }

        /// <summary>
        /// Runs after Load has finished. It builds the scale factory and settings only when scale
        /// reading is turned on, always reads the drawer printer settings, and syncs the access
        /// rights. It then sets the focus and decides whether the excluded-items button shows.
        /// </summary>
        private void FormFoodsLancamentoCartaoMesa_Shown(object sender, EventArgs e)
        {
            Log.Debug("FormFoodsLancamentoCartaoMesa_Shown INICIO");
            if (_paramUtilizaLeituraPesoBalanca)
            {
                string tipoBalanca = new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_LEITURA_PESO_BALANCA");
                // The parameter is compared upper-cased. "FAKE" and "FAKE_SEM_PESO" select their
                // BalancaEnum values, and any other text selects BalancaEnum.Real.
                if (tipoBalanca.ToUpper() == "FAKE")
                    _balancaFactory = new BalancaFactory(BalancaEnum.Fake);
                else if (tipoBalanca.ToUpper() == "FAKE_SEM_PESO")
                    _balancaFactory = new BalancaFactory(BalancaEnum.FakeSemPeso);
                else
                    _balancaFactory = new BalancaFactory(BalancaEnum.Real);

                // Called only after _balancaFactory is assigned above, which
                // getConfiguracaoBalanca needs in order to build _balanca.
                getConfiguracaoBalanca();
            }
            getConfiguracaoGaveta();

            sincronizarDireitoAcessoBotoes();

            // A non-empty lookup means Load preselected something. A table with no GpeHandle,
            // meaning no order yet, gets the people-count field first, and every other case goes
            // to item entry. _foodsMesas is read only on the Mesa branch.
            if (!String.IsNullOrEmpty(lkpCartaoMesa.Text))
            {
                if (this._modeloLancamento == "Mesa" && _foodsMesas.GpeHandle == 0)
                {
                    edtQuantidadePessoas.Focus();
                }
                else
                {
                    lkpItem.Focus();
                }
            }
            else
                lkpCartaoMesa.Focus();

            // Habilitar botão de produtos excluidos 
            if (_pedido.GpeHandle.HasValue)
            {
                // Gets the item deletion log records for this order's GpeHandle. The button
                // becomes visible only when at least one is returned.
                var listLogExcluidoItens = this.managerBll.Consultar<LogExclusao_G_ITENS_PED>(c => c.GPE_HANDLE.Handle == this._pedido.GpeHandle).ToList();
                if (_pedido.GpeHandle.HasValue && listLogExcluidoItens.Count > 0)
                    this.btnItensExcluidos.Visible = true;
                else
                    this.btnItensExcluidos.Visible = false;
            }
            else
                this.btnItensExcluidos.Visible = false;

            Log.Debug("FormFoodsLancamentoCartaoMesa_Shown FIM");
        }

        #endregion
    }
}
