/*
 * Order-entry screen for delivery and counter ("Balcão") sales, declared as one part of a partial
 * form. On Load it clears the entry fields and builds an empty temporary order with its item and
 * installment lists. It then resolves the branch, order type, invoice type, seller, default
 * consumer and carrier from the branch's foods configuration. On Shown it may read scale settings
 * from an XML file beside the form's own config and build a scale reader; it also reads printer
 * settings, sets focus by launch mode, replays a caller-ID number and loads any integration
 * orders. A one-second thread-pool timer polls the scale and fills quantity and total on the UI
 * thread through Invoke before adding the item.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Balancas;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Util;
using System.Linq;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System.Xml;
using DevExpress.XtraEditors.DXErrorProvider;
using System.IO;
using Ionic.Zip;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoDeliveryBalcaoL2 : FormBase
    {
        #region Construtores
        public FormFoodsLancamentoDeliveryBalcaoL2()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because pnlCliente only exists once the designer
            // code has created it.
            controlPermiteDireiroAcesso = pnlCliente;
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Compared only with "Balcão"; any other value, including null, makes the screen behave as
        /// delivery (focus on the phone lookup, carrier preselection).
        /// </summary>
        public string _modeloLancamento;

        /// <summary>
        /// Public fields are meant to be set by the caller before Load; when _filial is null, both
        /// it and _foodsConfigFilial are resolved from the user's default branch in
        /// inicializarInformacoes.
        /// </summary>
        public FoodsConfigFilial _foodsConfigFilial;
        public SigFiliais _filial;
        public Vendedores _vendedor;
        /// <summary>
        /// Seller at the moment the screen opened; taken from the branch config when no seller was
        /// passed, otherwise copied from _vendedor in the Load handler.
        /// </summary>
        private Vendedores _vendedorAberturaTela;
        /// <summary>
        /// When non-empty on Shown, this caller-ID number is typed into the phone lookup
        /// automatically.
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

        private Pessoas _consumidorPadrao;
        private PessoasComplemento _enderecoPessoa;    
        private Tipopedido _tipoPedido;
        private Tiponota _tipoNota;
        private Condicoes _condicao;
        private Itens _item;
        private Transportadoras _transportadora;
        private Transportadoras _transportadoraPadrao;
        private Vendedores _vendedorItem;
        /// <summary>
        /// Orders handed in by the caller; if any exist on Shown they are loaded through
        /// carregarPedidoSuspenso.
        /// </summary>
        public IList<GPedidos> ListaPedidoIntegracao = new List<GPedidos>();
        private decimal _valorAcrescimo = 0;
        private decimal _valorOutros = 0;
        private decimal _valorDesconto = 0;
        private decimal _valorFrete = 0;
        private decimal _valorTroco = 0;
        private decimal _totalProdutos = 0;
        private decimal _totalPedido = 0;

        private int _handlePessoa = 0;
        private string _telefonePessoa;
        /// <summary>
        /// Filled in inicializarInformacoes: _preco defaults to "1", and _frete and
        /// _indicadorPresenca default to "TER" and 4 when no invoice type is found.
        /// </summary>
        private string _frete;
        private string _preco;
        private string _observacao;
        private short _indicadorPresenca;
        
        private decimal _valorUnitarioItem = 0;
        private bool _paramUtilizaModuloNFCe;
        private bool _paramUtilizaLeituraPesoBalanca;
        private string _paramEnvioNFCe;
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
        private bool _paramTransformarDeliveryEmBalcao;

        private IBalanca _balanca;
        private BalancaFactory _balancaFactory;
        private System.Timers.Timer _timerBalanca;
        /// <summary>
        /// Counts scale read attempts, restarting at 1; the timer stops on the first tick where it
        /// exceeds 3, i.e. after three empty readings (1→2→3→4, then stop).
        /// </summary>
        private int _contatorTentativaPesoBalanca = 0;
        BalancaEquipamento _balancaEquipamento;

        /// <summary>
        /// While true, closing without an OK dialog result is refused.
        /// </summary>
        private bool _forcarSalvarAoSair= false;
        private int _senhaBalcao = 0;
        /// <summary>
        /// Compared with _totalPedido on closing; when they are equal, the window closes without
        /// asking for confirmation.
        /// </summary>
        private decimal _bkpTotalPedido = 0;
        private int _bkpUltimoGipHandle = 0;
        /// <summary>
        /// Overwritten by the AcaoSalvar node of the scale config file, whose generated default is
        /// "Manual" (capitalised, unlike this initial value).
        /// </summary>
        private string _acaoSalvar = "manual";
        /// <summary>
        /// Printer settings stay empty unless the printer config file holds a non-empty node for
        /// each one.
        /// </summary>
        private string _impressoraFabricante = "";
        private string _impressoraModelo = "";
        private string _impressoraPorta = "";
        private string _impressoraIP = "";
        private int _tempoProducao = 0;
        #endregion

        #region Variáveis Constantes
        private const string hintClienteTelefone = "Digite o telefone";
        private const string hintClienteNome = "Ou digite o nome / cpf";
        private const string hintItemCodigoNome = "Digite o código ou nome do produto ou clique na lupa";
        private const string hintItemQuantidade = "Quantidade";
        private const string hintItemValor = "Valor";
        private const string hintItemTotal = "Total";
        private const string hintEntregador = "Digite o nome do entregador";
        #endregion

        #region Balança
        /// <summary>
        /// Requires _balanca, which is only created when getConfiguracaoBalanca finds an equipment
        /// record. Elapsed runs on a thread-pool thread, which is why the handler writes to
        /// controls only through setValor and clickSimpleButton.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            edtItemQuantidade.EditValue = 0;
            _timerBalanca = new System.Timers.Timer();
            _timerBalanca.Interval = 1000;
            _timerBalanca.Elapsed += OnTimedEvent;
            _timerBalanca.AutoReset = true;
            _timerBalanca.Enabled = true;
            _contatorTentativaPesoBalanca = 1;
            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Resets the attempt counter so the next start gets a full three tries, then disables the
        /// timer and closes the port.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;
            _balanca.FecharPorta();
        }

        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Out of attempts: polling stops and the user may restart it, which again opens the
            // port and resets the counter.
            if (_contatorTentativaPesoBalanca > 3)
            {
                pararMonitoramentoBalanca();
                // The confirmation is raised from the timer thread, not the UI thread.
                if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                    iniciarMonitoramentoBalanca();
            }
            else
            {
                string peso = _balanca.LerPeso();
                // Only a reading longer than four characters counts as a weight; null or shorter
                // text counts as a failed attempt.
                if (peso != null && peso.Length > 4)
                {
                    pararMonitoramentoBalanca();
                    setValor(edtItemQuantidade, Convert.ToDecimal(!string.IsNullOrEmpty(peso) ? peso : "0"));
                    // Total is quantity times unit value rounded to two places, e.g. 1.235 × 10.00
                    // = 12.35.
                    decimal total = decimal.Round((decimal)edtItemQuantidade.EditValue * (decimal)edtItemValor.EditValue, 2);
                    setValor(edtItemTotal, total);
                    // Stopping the timer before clicking keeps a later tick from overwriting the
                    // quantity while the item is being added.
                    clickSimpleButton(btnItemAdicionar);
                }
                else
                {
                    // A failed read zeroes quantity and total so no earlier weight is added by
                    // mistake.
                    setValor(edtItemQuantidade, 0);
                    setValor(edtItemTotal, 0);
                    _contatorTentativaPesoBalanca++;
                }
            }
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on the control's thread through
        /// Invoke, where InvokeRequired is false and the value is assigned.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            else
                control.EditValue = valor;
        }

        /// <summary>
        /// Same marshalling pattern as setValor, so PerformClick always runs on the UI thread.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            else
                control.PerformClick();
        }

        private void getConfiguracaoBalanca()
        {
            string caminho = pathConfigForm;
            // Only the substring FormFoodsLancamentoDeliveryBalcao is replaced, so any text after
            // it in pathConfigForm stays in the derived path.
            caminho = caminho.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigBalancaTerminal");
            XmlDocument xml = new XmlDocument();
            XmlNodeList nodosHandleEquipamento, nodosAcaoSalvar;

            // With no file, a default one is written with HandleEquipamento "0" and AcaoSalvar
            // "Manual", then loaded again into a fresh document.
            if (!File.Exists(caminho))
            {
                XmlUtil.CreateXmlDoc(xml, "Root", caminho);
                xml.Load(caminho);
                XmlElement nodoConfiguracoes = XmlUtil.GetNodo(xml, null, "Root/Configuracoes");
                XmlElement nodoHandleEquipamento = XmlUtil.GetNodo(xml, nodoConfiguracoes, "Root/Configuracoes/HandleEquipamento");
                XmlElement nodoAcaoSalvar = XmlUtil.GetNodo(xml, nodoConfiguracoes, "Root/Configuracoes/AcaoSalvar");
                nodoHandleEquipamento.InnerText = "0";
                nodoAcaoSalvar.InnerText = "Manual";
                xml.Save(caminho);
                xml = new XmlDocument();
            }

            xml.Load(caminho);
            nodosHandleEquipamento = xml.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (nodosHandleEquipamento != null && nodosHandleEquipamento.Count > 0)
            {
                // An empty handle returns early, so AcaoSalvar is not read and no scale reader is
                // created.
                if (string.IsNullOrEmpty((nodosHandleEquipamento.Item(0) as XmlElement).InnerText))
                    return;

                int handleEquipamento = Convert.ToInt32((nodosHandleEquipamento.Item(0) as XmlElement).InnerText);
                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(handleEquipamento);
            }

            nodosAcaoSalvar = xml.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (nodosAcaoSalvar != null && nodosAcaoSalvar.Count > 0)
            {
                // An empty AcaoSalvar also returns before the scale reader is built, leaving
                // _balanca unset.
                if (string.IsNullOrEmpty((nodosAcaoSalvar.Item(0) as XmlElement).InnerText))
                    return;

                _acaoSalvar = (nodosAcaoSalvar.Item(0) as XmlElement).InnerText;
            }

            if (_balancaEquipamento != null)
            {
                int tempoExtraEspera = 0;
                // TryParse leaves tempoExtraEspera at 0 when the parameter is missing or not
                // numeric.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoExtraEspera);
                _balanca = _balancaFactory.Criar(_balancaEquipamento.Porta, _balancaEquipamento.Velocidade, _balancaEquipamento.Bitsdedados,
                    Convert.ToInt32(string.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade),
                    _balancaEquipamento.Bitsdeparada, _balancaEquipamento.CapacidadeLeitura, tempoExtraEspera, _balancaEquipamento.NomeDll);
            }
        }

        private void getConfiguracaoGaveta()
        {
            string caminho = pathConfigForm;
            caminho = caminho.Replace("FormFoodsLancamentoDeliveryBalcao", "FormConfigImpressoraNaoFiscal");

            // Without the printer config file, all four printer fields keep their empty defaults.
            if (File.Exists(caminho))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(caminho);

                XmlNodeList nodosFabricante = xml.SelectNodes("Root/Configuracoes/ImpressoraFabricante");
                if (nodosFabricante.Count > 0 && !string.IsNullOrEmpty((nodosFabricante.Item(0) as XmlElement).InnerText))
                    _impressoraFabricante = (nodosFabricante.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosModelo = xml.SelectNodes("Root/Configuracoes/ImpressoraModelo");
                if (nodosModelo.Count > 0 && !string.IsNullOrEmpty((nodosModelo.Item(0) as XmlElement).InnerText))
                    _impressoraModelo = (nodosModelo.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosPorta = xml.SelectNodes("Root/Configuracoes/ImpressoraPorta");
                if (nodosPorta.Count > 0 && !string.IsNullOrEmpty((nodosPorta.Item(0) as XmlElement).InnerText))
                    _impressoraPorta = (nodosPorta.Item(0) as XmlElement).InnerText;

                XmlNodeList nodosIP = xml.SelectNodes("Root/Configuracoes/ImpressoraIP");
                if (nodosIP.Count > 0 && !string.IsNullOrEmpty((nodosIP.Item(0) as XmlElement).InnerText))
                    _impressoraIP = (nodosIP.Item(0) as XmlElement).InnerText;
            }
        }
        #endregion

        #region Events
        #region Telas
        private void FormFoodsLancamentoDeliveryBalcao_Load(object sender, EventArgs e)
        {
            // Fields are cleared before inicializarInformacoes, so the defaults it sets, such as
            // the counter consumer lookup, are not wiped afterwards.
            limparCamposPessoa();
            limparCamposItem();
            limparCamposEntregador();
            inicializarInformacoes();

            // Covers the case where a seller was passed in by the caller and
            // inicializarInformacoes did not set this field.
            if (_vendedorAberturaTela == null)
                _vendedorAberturaTela = _vendedor;
            atualizarLayout();
        }

        private void FormFoodsLancamentoDeliveryBalcao_Shown(object sender, EventArgs e)
        {
            if (_paramUtilizaLeituraPesoBalanca)
            {
                // Inside this branch the condition is already true, so the factory always receives
                // ModoEsperar here.
                _balancaFactory = new BalancaFactory(_paramUtilizaLeituraPesoBalanca ? BalancaEnum.ModoEsperar : BalancaEnum.ModoAutomatico);
                getConfiguracaoBalanca();
            }

            // Printer settings are read whether or not the scale is used.
            getConfiguracaoGaveta();
            sincronizarDireitoAcessoBotoes();

            if (_modeloLancamento == "Balcão")
                lkpItem.Focus();
            else
                lkpClienteTelefone.Focus();

            if (!string.IsNullOrEmpty(_numeroTelefoneBina))
            {
                lkpClienteTelefone.EditValue = _numeroTelefoneBina;
                lkpClienteTelefone.Text = _numeroTelefoneBina;
                // Sends Tab to the focused phone lookup, as if the user had typed the number and
                // left the field.
                SendKeys.Send("{TAB}");
            }

            if (ListaPedidoIntegracao.Any())
                carregarPedidoSuspenso(ListaPedidoIntegracao);
        }      

        private void FormFoodsLancamentoDeliveryBalcao_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                // Set when the order flow is being finished; it blocks closing until the order is
                // saved or invoiced.
                if (_forcarSalvarAoSair)//Só força sair quando estiver finalizando o Fluxo, caso isso não tenha acontecido, então deve realizar o fluxo abaixo
                {
                    ControlMessage.ShowMessage("Não será permitido sair sem Salvar ou Faturar o Pedido.");
                    e.Cancel = true;
                }
                else if (_bkpTotalPedido == _totalPedido || XtraMessageBox.Show(ResourceMessage.DesejaFecharTela, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    excluirTempPedido();
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        #endregion Telas
        #endregion

        #region Métodos
        /// <summary>
        /// Order matters here: the branch must be known before the order and invoice types are read
        /// from its config, and those decide price, payment condition, freight and presence
        /// indicator.
        /// </summary>
        private void inicializarInformacoes()
        {
            _pedido = new TempPedidos();
            _pedidoItem = new List<TempPedidosItem>();
            _pedidoItemSuspenso = new List<TempPedidosItem>();
            _pedidoParc = new List<TempPedidosParc>();
            _infoPessoa = new InformacoesPessoa();
            _foodsConfig = new FoodsBLL().getConfig();
            _ultimosPedidosDaPessoa = new List<GPedidosDTO>();
            _ultimosProdutosDaPessoa = new List<GItensPedFoodsDTO>();

            edtPrevisaoTempo.EditValue = 0;
            getValorTempoDeliveryBalcao();
            // getValorTempoDeliveryBalcao may change the preset 0, and AtualizarTempo then uses
            // the resulting value.
            AtualizarTempo(Convert.ToInt32(edtPrevisaoTempo.EditValue));

            if (_filial == null)
            {
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;
            }

            if (_foodsConfigFilial != null)
            {
                _tipoPedido = getTipoPedidoPadrao();
                _tipoNota = getTipoNotaPadrao();

                if (_vendedor == null)
                {
                    _vendedor = _foodsConfigFilial.HandleVendedor;
                    _vendedorAberturaTela = _vendedor;
                }

                if (_foodsConfigFilial.HandleConsumidor != null)
                    _consumidorPadrao = _foodsConfigFilial.HandleConsumidor;

                _transportadoraPadrao = _foodsConfigFilial.HandleTransportadora;
            }

            // Without an order type, or with an empty price field, price list "1" is used; the
            // payment condition stays null in the same case.
            _preco = (_tipoPedido != null && !string.IsNullOrEmpty(_tipoPedido.Preco)) ? _tipoPedido.Preco : "1";
            _condicao = (_tipoPedido != null && _tipoPedido.CndHandle != null) ? _tipoPedido.CndHandle : null;

            if (_tipoNota != null)
            {
                _frete = FaturamentoBLL.getConverterFreteNotaParaFretePedido(_tipoNota.TransfFrete);
                _indicadorPresenca = _tipoNota.IndicadorPresenca;
            }
            else
            {
                _frete = "TER";
                _indicadorPresenca = 4;
            }

            // Seller for items is derived from the branch config, the screen seller and the logged
            // user's seller handle.
            _vendedorItem = FoodsBLL.getVendedorDoItem(_foodsConfigFilial, _vendedor, GlobalUsuario.Usuario.VenHandle);

            if (_modeloLancamento == "Balcão")
            {
                lblSenhaBalcao.Visible = true;
                lblSenhaBalcao.Text = "Senha: 0";
                _senhaBalcao = 0;
                // Counter mode starts the ticket number at 0 and fills the customer lookup with
                // the branch's default consumer, which may be null.
                executarLookupPessoa(_consumidorPadrao, null);
            }
            else if (_transportadoraPadrao != null && _indicadorPresenca == 4)
            {
                _transportadora = _transportadoraPadrao;
                preencherLookupEntregador();
            }

            bsPedidoItem.DataSource = new List<TempPedidosItem>();
            _pedidosSuspensos = null;
            // Parameters are loaded before the NFC-e check below, which depends on
            // _paramUtilizaModuloNFCe and _paramEnvioNFCe.
            carregarValoresParametros();

            if (_paramUtilizaModuloNFCe && (_paramEnvioNFCe == "1" || _paramEnvioNFCe == "2"))
            {
                // A missing NFC-e branch configuration only shows a warning; the screen still
                // opens.
                if (NFCeBLL.getConfiguracoesPorFilial(_filial) == null)
                    ControlMessage.ShowMessage("O sistema está parametrizado para utilizar o módulo NFC-e, porém não foram encontradas configurações da Filial que são necessárias para utilizar o módulo NFC-e.\n\nFavor realizar as configurações no 'Gerenciador NFC-e (ALT + G)'");
            }
        }
        #endregion

        #region Componentes
        /// <summary>
        /// Designer-managed container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
