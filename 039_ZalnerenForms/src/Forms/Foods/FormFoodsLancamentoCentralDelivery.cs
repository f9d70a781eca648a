/*
 * Drives an order-entry screen for delivery and counter sales, covering its startup, scale
 * reading, configuration files and closing checks. The constructor picks one of two layouts from a
 * parameter, Load clears the fields and reads parameters, and Shown sets up the scale and
 * cash-drawer settings, the focus, a caller-ID number and any integration orders passed in. Scale
 * and printer settings come from XML files whose paths are built from pathConfigForm. A scale
 * reading runs on a one-second timer, makes up to three reads, fills quantity and total, and then
 * presses the add button. Closing is allowed, blocked or confirmed depending on DialogResult, a
 * forced-save flag and whether the order total changed.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Balancas;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods.Framework;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Foods;
using Zalneren.Forms.Util.GerenciadorFrete;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System.Xml;
using DevExpress.Office.Layout;
using XmlUtil = Zalneren.Component.Infra.Util.XmlUtil;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        #region variáveis de escopo de tela

        /// <summary>
        /// Compared with "Balcão" in Shown: that value puts the focus on the item lookup, and any
        /// other value puts it on the phone lookup.
        /// </summary>
        public string _modeloLancamento;

        public FoodsConfigFilial _foodsConfigFilial;

        public SigFiliais _filial;

        public Vendedores _vendedor;

        /// <summary>
        /// Holds the seller seen on the first Load; later loads keep it even if _vendedor has
        /// changed.
        /// </summary>
        private Vendedores _vendedorAberturaTela;

        /// <summary>
        /// Número do telefone da bina telefônica, vindo de uma ligação externa.
        /// </summary>
        public string _numeroTelefoneBina;

        private FoodsConfig _foodsConfig;

        private InformacoesPessoa _infoPessoa;

        private TempPedidos _pedido;

        private IList<TempPedidosItem> _pedidoItem;

        private IList<TempPedidosItem> _pedidoItemSuspenso;

        private IList<TempPedidosParc> _pedidoParc;

        private IList<GPedidosDTO> _ultimosPedidosDaPessoa;

        private IList<GItensPedFoodsDTO> _ultimosProdutosDaPessoa;

        private IList<GPedidos> _pedidosSuspensos;

        /// <summary>
        /// Starts as an empty list, so Shown loads suspended orders only when a caller has added
        /// entries before the form is shown.
        /// </summary>
        public IList<GPedidos> ListaPedidoIntegracao = new List<GPedidos>();

        /// <summary>
        /// Cliente principal de consumidor, com Handle 0 (Zero).
        /// </summary>
        private Pessoas _consumidorPadrao;

        private PessoasComplemento _enderecoPessoa;

        private Tipopedido _tipoPedido;

        private Tiponota _tipoNota;

        public Integracoes _integracao;

        private Condicoes _condicao;

        private Itens _item;

        private ItensBarra _itemBarra;

        private Transportadoras _transportadora;

        private Transportadoras _transportadoraPadrao;

        private Vendedores _vendedorItem;

        private Int32 _handlePessoa;

        private string _telefonePessoa;

        private string _frete;

        private string _preco;

        private string _observacao;

        private short _indicadorPresenca;

        private Boolean _paramUtilizaModuloNFCe;

        private Boolean _paramUtilizaLeituraPesoBalanca;

        private string _paramEnvioNFCe;

        private Boolean _paramHabilitarAcrescimo;

        private Boolean _paramHabilitarDesconto;

        private Boolean _paramHabilitarFrete;

        private decimal _paramPercentualAcrescimoPadrao;

        private decimal _paramPercentualDescontoPadrao;

        private decimal _paramValorFretePadrao;

        private Int32 _paramDigitosBuscaCodigoBarras;

        private Boolean _paramPermitirPedidoAPrazoConsumidor;

        private Boolean _paramMostrarUltimosPedidosBalcao;

        private ImprimirExtratoEnum _paramImprimirExtratoConta;

        private Boolean _paramDesconsiderarNotaSemFinanceiroCaixa;

        private Boolean _paramExibirInformacoesFinanceirasCliente;

        private Boolean _paramTransformarDeliveryEmBalcao;

        private Boolean _paramTransformarBalcaoEmDelivery;

        private string _nomeCliente;

        private CupomDesconto _cupom;

        private const string hintClienteTelefone = "Digite o telefone";

        private const string hintClienteNome = "Ou digite o nome / cpf";

        private const string hintItemCodigoNome = "Digite o código ou nome do produto ou clique na lupa";

        private const string hintItemQuantidade = "Quantidade";

        private const string hintItemValor = "Valor";

        private const string hintItemTotal = "Total";

        private const string hintEntregador = "Digite o nome do entregador";

        private decimal _valorAcrescimo = 0;

        private decimal _valorOutros = 0;

        private decimal _valorDesconto = 0;

        private decimal _valorFrete = 0;

        private decimal _valorTroco = 0;

        private decimal _totalProdutos = 0;

        private decimal _totalPedido = 0;

        private decimal _valorUnitarioItem = 0;

        /// <summary>
        /// When true, FormClosing cancels every close that has no DialogResult.OK and shows a
        /// message instead.
        /// </summary>
        private Boolean _forcarSalvarAoSair = false;

        private int _senhaBalcao = 0;

        private Boolean _paramImprimeExtratoAceitarPedidoIFood;

        /// <summary>
        /// FormClosing compares this with _totalPedido and closes without asking when they are
        /// equal.
        /// </summary>
        private decimal _bkpTotalPedido = 0;

        private int _bkpUltimoGipHandle = 0;

        private Boolean _paramAbrirGavetaAoFaturarPedidoMesa;

        /// <summary>
        /// Parâmetro criado para ver se a filial utiliza frete por região configurado na filial
        /// </summary>
        private Boolean _paramUtilizaFretePorRegiao;

        /// <summary>
        /// Set only in getConfiguracaoBalanca and only when a scale equipment record was loaded;
        /// otherwise it stays null.
        /// </summary>
        private IBalanca _balanca;

        /// <summary>
        /// Created in Shown only when _paramUtilizaLeituraPesoBalanca is true, before
        /// getConfiguracaoBalanca uses it.
        /// </summary>
        private BalancaFactory _balancaFactory;

        /// <summary>
        /// Non-repeating timer: each tick must enable it again, as OnTimedEvent does after a failed
        /// read.
        /// </summary>
        private System.Timers.Timer _timerBalanca;

        /// <summary>
        /// Counts read attempts from 1; once it passes 3, the next tick stops monitoring and asks
        /// the user.
        /// </summary>
        private int _contatorTentativaPesoBalanca = 0;

        private BalancaEquipamento _balancaEquipamento;

        /// <summary>
        /// Starts as "manual" and is replaced by the AcaoSalvar text of the scale configuration
        /// file when that text is non-empty.
        /// </summary>
        private String _acaoSalvar = "manual";

        private Boolean _paramUtilizaModuloAgendamento;

        /// <summary>
        /// Created in the constructor, unlike managerPdv and filialMaisProximaBll, which are
        /// created on Load or Shown.
        /// </summary>
        private GerenciadorFreteTabela gerenciadorFreteTabela;

        /// <summary>
        /// Objeto criado para a busca da filial mais próxima em detrimento do CEP do cliente.
        /// </summary>
        private FilialMaisProximaBll filialMaisProximaBll;

        /// <summary>
        /// Manager genérico que contém todas as ações de negócio sobre o PDV / Frente de Loja
        /// </summary>
        private ManagerPdv managerPdv;

        /// <summary>
        /// Objeto para ter acesso ao metodo somarValorComponentes
        /// </summary>
        private HelperComponente helperComponente;

        /// <summary>
        /// Objeto para saber o tipo da integração de cada empresa.
        /// </summary>
        private TypeIntegracaoEnum typeIntegracaoEnum;

        private DocEletronicoBll docEletronicoBll;

        private int _tempoProducao = 0;

        private SigFiliais filialMaisProxima = null;

        #endregion variáveis de escopo de tela

        public FormFoodsLancamentoCentralDelivery()
        {
            // The parameter value is lowercased first, so "Sim", "SIM" and "sim" all select the
            // larger-font layout; any other value selects the smaller fonts.
            bool paramDeliveryBalcaoBiggerFont = (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DELIVERY_BALCAO_FONTE_MAIOR")).ToLower() == "sim";

            if (paramDeliveryBalcaoBiggerFont)
            {
                InitializeComponent();
            }
            else
            {
                InitializeComponentFontesMenores();
            }

            // Set after the layout method has run, so it refers to the panel instance the chosen
            // layout uses.
            controlPermiteDireiroAcesso = pnlCliente;
            gerenciadorFreteTabela = new GerenciadorFreteTabela();
        }

        private void iniciarMonitoramentoBalanca()
        {
            ((BaseEdit)edtItemQuantidade).EditValue = 0;
            _timerBalanca = new System.Timers.Timer();
            // The first read happens one second after start; AutoReset false means exactly one
            // tick until Enabled is set again.
            _timerBalanca.Interval = 1000;
            _timerBalanca.Elapsed += OnTimedEvent;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = true;
            // Resets the attempt count so each restart, including one accepted from the
            // confirmation, gets three fresh reads.
            _contatorTentativaPesoBalanca = 1;
            _balanca.AbrirPorta();
        }

        private void pararMonitoramentoBalanca()
        {
            // Resetting here too keeps the counter at 1 whether monitoring ended by success or by
            // running out of attempts.
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;
            _balanca.FecharPorta();
        }

        /// <summary>
        /// Runs on a thread-pool thread because System.Timers.Timer is used, so every control
        /// access below goes through setValor, clickSimpleButton or Invoke, which marshal onto
        /// the UI thread.
        /// </summary>
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            if (_contatorTentativaPesoBalanca > 3)
            {
                pararMonitoramentoBalanca();

                // The confirmation is shown on the UI thread while the timer is already
                // disabled, so no further ticks arrive while the question is open.
                Invoke((MethodInvoker)delegate
                {
                    if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                    {
                        iniciarMonitoramentoBalanca();
                    }
                });
            }
            else
            {
                // Trace: the counter is 1, 2 and 3 on three failed reads, reaches 4, and on the
                // fourth tick the branch above stops monitoring, about four seconds after start.
                var peso = _balanca.LerPeso();

                // Only a reading longer than four characters counts; for example "1.235" is
                // accepted, while null, empty or "0.50" leads to another attempt.
                if (peso != null && peso.Length > 4)
                {
                    pararMonitoramentoBalanca();
                    // The string is converted with the current culture's number format; the
                    // empty-string guard cannot trigger here because the length was already
                    // checked.
                    setValor(edtItemQuantidade, Convert.ToDecimal(!string.IsNullOrEmpty(peso) ? peso : "0"));

                    // Reads both editors back on the UI thread after setValor has run; the total
                    // is rounded to two decimals, for example 1.235 kg at 19.90 gives 24.58.
                    decimal valorTotal = (decimal)Invoke(new Func<decimal>(() => Decimal.Round(edtItemQuantidade.Value * edtItemValor.Value, 2)));
                    setValor(edtItemTotal, valorTotal);

                    // Pressing the add button on the UI thread runs the same item-add path as a
                    // manual click, with the weighed quantity and total already in place.
                    clickSimpleButton(btnItemAdicionar);
                }
                else
                {
                    // Both editors are zeroed on every failed read, so a partial reading is never
                    // left showing.
                    setValor(edtItemQuantidade, 0);
                    setValor(edtItemTotal, 0);
                    _contatorTentativaPesoBalanca++;
                    _timerBalanca.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Re-enters itself through control.Invoke when called off the UI thread; Invoke waits, so
        /// the value is set before the caller continues.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            }
            else
            {
                ((BaseEdit)control).EditValue = valor;
            }
        }


        /// <summary>
        /// Same marshalling pattern as setValor: the click runs on the control's own thread and the
        /// caller waits for it.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            }
            else
            {
                ((BaseButton)control).PerformClick();
            }
        }

        private void getConfiguracaoBalanca()
        {
            string pathConfigFormBalanca = this.pathConfigForm;
            // Points to the scale terminal configuration file by replacing the form name inside
            // the path; if the path lacks that text, it is used unchanged.
            pathConfigFormBalanca = pathConfigFormBalanca.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigBalancaTerminal");
            XmlDocument xmlConfig = new XmlDocument();

            // The first run writes a default file with equipment handle "0" and action "Manual"
            // before anything is read.
            if (!System.IO.File.Exists(pathConfigFormBalanca))
            {
                // Cria o arquivo XML com o layout

                XmlUtil.CreateXmlDoc(xmlConfig, "Root", pathConfigFormBalanca);

                xmlConfig.Load(pathConfigFormBalanca);

                XmlElement elementConfig = XmlUtil.GetNodo(xmlConfig, null, "Root/Configuracoes");

                XmlElement elementHandleBalanca = XmlUtil.GetNodo(xmlConfig, elementConfig, "Root/Configuracoes/HandleEquipamento");
                XmlElement elementAcaoSalvar = XmlUtil.GetNodo(xmlConfig, elementConfig, "Root/Configuracoes/AcaoSalvar");

                elementHandleBalanca.InnerText = "0";
                elementAcaoSalvar.InnerText = "Manual";

                xmlConfig.Save(pathConfigFormBalanca);

                // A fresh document is used for the load below, so the file is read back from disk
                // rather than from the in-memory copy.
                xmlConfig = new XmlDocument();
            }

            xmlConfig.Load(pathConfigFormBalanca);

            XmlNodeList xnl = xmlConfig.SelectNodes("Root/Configuracoes/HandleEquipamento");

            if (xnl != null && xnl.Count > 0)
            {
                // An empty handle returns at once, which also skips reading AcaoSalvar and leaves
                // _balanca unset.
                if (string.IsNullOrEmpty(((XmlElement)xnl.Item(0)).InnerText))
                    return;

                // Convert.ToInt32 throws FormatException for non-numeric text, and the exception
                // is not caught here.
                var handleBalanca = Convert.ToInt32(((XmlElement)xnl.Item(0)).InnerText);
                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(handleBalanca);
            }

            XmlNodeList xnl2 = xmlConfig.SelectNodes("Root/Configuracoes/AcaoSalvar");

            if (xnl2 != null && xnl2.Count > 0)
            {
                // An empty action also returns early, before the scale object is created.
                if (string.IsNullOrEmpty(((XmlElement)xnl2.Item(0)).InnerText))
                    return;

                _acaoSalvar = ((XmlElement)xnl2.Item(0)).InnerText;
            }

            if (_balancaEquipamento != null)
            {
                var tempoEsperar = 0;
                // If the parameter is missing or not an integer, TryParse leaves tempoEsperar at
                // 0.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoEsperar);
                // An empty Paridade is passed as 0; any other value must be numeric text for
                // Convert.ToInt32.
                _balanca = _balancaFactory.Criar(_balancaEquipamento.Porta,
                                                 _balancaEquipamento.Velocidade,
                                                 _balancaEquipamento.Bitsdedados,
                                                 Convert.ToInt32(string.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade),
                                                 _balancaEquipamento.Bitsdeparada,
                                                 _balancaEquipamento.CapacidadeLeitura,
                                                 tempoEsperar,
                                                 _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// The four printer values default to empty and are replaced only by non-empty nodes from
        /// the printer configuration file.
        /// </summary>
        private String _impressoraFabricante = "";
        private String _impressoraModelo = "";
        private String _impressoraPorta = "";
        private String _impressoraIP = "";

        private void getConfiguracaoGaveta()
        {
            string pathConfigGaveta = this.pathConfigForm;
            // Uses the same path-replacement rule as the scale file, pointing to the non-fiscal
            // printer configuration.
            pathConfigGaveta = pathConfigGaveta.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigImpressoraNaoFiscal");

            // Unlike the scale file, a missing printer file is not created; the defaults remain.
            if (System.IO.File.Exists(pathConfigGaveta))
            {
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.Load(pathConfigGaveta);

                XmlNodeList xnl = xmlConfig.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
                if (xnl.Count > 0 && !string.IsNullOrEmpty(((XmlElement)xnl.Item(0)).InnerText))
                    _impressoraFabricante = ((XmlElement)xnl.Item(0)).InnerText;

                XmlNodeList xnl2 = xmlConfig.SelectNodes("Root/Configuracoes/ImpressoraModelo");
                if (xnl2.Count > 0 && !string.IsNullOrEmpty(((XmlElement)xnl2.Item(0)).InnerText))
                    _impressoraModelo = ((XmlElement)xnl2.Item(0)).InnerText;

                XmlNodeList xnl3 = xmlConfig.SelectNodes("Root/Configuracoes/ImpressoraPorta");
                if (xnl3.Count > 0 && !string.IsNullOrEmpty(((XmlElement)xnl3.Item(0)).InnerText))
                    _impressoraPorta = ((XmlElement)xnl3.Item(0)).InnerText;

                XmlNodeList xnl4 = xmlConfig.SelectNodes("Root/Configuracoes/ImpressoraIP");
                if (xnl4.Count > 0 && !string.IsNullOrEmpty(((XmlElement)xnl4.Item(0)).InnerText))
                    _impressoraIP = ((XmlElement)xnl4.Item(0)).InnerText;
            }
        }

        private void FormFoodsLancamentoDeliveryBalcao_Load(object sender, EventArgs e)
        {
            // Fields are cleared before inicializarInformacoes runs, so it starts from an empty
            // customer, item and courier.
            limparCamposPessoa();
            limparCamposItem();
            limparCamposEntregador();

            // Guarded by null so Load and Shown create the managers only once; Shown repeats the
            // same guard.
            if (filialMaisProximaBll == null)
            {
                managerPdv = new ManagerPdv(this);
                filialMaisProximaBll = new FilialMaisProximaBll(managerBll);
            }

            inicializarInformacoes();
          

            if (_vendedorAberturaTela == null)
                _vendedorAberturaTela = _vendedor;

            // ToUpper makes the parameter comparison case-insensitive; only "SIM" turns
            // auto-complete on.
            lkpItem.Properties.AutoComplete = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "AutoCompleteItensFoods").ToUpper() == "SIM";

            _paramUtilizaFretePorRegiao = (managerBll.GetValorParametro("FOODS", "UTILIZA_FRETE_REGIAO_CENTRALDELIVERY").ToUpper() == "SIM");


            atualizarLayout();
        }

        private void FormFoodsLancamentoDeliveryBalcao_Shown(object sender, EventArgs e)
        {
            if (_paramUtilizaLeituraPesoBalanca)
            {
                // Inside this block the flag is always true, so the factory is always created for
                // BALANCA here.
                _balancaFactory = new BalancaFactory(_paramUtilizaLeituraPesoBalanca ? BalancaEnum.BALANCA : BalancaEnum.DUMMY);
                getConfiguracaoBalanca();
            }

            // Printer and drawer settings are read on every show, whether or not a scale is used.
            getConfiguracaoGaveta();
            // Inicia a sincronização dos direitos de acesso. Bloqueia os campos / Mantém os botões como habilitados.
            sincronizarDireitoAcessoBotoes();

            if (_modeloLancamento == "Balcão")
            {
                lkpItem.Focus();
            }
            else
            {
                lkpClienteTelefone.Focus();
            }

            // A caller-ID number fills the phone lookup, and the Tab keystroke goes to the focused
            // control so the form reacts as if the user had typed the number and moved on.
            if (!string.IsNullOrEmpty(_numeroTelefoneBina))
            {
                lkpClienteTelefone.EditValue = _numeroTelefoneBina;
                lkpClienteTelefone.Text = _numeroTelefoneBina;
                SendKeys.Send("{TAB}");
            }

            if (filialMaisProximaBll == null)
            {
                managerPdv = new ManagerPdv(this);
                filialMaisProximaBll = new FilialMaisProximaBll(managerBll);
            }

            // Runs after the focus and caller-ID steps, so loaded integration orders fill the
            // screen that the user already sees.
            if (ListaPedidoIntegracao.Any())
                carregarPedidoSuspenso(ListaPedidoIntegracao, false);

            // Placed last, so with regional freight enabled the branch lookup takes focus over the
            // item or phone lookup set above.
            if (_paramUtilizaFretePorRegiao)
                lkpFilial.Focus();
        }

        private void FormFoodsLancamentoDeliveryBalcao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK is treated as an invoiced order, so none of the checks below apply.
            if (DialogResult == DialogResult.OK) // Se o DialogResult = OK, é porque o pedido foi faturado
            {
                e.Cancel = false; // Deixa a tela encerrar normalmente
            }
            else
            {
                if (_forcarSalvarAoSair) // Valida se não foi setado para forçar um salvamento do pedido
                {
                    ControlMessage.ShowMessage("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    e.Cancel = true;
                }
                else
                {
                    // Confirmação de que o usuário deseja encerrar a tela.
                    if ((_bkpTotalPedido == _totalPedido) || DevExpress.XtraEditors.XtraMessageBox.Show(ResourceMessage.DesejaFecharTela, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The temporary order is deleted only when the close goes ahead, never
                        // when it is cancelled.
                        excluirTempPedido();
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Assigned in the constructor as the control used for access rights.
        /// </summary>
        private PanelControl pnlCliente;
        protected ComboBoxEdit lkpClienteTelefone;
        private LabelControl lblCliente;
        protected ComboBoxEdit lkpClienteNome;
        public SimpleButton btnClienteProcurar;
        private LabelControl lblClienteCpf;
        private LabelControl lblCliCPF;
        private LabelControl lblClienteNome;
        private PanelControl pnlClienteEndereco;
        private MemoEdit edtClienteEnderecoCompleto;
        private LabelControl lblClienteTelefones;
        private LabelControl lblCliTelefones;
        private LabelControl lblClienteEmail;
        private LabelControl lblCliEmail;
        private PanelControl pnlItens;
        private PanelControl pnlBotton;
        private PanelControl pnlItemTop;
        /// <summary>
        /// Its AutoComplete setting comes from the AutoCompleteItensFoods parameter read on Load;
        /// in "Balcão" mode it receives the initial focus.
        /// </summary>
        protected ComboBoxEdit lkpItem;
        private PanelControl pnlUltimosPedidos;
        private PanelControl pnlItemCenter;
        /// <summary>
        /// Pressed through clickSimpleButton by the scale timer after a valid reading.
        /// </summary>
        public SimpleButton btnItemAdicionar;
        /// <summary>
        /// Written by the scale timer as quantity times unit value rounded to two decimals, and
        /// zeroed on each failed read.
        /// </summary>
        private SpinEdit edtItemTotal;
        private SpinEdit edtItemValor;
        /// <summary>
        /// Receives the weight from the scale timer; it is set to 0 when monitoring starts and
        /// after each failed read.
        /// </summary>
        private SpinEdit edtItemQuantidade;
        private PanelControl pnlBotoesOperacoes;
        public SimpleButton btnSalvarPedido;
        public SimpleButton btnFaturarPedido;
        public SimpleButton btnExtratoPedido;
        public SimpleButton btnCadastroCliente;
        public SimpleButton btnProdutos;
        public SimpleButton btnPedidos;
        private PanelControl pnlItensGrid;
        public GridControl grdItens;
        public GridView grdvwItens;
        private GridColumn gridColumnItemAlterar;
        private RepositoryItemButtonEdit repositoryItemAlterar;
        private GridColumn gridColumnItemCodigo;
        private GridColumn gridColumnItemDescricao;
        private GridColumn gridColumnItemQuant;
        private GridColumn gridColumnItemValor;
        private GridColumn gridColumnItemTotal;
        private PanelControl pnlItensTotais;
        private LabelControl lblTotalProdutos;
        private LabelControl lblTotProdutos;
        private LabelControl lblTotalPedido;
        private LabelControl lblTotPedido;
        public GridControl grdUltimosPedidos;
        public GridView grdvwUltimosPedidos;
        private GridColumn gridColumnUltPedidosData;
        private GridColumn gridColumnUltPedidosTotal;
        private PanelControl pnlUltimosProdutos;
        private PanelControl pnlGridUltimosProdutos;
        private PanelControl pnlTotaisUltPedidos;
        private LabelControl lblUltProdutos;
        private PanelControl pnlQtdPedidos;
        private LabelControl lblUltPedidosQtde;
        private LabelControl lblUltimosPedidos;
        private LabelControl lblItemQuantidade;
        private LabelControl lblItemTotal;
        private LabelControl lblItemValor;
        private GridColumn gridColumnUltPedidosDetalhe;
        private RepositoryItemButtonEdit repositoryItemButtonDetalhePedido;
        public GridControl grdUltimosProdutos;
        public GridView grdvwUltimosProdutos;
        private GridColumn gridColumnUltProdutosDetalhe;
        private RepositoryItemButtonEdit repositoryItemButtonDetalheProduto;
        private GridColumn gridColumnUlt_ItemDescricaoExcecao;
        private BindingSource bsPedidoItem;
        private BindingSource bsUltimosPedidos;
        private BindingSource bsUltimosProdutos;
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItensSalvarLayout;
        private ToolStripMenuItem mniGridItensRestaurarLayout;
        private BarManager barmMenu;
        private BarSubItem bsiMenu;
        private BarButtonItem bbiGerenciadorNFCe;
        private ContextMenuStrip cmsGridUltimosProdutos;
        private ToolStripMenuItem mniGridUltimosProdutosIncluir;
        private GridColumn gridColumnItemDesconto;
        private RepositoryItemMemoEdit repositoryItemDescricao;
        private RepositoryItemMemoEdit repositoryItemUltDescricaoExcecoes;
        private LabelControl lblTransportador;
        protected ComboBoxEdit lkpTransportadora;
        private BarButtonItem bbiSalvarPedido;
        private BarButtonItem bbiFaturarPedido;
        private BarButtonItem bbiExtratoCliente;
        private BarButtonItem bbiCadastroCliente;
        private BarButtonItem bbiProdutos;
        private BarButtonItem bbiPedidos;
        private LabelControl lblSenhaBalcao;
        private BarButtonItem bbiExecutarOperacaoProduto;
        private GridColumn gridColumnItemSequencia;
        private BarButtonItem bbiItensAgrupados;
        private PanelControl pnlDelivery;
        private LabelControl lblVlrFrete;
        private LabelControl lblTotDesconto;
        private LabelControl lblTotAcrescimo;
        private PanelControl pnlBalcao;
        private PanelControl pnlTotais;
        private BarButtonItem bbiConfigurarParametros;
        private BarButtonItem bbiConfigurarBalancaTerminal;
        private BarButtonItem bbiEntregador;
        private BarButtonItem bbiProcurarCliente;
        private BarButtonItem bbiObservacaoPedido;
        private CheckEdit chkRetirarNoBalcao;
        private BarButtonItem bbiRetirarNoBalcao;
        private BarButtonItem bbiProduto;
        private BarButtonItem bbiReiniciarSenhaBalcao;
        private GridColumn gridColumnItemAcrescimo;
        private BarButtonItem bbiListagemPedidosGeral;
        private ContextMenuStrip cmsGridUltimosPedidos;
        private ToolStripMenuItem mniGridUltimosPedidosIncluir;
        private BarButtonItem bbiExtratoPedido;
        private BarSubItem bsiGaveta;
        private BarButtonItem bbiGavetaAbrir;
        private BarButtonItem bbiGavetaConfigurar;
        private GridColumn gridColumnItemCancelado;
        private GridColumn gridColumnItemHandle;
        private SpinEdit edtValorFrete;
        private SpinEdit edtValorAcrescimo;
        private SpinEdit edtValorDesconto;
        public SimpleButton btnEnderecoEntrega;
        private GridColumn gridColumnItemExcluir;
        private GridColumn gridColumnItemCancelar;
        private RepositoryItemButtonEdit repositoryItemExcluir;
        private RepositoryItemButtonEdit repositoryItemCancelar;
        private DropDownButton btnMenu;
        private LabelControl lblCliSaldoCR;
        private LabelControl lblCliSaldoCC;
        private LabelControl lblCliNascimento;
        private LabelControl lblClienteNascimento;
        private LabelControl lblClienteSaldoCC;
        private LabelControl lblClienteSaldoCR;
        public PopupMenu popMenu;
        private LabelControl lblHoraPrevisao;
        private SpinEdit edtPrevisaoTempo;
        private LabelControl lblPrevisao;
        private SaveFileDialog saveFileDialog1;
        private SaveFileDialog saveFileDialog2;
        private SaveFileDialog saveFileDialog3;
        private SaveFileDialog saveFileDialog4;
        public SimpleButton btnAgendar;
        private BarButtonItem bbiAgendarPedido;
        /// <summary>
        /// Receives the final focus in Shown when _paramUtilizaFretePorRegiao is true.
        /// </summary>
        protected ComboBoxEdit lkpFilial;
        private GridColumn gridColumn1;
        public SimpleButton btnItensExcluidos;
    }
}
