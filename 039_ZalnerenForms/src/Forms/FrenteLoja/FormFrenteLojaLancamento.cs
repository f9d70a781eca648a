/*
 * A point-of-sale order entry form: it holds the current order, customer, payment and device
 * state, and moves between an item entry tab and a payment tab whose headers are hidden. When
 * scale reading is switched on, a one-second timer polls the scale on a worker thread, and UI
 * updates are marshalled back to the control thread. A valid weight fills the quantity, computes
 * the line total and clicks the save-item button. Scale and cash-drawer settings come from XML
 * files that sit beside this form's own config file. When the form closes without an OK result, it
 * asks for confirmation if the order total changed, then deletes the temporary order.
 */
using Zalneren.EDoc.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Balancas;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods.Framework;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.FrenteLoja
{
    public partial class FormFrenteLojaLancamento : FormBase
    {
        public string _modeloPedido;

        public SigFiliais _filial;
        public PdvConfig _pdvConfig;
        public PdvConfigFilial _pdvConfigFilial;
        public Vendedores _vendedor;
        public Integracoes _integracao;

        private InformacoesPessoa _infoPessoa;
        private TempPedidos _pedido;
        private IList<TempPedidosItem> _pedidoItem;
        private IList<TempPedidosItem> _pedidoItemSuspenso;
        private IList<TempPedidosParc> _pedidoParc;
        private IList<GPedidos> _pedidosSuspensos;
        private Pessoas _consumidorPadrao;
        private PessoasComplemento _enderecoPessoa;
        private Tipopedido _tipoPedido;
        private Tiponota _tipoNota;
        private Condicoes _condicao;
        private CupomDesconto _cupom;
        private Itens _item;
        private ItensBarra _itemBarra;
        private Transportadoras _transportadora;
        private IList<p_Gera_Parcelas> _listpGeraParcelas { get; set; }

        private int _handlePessoa;
        private int _handleCondicao;
        private string _telefonePessoa;
        private string _frete;
        private string _preco;
        private decimal _valorUnitarioItem = 0;
        private short _indicadorPresenca;
        private decimal _auxTotalPedido = 0;
        /// <summary>
        /// The order total captured as a baseline; FormClosing closes without asking only when
        /// edtTotPedido still equals this value.
        /// </summary>
        private decimal _bkpTotalPedido = 0;
        private int _bkpUltimoGipHandle = 0;

        private bool _utilizaGradeItem;
        private string _listModelos;
        private bool _paramUtilizaModuloNFCe;
        private bool _paramUtilizaModuloNFe;
        private bool _paramUtilizaLeituraPesoBalanca;
        private string _paramEnvioNFCe;
        private string _paramEnvioNFe;
        private bool _paramHabilitarAcrescimo;
        private bool _paramHabilitarDesconto;
        private bool _paramHabilitarFrete;
        private decimal _paramPercentualDescontoPadrao;
        private decimal _paramPercentualAcrescimoPadrao;
        private decimal _paramValorFretePadrao;
        private int _paramDigitosBuscaCodigoBarras;
        private bool _paramPermitirPedidoAPrazoConsumidor;
        private bool _paramPermiteVlrMenorUltimoCusto;
        private bool _paramDesconsiderarNotaSemFinanceiroCaixa;

        private int _handlenota;
        /// <summary>
        /// Starts as "manual" and is replaced by the AcaoSalvar text from the scale config file,
        /// which getConfiguracaoBalanca writes as "Manual" when it creates that file.
        /// </summary>
        private string _acaoSalvar = "manual";

        /// <summary>
        /// The four printer settings stay empty unless getConfiguracaoGaveta finds the matching
        /// node with non-empty text in the printer config file.
        /// </summary>
        private string _impressoraFabricante = "";
        private string _impressoraModelo = "";
        private string _impressoraPorta = "";
        private string _impressoraIP = "";

        /// <summary>
        /// Assigned only by getConfiguracaoBalanca, and only when an equipment record was loaded;
        /// the monitoring methods use it without a null check, so they must not run while it is
        /// unset.
        /// </summary>
        private IBalanca _balanca;
        /// <summary>
        /// Created in the Shown handler before getConfiguracaoBalanca runs, because that method
        /// calls Criar on it.
        /// </summary>
        private BalancaFactory _balancaFactory;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, which
        /// is why setValor and clickSimpleButton marshal through Invoke.
        /// </summary>
        private System.Timers.Timer _timerBalanca;
        /// <summary>
        /// Counts read attempts in the current monitoring round; it is reset to 1 on start and on
        /// stop, and the round ends once it exceeds 3.
        /// </summary>
        private int _contatorTentativaPesoBalanca;
        /// <summary>
        /// Lock that lets only one Elapsed handler read the scale at a time.
        /// </summary>
        private readonly object _travaLeituraBalanca = new object();

        private BalancaEquipamento _balancaEquipamento;

        /// <summary>
        /// Created at the end of the Shown handler, with this form passed in.
        /// </summary>
        private ManagerPdv managerPdv;


        /// <summary>
        /// These control fields are assigned by InitializeComponent, which the constructor calls.
        /// </summary>
        private PanelControl pnlBotoesOperacoes;
        private PanelControl pnlBottom;
        public SimpleButton btnExcluirItem;
        public SimpleButton btnCliente;
        private PanelControl pnlPrincipal;
        private PanelControl pnlLancamento;
        private PanelControl pnlCliente;
        private PanelControl pnlItens;
        private PanelControl pnlTotais;
        private SpinEdit edtTotDevolucao;
        private SpinEdit edtTotPedido;
        private SpinEdit edtTotVlrDesconto;
        private SpinEdit edtTotSubTotal;
        private SpinEdit edtTotDescItens;
        private SpinEdit edtTotVendaBruta;
        private SpinEdit edtTotPercDesconto;
        private SpinEdit edtTotQtdItens;
        private LabelControl lblCliente;
        private TextEdit edtCliNome;
        private MemoEdit edtCliInformacoes;
        protected ComboBoxEdit lkpCliente;
        public GridControl grdItens;
        public GridView grdvwItens;
        private GridColumn gridColumnItemCodigo;
        private GridColumn gridColumnItemDescricao;
        private GridColumn gridColumnItemValor;
        private MemoEdit edtIteDescricao;
        private SpinEdit edtIteVlrTotal;
        private SpinEdit edtItePercDesconto;
        private SpinEdit edtIteVlrDesconto;
        private SpinEdit edtIteVlrUnitario;
        private SpinEdit edtIteQuantidade;
        private GridColumn gridColumnItemDesconto;
        private GridColumn gridColumnItemTotal;
        private GridColumn gridColumnItemQuant;
        private PopupMenu popmMenu;
        private BarManager barmMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private TextEdit lblTotPedido;
        private TextEdit lblDesconto;
        private TextEdit lblTotDevolucao;
        private TextEdit lblTotSubTotal;
        private TextEdit lblTotDescItem;
        private TextEdit lblTotVendaBruta;
        private TextEdit lblPercDesc;
        private TextEdit lblUsuario;
        private TextEdit edtNomeUsuario;
        private XtraTabControl tbcFrenteLoja;
        private XtraTabPage tabLancamento;
        private XtraTabPage tabFormaPagto;
        public SimpleButton btnSuspender;
        public SimpleButton btnFormaPgto;
        private Bar bar1;
        private Bar barMenu;
        private BarSubItem bsiMenu;
        private BarButtonItem bbiExcluirItem;
        private PanelControl pnlBotoesFormaPagto;
        public SimpleButton btnSair;
        private LabelControl lblAtencao;
        private BindingSource bsPedidoItem;
        private BindingSource bsPedidoParc;
        private ComboBoxEdit lkpItem;
        private PanelControl pnlFormasPagto;
        private PanelControl pnlParcelas;
        private PanelControl pnlItensFormaPagto;
        public GridControl grdParcelas;
        public GridView grdvwParcelas;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private SimpleButton btnFinalizarPedido;
        private SimpleButton btnLancamento;
        private TextEdit edtParcelas;
        private PanelControl pnlCondicoesPagto;
        private TextEdit edtCondicoesPagto;
        private TextEdit edtFormasPagto;
        public GridControl grdCondicoesPagto;
        public GridView grdvwCondicoesPagto;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        public GridControl grdFormasPagto;
        public GridView grdvwFormasPagto;
        private GridColumn gridColumn17;
        private BindingSource bsFormaPagto;
        private BindingSource bsCondicoesPagto;
        private ComboBoxEdit lkpTipoNota;
        public SimpleButton btnSuspender2;
        public GridControl grdItens2;
        public GridView grdvwItens2;
        private GridColumn gridColumnItemDescricao2;
        private GridColumn gridColumnItemQuant2;
        private GridColumn gridColumnItemTotal2;
        private LabelControl lblObservacao;
        private TextEdit lblPercDesc2;
        private TextEdit lblTotDescItem2;
        private TextEdit lblTotVendaBruta2;
        private TextEdit lblDesconto2;
        private TextEdit lblTotPedido2;
        private SpinEdit edtTotPedido2;
        private SpinEdit edtTotVlrDesconto2;
        private SpinEdit edtTotDescItens2;
        private SpinEdit edtTotVendaBruta2;
        private SpinEdit edtTotPercDesconto2;
        private MemoEdit edtObservacao;
        private SpinEdit edtTotQtdItens2;
        private SpinEdit edtTotItensPedido2;
        private BarButtonItem bbiCliente;
        private BarButtonItem bbiLancamento;
        private BarButtonItem bbiFormaPgto;
        private BarButtonItem bbiSuspender;
        private BarButtonItem bbiSair;
        private BarStaticItem barStaticItem1;
        private BarButtonItem bbiFinalizarPedido;
        private BarButtonItem bbiDescontoGeral;
        public SimpleButton btnQuantidade;
        public SimpleButton btnDescontoItem;
        private BarButtonItem bbiDescontoItem;
        private BarButtonItem bbiQuantidade;
        private TextEdit lblIteVlrTotal;
        private TextEdit lblIteVlrDesconto;
        private TextEdit lblItePercDesconto;
        private TextEdit lblIteVlrUnitario;
        private TextEdit lblIteQuantidade;
        private TextEdit lblItem;
        private GridColumn gridColumnItemCodigo2;
        private BarButtonItem bbiTipoMovimentacoes;
        public SimpleButton btnCarregarPedidosSuspensos;
        private BarButtonItem bbiCarregarPedidosSuspensos;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private BarButtonItem bbiAlterarPreco;
        public SimpleButton btnGradeItem;
        private BarButtonItem bbiGradeItem;
        private PanelControl pnlAcumulado;
        public GridControl grdPedidoParc;
        public GridView grdvwPedidoParc;
        private GridColumn gridColumn3;
        private GridColumn gridColumn11;
        private TextEdit edtAcumulado;
        private PanelControl pnlPagamento;
        private PanelControl pnlTotaisRecbto;
        private SpinEdit edtTotalRecebido;
        private TextEdit edtValorTroco1;
        private TextEdit edtTotalRecebido1;
        private SpinEdit edtValorTroco;
        private PanelControl pnlParcelaConfirma;
        public SimpleButton btnConfirmarValorPagamento;
        private SpinEdit edtValorPagamento;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private TextEdit edtValorTroco2;
        private TextEdit edtTotalRecebido2;
        public ContextMenuStrip cmsGridParcelas;
        private ToolStripMenuItem mniGridParcelasSalvarLayout;
        private ToolStripMenuItem mniGridParcelasRestaurarLayout;
        private ContextMenuStrip cmsGridCondicoes;
        private ToolStripMenuItem mniGridCondicoesSalvarLayout;
        private ToolStripMenuItem mniGridCondicoesRestaurarLayout;
        public ContextMenuStrip cmsGridPedidoParc;
        private ToolStripMenuItem mniGridPedidoParcSalvarLayout;
        private ToolStripMenuItem mniGridPedidoParcRestaurarLayout;
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItensSalvarLayout;
        private ToolStripMenuItem mniGridItensRestaurarLayout;
        public ContextMenuStrip cmsGridItens2;
        private ToolStripMenuItem mniGridItens2SalvarLayout;
        private ToolStripMenuItem mniGridItens2RestaurarLayout;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniGridPedidoParcExcluirFormaPagto;
        private ToolStripMenuItem mniGridPedidoParcExcluirTodos;
        private GridColumn gridColumnItemValor2;
        private GridColumn gridColumnItemDesconto2;
        private SpinEdit edtTotQtdItensDev;
        public SimpleButton btnTroca;
        private BarButtonItem bbiTroca;
        private PanelControl pnlOperacao;
        private LabelControl lblTroca;
        private SpinEdit edtTotQtdItensDev2;
        private TextEdit lblTotDevolucao2;
        private SpinEdit edtTotDevolucao2;
        private BarStaticItem barStaticItem2;
        private BarButtonItem bbiGerenciadorNFCe;
        private TextEdit lblTotFrete;
        private SpinEdit edtTotFrete;
        private SpinEdit edtTotFrete2;
        private TextEdit lblTotFrete2;
        private TextEdit lblIndicadorPresenca;
        private TextEdit lblTransportadora;
        private ComboBoxEdit lkpTransportadora;
        private TextEdit lblPercAcresc;
        private TextEdit lblAcrescimo;
        private SpinEdit edtTotVlrAcrescimo;
        private SpinEdit edtTotPercAcrescimo;
        private TextEdit lblAcrescimo2;
        private SpinEdit edtTotVlrAcrescimo2;
        private SpinEdit edtTotPercAcrescimo2;
        private TextEdit lblPercAcresc2;
        private BarButtonItem bbiAcrescimo;
        private BarButtonItem bbiFrete;
        private BarButtonItem bbiExtratoCliente;
        private BarButtonItem bbiTransportadora;
        private TextEdit edtCliTelefone;
        private DateEdit edtCliDtUltimoPedido;
        private SpinEdit edtCliNrPedidos;
        private LabelControl lblCliDtUltimoPedido;
        private LabelControl lblCliNrPedidos;
        private PanelControl pnlLancamentoItem;
        private PanelControl pnlObservacao;
        private BarButtonItem bbiGerenciadorNFe;
        private ComboBoxEdit lkpIndicadorPresenca;
        private BarButtonItem bbiConfigurarParametros;
        private BarStaticItem barStaticItem3;
        private BarButtonItem bbiConfigurarBalancaTerminal;
        public SimpleButton btnSalvarItemBalanca;
        private BarSubItem bsiGaveta;
        private BarButtonItem bbiGavetaAbrir;
        private BarButtonItem bbiGavetaConfigurar;
        private TextEdit edtCliCPFCNPJ;
        private LabelControl labelControl1;
        private ComboBoxEdit lkpHandleIntegracao;
        public SimpleButton btnLimparCupom;
        private TextEdit edtCupom;
        private TextEdit lblCupom;


        public FormFrenteLojaLancamento()
        {
            // Must run first so the controls exist before the lookup is loaded and the bar dock
            // control is assigned.
            InitializeComponent();

            carregarLookupIndicadorPresenca();

            // Hands the top bar dock control to the inherited controlPermiteDireiroAcesso field.
            controlPermiteDireiroAcesso = barDockControlTop;
        }

        /// <summary>
        /// Starts a monitoring round. The quantity is cleared, any previous timer is disposed so
        /// that two timers never tick at once, and a new auto-reset one-second timer is enabled.
        /// The attempt counter is set to 1 and then the scale port is opened. The first Elapsed
        /// tick comes only after one full interval.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            setValor(edtIteQuantidade, decimal.Zero);

            if (_timerBalanca != null)
                _timerBalanca.Dispose();

            _timerBalanca = new System.Timers.Timer();
            _timerBalanca.Interval = 1000;
            _timerBalanca.Elapsed += OnTimedEvent;
            _timerBalanca.AutoReset = true;
            _timerBalanca.Enabled = true;
            _contatorTentativaPesoBalanca = 1;

            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Ends a round by disabling the timer and closing the scale port; the timer object is kept
        /// and is disposed only when iniciarMonitoramentoBalanca starts the next round. It needs
        /// both _timerBalanca and _balanca to be set.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;

            _balanca.FecharPorta();
        }

        /// <summary>
        /// Runs once per timer tick and either reads a weight or ends the round. For example, the
        /// counter starts at 1, and failed reads raise it to 2, 3 and then 4. The tick that finds 4
        /// stops the round, so each round makes at most three read attempts.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // A tick that arrives while another is still running is skipped.
            if (!Monitor.TryEnter(_travaLeituraBalanca))
                return;

            try
            {
                // verificar se o contador passou a capacidade, para parar o timer.
                if (_contatorTentativaPesoBalanca > 3)
                {
                    // Monitoring stops before the question is shown, so no further ticks fire
                    // while it waits for an answer. Answering yes starts a fresh round with the
                    // counter back at 1 and the quantity cleared.
                    pararMonitoramentoBalanca();

                    if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                        iniciarMonitoramentoBalanca();
                }
                else
                {
                    // LerPeso returns the raw reading as a string, and only its length is checked
                    // before the conversion.
                    var leitura = _balanca.LerPeso();

                    // A reading counts as a weight only when it has more than four characters. For
                    // example, "0.755" (five characters) is accepted, while null, "" or "1.5"
                    // count as a failed attempt.
                    if (leitura != null && leitura.Length > 4)
                    {
                        // The timer is stopped before the fields are written, so a later tick
                        // cannot overwrite the captured weight.
                        pararMonitoramentoBalanca();

                        // Convert.ToDecimal parses with the current culture and throws on text it
                        // cannot parse. The timer is already stopped at that point, and the
                        // finally block still releases the lock.
                        setValor(edtIteQuantidade, Convert.ToDecimal(string.IsNullOrEmpty(leitura) ? "0" : leitura));

                        // Line total equals weight times unit price, rounded to two places with
                        // Math.Round's default round-half-to-even rule. For example, 0.755 × 12.90
                        // = 9.7395, which becomes 9.74. Both EditValue properties are read from
                        // the timer thread, and each must hold a boxed decimal or the cast throws.
                        decimal result = Math.Round((decimal)edtIteQuantidade.EditValue * (decimal)edtIteVlrUnitario.EditValue, 2);

                        setValor(edtIteVlrTotal, result);

                        // Raises the save button's Click on the UI thread, so the item is saved by
                        // that button's handler with the quantity and total just set.
                        clickSimpleButton(btnSalvarItemBalanca);
                    }
                    else
                    {
                        // A failed read clears the quantity and total, so no stale weight is left
                        // on screen between attempts.
                        setValor(edtIteQuantidade, decimal.Zero);

                        setValor(edtIteVlrTotal, decimal.Zero);

                        _contatorTentativaPesoBalanca++;
                    }

                }
            }
            finally
            {
                Monitor.Exit(_travaLeituraBalanca);
            }
        }

        /// <summary>
        /// Sets a SpinEdit value from any thread. When called off the UI thread, it calls itself
        /// again through Control.Invoke, which blocks the timer thread until the UI thread has
        /// applied the value.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            else
                control.EditValue = valor;
        }

        /// <summary>
        /// Same marshalling pattern as setValor: PerformClick always runs on the thread that owns
        /// the button, and the caller waits for it.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            else
                control.PerformClick();
        }

        /// <summary>
        /// Loads the scale settings and builds _balanca. The file path is this form's config path
        /// with the form name replaced by FormConfigBalancaTerminal. If the file is missing, it is
        /// first created with HandleEquipamento "0" and AcaoSalvar "Manual". The equipment handle
        /// is then read, followed by the save action, and finally the scale is created through
        /// _balancaFactory.
        /// </summary>
        private void getConfiguracaoBalanca()
        {
            string pathXml = pathConfigForm;
            pathXml = pathXml.Replace("FormFrenteLojaLancamento", "FormConfigBalancaTerminal");

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            if (!System.IO.File.Exists(pathXml))
            {
                Zalneren.Component.Infra.Util.XmlUtil.CreateXmlDoc(doc, "Root", pathXml);
                doc.Load(pathXml);

                System.Xml.XmlElement node;

                node = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(doc, null, "Root/Configuracoes");
                System.Xml.XmlElement handle = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(doc, node, "Root/Configuracoes/HandleEquipamento");
                System.Xml.XmlElement acaoSalvar = Zalneren.Component.Infra.Util.XmlUtil.GetNodo(doc, node, "Root/Configuracoes/AcaoSalvar");

                handle.InnerText = "0";
                acaoSalvar.InnerText = "Manual";

                doc.Save(pathXml);

                // The document is replaced so that both branches reach the single Load below and
                // read the file as it is stored on disk.
                doc = new System.Xml.XmlDocument();
            }

            doc.Load(pathXml);

            var nodeList = doc.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (nodeList != null && nodeList.Count > 0)
            {
                // An empty equipment handle returns at once, so AcaoSalvar is not read and no
                // scale is created.
                if (String.IsNullOrEmpty((nodeList.Item(0) as System.Xml.XmlElement).InnerText))
                    return;

                // Convert.ToInt32 throws if the handle text is not an integer.
                int handle = Convert.ToInt32((nodeList.Item(0) as System.Xml.XmlElement).InnerText);

                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(handle);
            }

            var nodeListAcaoSalvar = doc.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (nodeListAcaoSalvar != null && nodeListAcaoSalvar.Count > 0)
            {
                // An empty AcaoSalvar also returns early, before the scale is created, even when
                // an equipment record was already loaded.
                if (String.IsNullOrEmpty((nodeListAcaoSalvar.Item(0) as System.Xml.XmlElement).InnerText))
                    return;

                _acaoSalvar = (nodeListAcaoSalvar.Item(0) as System.Xml.XmlElement).InnerText;
            }

            if (_balancaEquipamento != null)
            {
                int bitsdeparada = 0;
                // The extra wait time comes from the GERAL parameter table, and TryParse leaves it
                // at 0 when the value is missing or not an integer. It is passed separately from
                // the equipment's own Bitsdeparada.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out bitsdeparada);

                // An empty Paridade is treated as 0, and any other non-numeric Paridade makes
                // Convert.ToInt32 throw.
                _balanca = _balancaFactory.Criar(_balancaEquipamento.Porta,
                                                           _balancaEquipamento.Velocidade,
                                                           _balancaEquipamento.Bitsdedados,
                                                           Convert.ToInt32(String.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade),
                                                           _balancaEquipamento.Bitsdeparada,
                                                           _balancaEquipamento.CapacidadeLeitura,
                                                           bitsdeparada,
                                                           _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// Loads cash-drawer printer settings from the sibling file named after
        /// FormConfigImpressoraNaoFiscal. Unlike the scale file, this one is never created here. If
        /// it is absent, all four printer fields keep their current values, and each node is copied
        /// only when it exists and has non-empty text.
        /// </summary>
        private void getConfiguracaoGaveta()
        {
            string pathXml = pathConfigForm;
            pathXml = pathXml.Replace("FormFrenteLojaLancamento", "FormConfigImpressoraNaoFiscal");

            if (!File.Exists(pathXml))
                return;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(pathXml);

            var nodeList = doc.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
            if (nodeList.Count > 0 && !String.IsNullOrEmpty((nodeList.Item(0) as System.Xml.XmlElement).InnerText))
                _impressoraFabricante = (nodeList.Item(0) as System.Xml.XmlElement).InnerText;

            var nodeList1 = doc.SelectNodes("Root/Configuracoes/ImpressoraModelo");
            if (nodeList1.Count > 0 && !String.IsNullOrEmpty((nodeList1.Item(0) as System.Xml.XmlElement).InnerText))
                _impressoraModelo = (nodeList1.Item(0) as System.Xml.XmlElement).InnerText;

            var nodeList2 = doc.SelectNodes("Root/Configuracoes/ImpressoraPorta");
            if (nodeList2.Count > 0 && !String.IsNullOrEmpty((nodeList2.Item(0) as System.Xml.XmlElement).InnerText))
                _impressoraPorta = (nodeList2.Item(0) as System.Xml.XmlElement).InnerText;

            var nodeList3 = doc.SelectNodes("Root/Configuracoes/ImpressoraIP");
            if (nodeList3.Count > 0 && !String.IsNullOrEmpty((nodeList3.Item(0) as System.Xml.XmlElement).InnerText))
                _impressoraIP = (nodeList3.Item(0) as System.Xml.XmlElement).InnerText;
        }

        /// <summary>
        /// Runs the start-up steps in a fixed order: it loads the order information, refreshes the
        /// display, applies the quantity and value masks, and then restores the saved
        /// configuration.
        /// </summary>
        private void FormFrenteLojaLancamento_Load(object sender, EventArgs e)
        {
            inicializarInformacoes();
            atualizarDisplayTela();
            aplicarMascaraQtdVlrItem();

            restaurarConfiguracoes();
        }

        /// <summary>
        /// Runs after the form first becomes visible. It reads the scale settings only when scale
        /// reading is enabled, always reads the drawer settings, and applies access rights to the
        /// buttons. It then restores each grid layout by view name and hides the tab headers, so
        /// tabs change only from code. Finally it focuses the customer lookup and creates the PDV
        /// manager.
        /// </summary>
        private void FormFrenteLojaLancamento_Shown(object sender, EventArgs e)
        {
            if (_paramUtilizaLeituraPesoBalanca)
            {
                // The factory must exist before getConfiguracaoBalanca, which uses it to build the
                // scale.
                _balancaFactory = new BalancaFactory(_paramUtilizaLeituraPesoBalanca ? BalancaEnum.BalancaComercial : BalancaEnum.BalancaIndustrial);
                getConfiguracaoBalanca();
            }

            getConfiguracaoGaveta();

            sincronizarDireitoAcessoBotoes();

            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            grid_LoadConfXml(grdvwCondicoesPagto, grdvwCondicoesPagto.Name);
            grid_LoadConfXml(grdvwParcelas, grdvwParcelas.Name);
            grid_LoadConfXml(grdvwPedidoParc, grdvwPedidoParc.Name);
            grid_LoadConfXml(grdvwItens2, grdvwItens2.Name);

            tbcFrenteLoja.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            lkpCliente.Focus();

            managerPdv = new Forms.Foods.Framework.ManagerPdv(this);

        }

        /// <summary>
        /// Configuration is saved on every closing attempt, even one that is then cancelled.
        /// </summary>
        private void FormFrenteLojaLancamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            salvarConfiguracoes();

            if (DialogResult != DialogResult.OK)
            {
                // Because of short-circuit evaluation, the message box appears only when the total
                // differs from the baseline. For example, a baseline of 0 with a total of 0 closes
                // without asking and still deletes the temporary order.
                if (_bkpTotalPedido == (decimal)edtTotPedido.EditValue ||
                    XtraMessageBox.Show(ResourceMessage.DesejaFecharTela, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The temporary order is deleted only when closing without an OK result; a
                    // close with DialogResult.OK leaves it in place.
                    excluirTempPedido();

                    e.Cancel = false;
                }
                else e.Cancel = true;
            }
            else e.Cancel = false;
        }
      
    }
}
