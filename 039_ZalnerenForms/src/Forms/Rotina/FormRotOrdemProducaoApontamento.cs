/*
 * Records a production entry against a production order. The operator receives or picks an order,
 * enters a produced quantity and production dates, and confirming inserts an OrdemProducaoItem
 * plus one OrdemProducaoItemConsumo per technical-sheet line, optionally followed by invoicing and
 * label printing. Parameters are read once in the constructor, and scale setup happens when the
 * form is shown. When scale equipment is loaded, entering the quantity field starts a one-second
 * timer that polls the scale on a thread-pool thread. It writes the weight through Invoke-based
 * helpers and clicks a hidden button whose handler applies the configured save action.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Balancas;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.DAL;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotOrdemProducaoApontamento : FormRot
    {
        /// <summary>
        /// Public so a caller can preset the order before the form is shown, and Shown then loads
        /// it into the fields. The lookup's Leave handler replaces it and the Delete button clears
        /// it; validation and every insert read it.
        /// </summary>
        public OrdemProducao _ordemProducao;
        private IList<OrdemProducaoItemConsumo> _materiaPrima;
        /// <summary>
        /// Note type handles are read from parameters as strings, and an empty value becomes handle
        /// 0 on the inserted item.
        /// </summary>
        private string _paramTipoNotaSaidaMP;
        private string _paramTipoNotaEntradaPA;
        private string _paramTipoNotaEntradaPerda;
        /// <summary>
        /// Gates both the scale setup in Shown and the Balança button.
        /// </summary>
        private bool _paramUtilizaLeituraPesoBalanca;
        /// <summary>
        /// True only when the parameter text, upper-cased, equals "SIM"; label printing also
        /// requires this invoicing flag to be on.
        /// </summary>
        private bool _paramFaturarApontamentoInclusao;
        private bool _paramImprimirEtiquetaApontamento;

        /// <summary>
        /// Built only by getConfiguracaoBalanca when an equipment record loads. The timer methods
        /// use it without a null check, so they must only run once _balancaEquipamento is set.
        /// </summary>
        private IBalanca _balanca;
        private BalancaFactory _balancaFactory;
        private System.Timers.Timer _timerBalanca;
        /// <summary>
        /// Attempt number of the current polling run, starting at 1; OnTimedEvent gives up once it
        /// exceeds 3.
        /// </summary>
        private int _contatorTentativaPesoBalanca;
        private BalancaEquipamento _balancaEquipamento;

        private SpinEdit edtQtdSolicitada;
        private LabelControl lblQtdSolicitada;
        private LabelControl lblProdutoAcabado;
        private LabelControl lblOrdemProducao;
        private ComboBoxEdit lkpOrdemProducao;
        private SpinEdit edtQtdProduzida;
        private LabelControl lblQtdProduzida;
        private SpinEdit edtQtdProducao;
        private LabelControl lblQtdProducao;
        private LabelControl lblIteDescricaoPa;
        private TextEdit edtIteDescricaoPa;
        private LabelControl lblPessoa;
        private LabelControl lblDtLancamento;
        private DateEdit edtDataLancamento;
        private TextEdit edtFilial;
        private TextEdit edtPessoa;
        private TextEdit edtProdutoPa;
        private LabelControl lblFilial;
        public SimpleButton btnConfirmar;
        public SimpleButton btnConfigBalanca;
        public SimpleButton btnSalvarItemBalanca;
        private LabelControl lblDataProducaoIni;
        private DateEdit edtDataProducaoIni;
        private LabelControl lblDataProducaoFim;
        private DateEdit edtDataProducaoFim;
        /// <summary>
        /// Save action applied after a successful scale read. btnSalvarItemBalanca_Click compares
        /// it lower-cased, and "manual" matches neither "automático" nor "perguntar", so in that
        /// mode the weight is only written to the field.
        /// </summary>
        private string _acaoSalvar = "manual";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameters load here, before Shown, so the scale flag is already known when Shown runs.
        /// </summary>
        public FormRotOrdemProducaoApontamento()
        {
            InitializeComponent();

            _materiaPrima = new List<OrdemProducaoItemConsumo>();
            setCarregarParametros();
        }

        /// <summary>
        /// Returns early while a run is active, so repeated Enter events do not stack timers.
        /// Otherwise it zeroes the quantity, creates a new auto-resetting one-second timer, resets
        /// the attempt counter and opens the scale port.
        /// </summary>
        private void iniciarMonitoramentoBalanca()
        {
            if (_timerBalanca != null && _timerBalanca.Enabled)
                return;

            edtQtdProducao.EditValue = 0;

            _timerBalanca = new System.Timers.Timer();
            _timerBalanca.Interval = 1000;
            _timerBalanca.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);

            _timerBalanca.AutoReset = true;
            _timerBalanca.Enabled = true;
            _contatorTentativaPesoBalanca = 1;
            _balanca.AbrirPorta();
        }

        /// <summary>
        /// Disables the timer and closes the port, and the counter reset makes the next start begin
        /// at attempt 1. Called after a successful read, after the third failed attempt, and from
        /// Dispose.
        /// </summary>
        private void pararMonitoramentoBalanca()
        {
            _contatorTentativaPesoBalanca = 1;
            _timerBalanca.AutoReset = false;
            _timerBalanca.Enabled = false;
            _balanca.FecharPorta();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so UI work goes through Invoke or the static helpers.
        /// Attempts 1, 2 and 3 each read the scale. A reading longer than four characters, such as
        /// "12.345", stops polling, writes the decimal into the quantity and clicks the hidden save
        /// button. A null or shorter reading writes 0 and counts up. On the tick where the counter
        /// reaches 4, polling stops and the operator is asked whether to restart.
        /// </summary>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            if (_contatorTentativaPesoBalanca > 3)
            {
                pararMonitoramentoBalanca();

                // The confirmation dialog must run on the UI thread; answering yes starts a fresh
                // run from attempt 1.
                this.Invoke(new Action(delegate
                {
                    if (ControlMessage.ShowMessageConfirmation("Fim do processo de monitoramento da balança.\nDeseja continuar a monitorar o peso ?"))
                        iniciarMonitoramentoBalanca();
                }));
            }
            else
            {
                string pesoLido = _balanca.LerPeso();
                if (pesoLido != null && pesoLido.Length > 4)
                {
                    pararMonitoramentoBalanca();
                    // Convert.ToDecimal parses the string with the current culture's number
                    // format.
                    setValor(edtQtdProducao, System.Convert.ToDecimal(!string.IsNullOrEmpty(pesoLido) ? pesoLido : "0"));
                    // Clicking the button rather than calling its handler routes the save decision
                    // through the UI thread.
                    clickSimpleButton(btnSalvarItemBalanca);
                }
                else
                {
                    setValor(edtQtdProducao, 0);
                    _contatorTentativaPesoBalanca++;
                }
            }
        }
        
        private delegate void ControlStringConsumer(SpinEdit control, decimal valor);
        /// <summary>
        /// Sets the spin editor value, re-invoking itself on the control's thread when called from
        /// another thread.
        /// </summary>
        private static void setValor(SpinEdit control, decimal valor)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlStringConsumer(setValor), new object[] { control, valor });
            else
                control.EditValue = valor;
        }

        private delegate void ControlClickSimpleButton(SimpleButton control);
        /// <summary>
        /// Performs the click on the button's own thread, marshalling the call when needed; used
        /// from the timer thread and from the save-action handler.
        /// </summary>
        private static void clickSimpleButton(SimpleButton control)
        {
            if (control.InvokeRequired)
                control.Invoke(new ControlClickSimpleButton(clickSimpleButton), new object[] { control });
            else
                control.PerformClick();
        }

        /// <summary>
        /// Reads the scale terminal settings from the XML file of the configuration form, whose
        /// path is this form's config path with the form name swapped for
        /// FormConfigBalancaTerminal. A missing file is first created with equipment handle "0" and
        /// action "Manual". An empty equipment handle returns before the save action is read and
        /// before a scale is built, leaving any earlier _balancaEquipamento and _balanca in place.
        /// </summary>
        private void getConfiguracaoBalanca()
        {
            string pathConfigFormBalanca = pathConfigForm;
            pathConfigFormBalanca = pathConfigFormBalanca.Replace("FormRotOrdemProducaoApontamento", "FormConfigBalancaTerminal");

            XmlDocument xmlDoc = new XmlDocument();
            if (!File.Exists(pathConfigFormBalanca))
            {
                XmlUtil.CreateXmlDoc(xmlDoc, "Root", pathConfigFormBalanca);
                xmlDoc.Load(pathConfigFormBalanca);

                XmlElement nConfiguracoes = XmlUtil.GetNodo(xmlDoc, null, "Root/Configuracoes");
                XmlElement nBalancaEquipamento = XmlUtil.GetNodo(xmlDoc, nConfiguracoes, "Root/Configuracoes/HandleEquipamento");
                XmlElement nAcaoSalvar = XmlUtil.GetNodo(xmlDoc, nConfiguracoes, "Root/Configuracoes/AcaoSalvar");

                nBalancaEquipamento.InnerText = "0";
                nAcaoSalvar.InnerText = "Manual";

                xmlDoc.Save(pathConfigFormBalanca);
                // A fresh document is loaded below, so both branches read the file as it is stored
                // on disk.
                xmlDoc = new XmlDocument();
            }
            xmlDoc.Load(pathConfigFormBalanca);

            XmlNodeList nodeBalanca = xmlDoc.SelectNodes("Root/Configuracoes/HandleEquipamento");
            if (nodeBalanca != null && nodeBalanca.Count > 0)
            {
                if (string.IsNullOrEmpty((nodeBalanca.Item(0) as XmlElement).InnerText))
                    return;

                int _handleBalancaEquipamento = System.Convert.ToInt32((nodeBalanca.Item(0) as XmlElement).InnerText);
                new EntityManagerBLL().Clear();
                _balancaEquipamento = new EntityManagerBLL().Load<BalancaEquipamento>(_handleBalancaEquipamento);
            }

            XmlNodeList nodeAcaoSalvar = xmlDoc.SelectNodes("Root/Configuracoes/AcaoSalvar");
            if (nodeAcaoSalvar != null && nodeAcaoSalvar.Count > 0)
            {
                // An empty save action keeps the current _acaoSalvar.
                if (!string.IsNullOrEmpty((nodeAcaoSalvar.Item(0) as XmlElement).InnerText))
                    _acaoSalvar = (nodeAcaoSalvar.Item(0) as XmlElement).InnerText;
            }

            if (_balancaEquipamento != null)
            {
                int tempoEsperaLeitura = 0;
                // A missing or non-numeric extra-wait parameter leaves the wait at 0.
                int.TryParse(new ParametrosBLL().getValorParametro("GERAL", "TEMPO_EXTRA_ESPERA_LER_PESO_BALANCA"), out tempoEsperaLeitura);
                // Port settings come from the equipment record, and an empty parity is passed as
                // 0.
                _balanca = _balancaFactory.Criar(_balancaEquipamento.Porta
                                               , _balancaEquipamento.Velocidade
                                               , _balancaEquipamento.Bitsdedados
                                               , System.Convert.ToInt32(string.IsNullOrEmpty(_balancaEquipamento.Paridade) ? "0" : _balancaEquipamento.Paridade)
                                               , _balancaEquipamento.Bitsdeparada
                                               , _balancaEquipamento.CapacidadeLeitura
                                               , tempoEsperaLeitura
                                               , _balancaEquipamento.NomeDll);
            }
        }

        /// <summary>
        /// Each value comes from a separate ParametrosBLL call. The two flags compare the
        /// upper-cased text with "SIM", so "sim" also turns them on.
        /// </summary>
        private void setCarregarParametros()
        {
            _paramTipoNotaSaidaMP = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_SAIDA_MP");
            _paramTipoNotaEntradaPA = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_ENTRADA_PA");
            _paramTipoNotaEntradaPerda = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "TIPO_NOTA_ENTRADA_PERDA");
            _paramUtilizaLeituraPesoBalanca = ParametrosBLL.getUtilizaLeituraPesoBalanca();
            _paramFaturarApontamentoInclusao = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "FATURAR_APONTAMENTO_INCLUSAO").ToUpper() == "SIM";
            _paramImprimirEtiquetaApontamento = new ParametrosBLL().getValorParametro("ORDEM_PRODUCAO", "IMPRIMIR_ETIQUETA_APONTAMENTO").ToUpper() == "SIM";
        }

        /// <summary>
        /// Scale setup runs only when the scale parameter is on, so the factory here is built for
        /// BalancaSerial. A preset order fills the fields. Focusing the quantity field raises
        /// Enter, which starts scale polling when equipment is loaded. Both production dates
        /// default to the current date and time.
        /// </summary>
        private void FormRotOrdemProducaoApontamento_Shown(object sender, EventArgs e)
        {
            if (_paramUtilizaLeituraPesoBalanca)
            {
                _balancaFactory = new BalancaFactory(_paramUtilizaLeituraPesoBalanca ? BalancaEnum.BalancaSerial : BalancaEnum.BalancaEmulada);
                getConfiguracaoBalanca();
            }

            if (_ordemProducao != null)
            {
                carregarInfoOrdemProducao(_ordemProducao);

                if (edtQtdProducao.CanFocus)
                    edtQtdProducao.Focus();
            }

            edtDataProducaoIni.DateTime = DateTimeUtil.GetDataHoraAtual();
            edtDataProducaoFim.DateTime = edtDataProducaoIni.DateTime;
        }

        /// <summary>
        /// The ellipsis opens the order search as a lookup dialog and copies the selected handle
        /// into the text. Nothing is copied when the dialog sets donotlookup or returns no row.
        /// Focus returns to the editor, so the order is loaded by Leave when the operator moves on.
        /// The Delete button clears both the editor and the order.
        /// </summary>
        private void lkpOrdemProducao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesOrdemProducao OrdemProducao = new FormPesOrdemProducao())
                {
                    OrdemProducao.isLookup = true;
                    OrdemProducao.ShowDialog();

                    Object selected = !OrdemProducao.donotlookup ? OrdemProducao.GetValueSelectedByFieldName("handle") : null;
                    if (selected != null)
                        lkpOrdemProducao.Text = selected != null ? selected.ToString() : "";
                }
                lkpOrdemProducao.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpOrdemProducao.EditValue = null;
                _ordemProducao = null;
            }
        }

        private void lkpOrdemProducao_Leave(object sender, EventArgs e)
        {
            // Empty text clears the order. Otherwise EditValue is converted to an int handle and
            // the order is fetched through OrdemProducaoBLL, then shown, or cleared when the
            // lookup yields null.
            _ordemProducao = !string.IsNullOrEmpty(lkpOrdemProducao.Text) ? new OrdemProducaoBLL().getOrdemProducaoPorHandle(System.Convert.ToInt32(lkpOrdemProducao.EditValue)) : null;
            carregarInfoOrdemProducao(_ordemProducao);
        }

        /// <summary>
        /// Fills the read-only fields from the order, or blanks them and zeroes both quantities
        /// when the order is null. The launch date uses the dd/MM/yyyy format and needs
        /// DataLancamento to hold a value.
        /// </summary>
        private void carregarInfoOrdemProducao(OrdemProducao ordemProducao)
        {
            if (ordemProducao != null)
            {
                lkpOrdemProducao.EditValue = ordemProducao.Handle;
                edtFilial.Text = ordemProducao.FilHandle.Handle.ToString();
                edtDataLancamento.Text = ordemProducao.DataLancamento.Value.ToString("dd/MM/yyyy");
                edtPessoa.Text = ordemProducao.PesHandle.Codigo_Nome_Documento;
                edtProdutoPa.Text = ordemProducao.IteHandlePa.Codigo_Descricao;
                edtIteDescricaoPa.Text = ordemProducao.IteDescricaoPa;
                edtQtdSolicitada.EditValue = ordemProducao.QtdSolicitada;
                edtQtdProduzida.EditValue = ordemProducao.QtdProduzida;
            }
            else
            {
                lkpOrdemProducao.EditValue = null;
                edtFilial.Text = "";
                edtDataLancamento.Text = "";
                edtPessoa.Text = "";
                edtProdutoPa.Text = "";
                edtIteDescricaoPa.Text = "";
                edtQtdSolicitada.EditValue = 0;
                edtQtdProduzida.EditValue = 0;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field concerned. They require an order, a status of "Planejada" or "Faturada Parcial", a
        /// quantity above zero, and both dates filled. Going over the requested quantity only asks
        /// for confirmation: with 100 requested, 80 produced and 30 entered, 110 exceeds 100, and
        /// answering no returns false.
        /// </summary>
        private bool validarCampos()
        {
            if (_ordemProducao == null)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Ordem de Produção"));
                if (lkpOrdemProducao.CanFocus)
                    lkpOrdemProducao.Focus();
                return false;
            }
            if (_ordemProducao.Status != "Planejada" && _ordemProducao.Status != "Faturada Parcial")
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Operação não será permitida porque a Ordem de Produção está " + _ordemProducao.Status);
                if (lkpOrdemProducao.CanFocus)
                    lkpOrdemProducao.Focus();
                return false;
            }
            if (!(Convert.ToDecimal(edtQtdProducao.EditValue) > 0))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Quantidade Produção"));
                if (edtQtdProducao.CanFocus)
                    edtQtdProducao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtDataProducaoIni.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Inicial Produção"));
                if (edtDataProducaoIni.CanFocus)
                    edtDataProducaoIni.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtDataProducaoFim.Text))
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Data Final Produção"));
                if (edtDataProducaoFim.CanFocus)
                    edtDataProducaoFim.Focus();
                return false;
            }
            if (Convert.ToDecimal(edtQtdProducao.EditValue) + Convert.ToDecimal(edtQtdProduzida.EditValue) > Convert.ToDecimal(edtQtdSolicitada.EditValue))
            {
                if (!Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("A quantidade de produção informada é superior quantidade solicitada.\nConfirma a operação ?"))
                {
                    if (edtQtdProducao.CanFocus)
                        edtQtdProducao.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Persists one production entry and its consumption rows, then optionally invoices and
        /// prints labels, and finally closes the form with DialogResult.OK.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!validarCampos())
                return;

            // A null result stops before anything is written. An empty list passes, and the entry
            // is then saved without consumption rows.
            IList<FichaTecnica> fichaTecnica = new ItensBLL().ListFichaPorItemPA(_ordemProducao.IteHandlePa);
            if (fichaTecnica == null)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Este produto não possui ficha técnica.");
                return;
            }

            new EntityManagerBLL().Clear();

            OrdemProducaoItem itemApontado = new OrdemProducaoItem();
            itemApontado.Handle = new HandleBLL().GeraHandle("ORDEM_PRODUCAO_ITEM", 1);
            itemApontado.OprHandle = _ordemProducao;
            itemApontado.IteHandlePa = _ordemProducao.IteHandlePa;
            itemApontado.UsuOperador = GlobalUsuario.Usuario.Login;
            itemApontado.DataProducaoIni = edtDataProducaoIni.DateTime;
            itemApontado.DataProducaoFim = edtDataProducaoFim.DateTime;
            // Empty parameters give note type 0.
            itemApontado.TnoHandlePa = !string.IsNullOrEmpty(_paramTipoNotaEntradaPA) ? System.Convert.ToInt32(_paramTipoNotaEntradaPA) : 0;
            itemApontado.TnoHandleMp = !string.IsNullOrEmpty(_paramTipoNotaSaidaMP) ? System.Convert.ToInt32(_paramTipoNotaSaidaMP) : 0;
            itemApontado.TnoHandlePerda = !string.IsNullOrEmpty(_paramTipoNotaEntradaPerda) ? System.Convert.ToInt32(_paramTipoNotaEntradaPerda) : 0;
            itemApontado.QtdProduzida = Convert.ToDecimal(edtQtdProducao.EditValue);
            // The entry and each consumption row are written through separate
            // InsertAutoTransaction calls.
            new EntityManagerBLL().InsertAutoTransaction(itemApontado);

            foreach (FichaTecnica fichaItem in fichaTecnica)
            {
                OrdemProducaoItemConsumo itemConsumido = new OrdemProducaoItemConsumo();
                itemConsumido.Handle = new HandleBLL().GeraHandle("ORDEM_PRODUCAO_ITEM_CONSUMO", 1);
                itemConsumido.OpiHandle = itemApontado;
                itemConsumido.IteHandleMp = fichaItem.IteHandle;
                // Initial and consumed quantities are both the produced quantity times the sheet
                // quantity. Producing 5 with a sheet line of 0.2 records 1.0 for each.
                itemConsumido.QtdInicial = Convert.ToDecimal(edtQtdProducao.EditValue) * fichaItem.Quantidade;
                itemConsumido.QtdConsumida = Convert.ToDecimal(edtQtdProducao.EditValue) * fichaItem.Quantidade;
                // The cost source follows the sheet line's value type, and a type not listed
                // leaves ValorCusto unset. "Custo Médio" takes the first row of the average-cost
                // query for the item, the order's branch and the start date, or today when that
                // date is null.
                switch (fichaItem.TipoValor)
                {
                    case "Informado": itemConsumido.ValorCusto = fichaItem.Valor; break;
                    case "Fator": itemConsumido.ValorCusto = fichaItem.IteHandle.VendaValor; break;
                    case "Último Custo": itemConsumido.ValorCusto = fichaItem.IteHandle.CustoValor; break;
                    case "Custo Médio": itemConsumido.ValorCusto = ItensBLL.ConsultaCustoMedio(fichaItem.IteHandle.Handle, _ordemProducao.FilHandle.Handle, itemApontado.DataProducaoIni ?? DateTime.Today)[0].Valor; break;
                }
                new EntityManagerBLL().InsertAutoTransaction(itemConsumido);
            }

            // Invoicing runs inside an explicit transaction behind a wait message. A SqlException
            // rolls back, shows the error and leaves objRetorno null, so no label is printed, yet
            // the form still closes as OK. The finally block closes the wait message even when
            // another exception escapes.
            if (_paramFaturarApontamentoInclusao)
            {
                List<pOrdemProducao_Gerar_Faturamento> objRetorno = null;
                Zalneren.Forms.Controls.ControlMessage.ShowMessageWait(Zalneren.Forms.Properties.ResourceMessage.AguardeExecutandoFaturamento);
                try
                {
                    EntityManagerNHibernate entityControl = new EntityManagerNHibernate();
                    try
                    {
                        entityControl.BeginTransaction();
                        objRetorno = OrdemProducaoBLL.GerarFaturamentoOrdemProducao(itemApontado.Handle, GlobalUsuario.Usuario.Login);
                        entityControl.CommitTransaction();
                    }
                    catch (SqlException ex)
                    {
                        entityControl.RollBackTransaction();
                        ControlMessage.ShowMessageError(ex.Message);
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                if (_paramImprimirEtiquetaApontamento)
                {
                    if (objRetorno != null && !string.IsNullOrEmpty(objRetorno[0].HANDLE_NOTAS))
                    {
                        // HANDLE_NOTAS holds a comma-separated list, and only its first handle,
                        // trimmed, goes to the label printer: "101, 102" prints for "101".
                        string[] handles = objRetorno[0].HANDLE_NOTAS.Split(',');
                        new SistemasExternos().ExecutarWEtiqueta(GlobalUsuario.Usuario.Login, "IMPRESSAO_ETIQUETA", "3", handles[0].Trim());
                    }
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Opens the terminal scale settings only when the scale parameter is on, the same
        /// condition under which Shown built the factory that getConfiguracaoBalanca uses.
        /// Confirming the dialog re-reads the settings.
        /// </summary>
        private void btnConfigBalanca_Click(object sender, EventArgs e)
        {
            if (!_paramUtilizaLeituraPesoBalanca)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SistemaNaoUtilizaLeituraPesoBalanca);
                return;
            }
            
            using (FormConfigBalancaTerminal ConfigBalancaTerminal = new FormConfigBalancaTerminal())
            {
                if (ConfigBalancaTerminal.ShowDialog() == DialogResult.OK)
                    getConfiguracaoBalanca();
            }
        }

        /// <summary>
        /// Polling starts each time the quantity field gains focus while equipment is loaded.
        /// </summary>
        private void edtQtdProducao_Enter(object sender, EventArgs e)
        {
            if (_balancaEquipamento != null)
                iniciarMonitoramentoBalanca();
        }

        /// <summary>
        /// Reached through clickSimpleButton after a scale read. A zero quantity does nothing,
        /// "automático" confirms at once, "perguntar" asks first, and any other action leaves the
        /// weight in the field.
        /// </summary>
        private void btnSalvarItemBalanca_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(edtQtdProducao.EditValue) == 0)
                return;

            switch (_acaoSalvar.ToLower())
            {
                case "automático": clickSimpleButton(btnConfirmar); break;
                case "perguntar":
                    if (Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("Deseja salvar o apontamento ?"))
                        clickSimpleButton(btnConfirmar);
                    break;
            }
        }

        /// <summary>
        /// A running timer is stopped first, so the scale port is closed before the timer is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _timerBalanca != null)
            {
                if (_timerBalanca.Enabled)
                    pararMonitoramentoBalanca();
                _timerBalanca.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inicialização dos componentes...
        /// <summary>
        /// Builds the layout and wires the handlers the logic depends on: the lookup's ButtonClick
        /// and Leave, the quantity's Enter, the three button Clicks and the form's Shown. The
        /// requested and produced quantities, order details and launch date are read-only, and the
        /// quantities use a three-decimal N03 mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtQtdSolicitada = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdSolicitada = new DevExpress.XtraEditors.LabelControl();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdemProducao = new DevExpress.XtraEditors.LabelControl();
            this.lkpOrdemProducao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtQtdProduzida = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdProduzida = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdProducao = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdProducao = new DevExpress.XtraEditors.LabelControl();
            this.lblIteDescricaoPa = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDescricaoPa = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblDtLancamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLancamento = new DevExpress.XtraEditors.DateEdit();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.edtProdutoPa = new DevExpress.XtraEditors.TextEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigBalanca = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarItemBalanca = new DevExpress.XtraEditors.SimpleButton();
            this.lblDataProducaoIni = new DevExpress.XtraEditors.LabelControl();
            this.edtDataProducaoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDataProducaoFim = new DevExpress.XtraEditors.LabelControl();
            this.edtDataProducaoFim = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrdemProducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProduzida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutoPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoFim.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConfigBalanca);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 207);
            this.panelControlBarra.Size = new System.Drawing.Size(516, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfigBalanca, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(481, 5);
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
            // edtQtdSolicitada
            // 
            this.edtQtdSolicitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdSolicitada.Location = new System.Drawing.Point(108, 118);
            this.edtQtdSolicitada.Name = "edtQtdSolicitada";
            this.edtQtdSolicitada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdSolicitada.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdSolicitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitada.Properties.EditFormat.FormatString = "N03";
            this.edtQtdSolicitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitada.Properties.Mask.EditMask = "N03";
            this.edtQtdSolicitada.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdSolicitada.Properties.ReadOnly = true;
            this.edtQtdSolicitada.Size = new System.Drawing.Size(113, 20);
            this.edtQtdSolicitada.StyleController = this.styleController;
            this.edtQtdSolicitada.TabIndex = 13;
            this.edtQtdSolicitada.TabStop = false;
            // 
            // lblQtdSolicitada
            // 
            this.lblQtdSolicitada.Location = new System.Drawing.Point(12, 122);
            this.lblQtdSolicitada.Name = "lblQtdSolicitada";
            this.lblQtdSolicitada.Size = new System.Drawing.Size(77, 13);
            this.lblQtdSolicitada.TabIndex = 12;
            this.lblQtdSolicitada.Text = "Qtd. Solicitada :";
            // 
            // lblProdutoAcabado
            // 
            this.lblProdutoAcabado.Location = new System.Drawing.Point(12, 70);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(90, 13);
            this.lblProdutoAcabado.TabIndex = 8;
            this.lblProdutoAcabado.Text = "Produto Acabado :";
            // 
            // lblOrdemProducao
            // 
            this.lblOrdemProducao.Location = new System.Drawing.Point(12, 18);
            this.lblOrdemProducao.Name = "lblOrdemProducao";
            this.lblOrdemProducao.Size = new System.Drawing.Size(87, 13);
            this.lblOrdemProducao.TabIndex = 0;
            this.lblOrdemProducao.Text = "Ordem Produção :";
            // 
            // lkpOrdemProducao
            // 
            this.lkpOrdemProducao.Location = new System.Drawing.Point(108, 14);
            this.lkpOrdemProducao.Name = "lkpOrdemProducao";
            this.lkpOrdemProducao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpOrdemProducao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpOrdemProducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpOrdemProducao.Size = new System.Drawing.Size(113, 20);
            this.lkpOrdemProducao.StyleController = this.styleController;
            this.lkpOrdemProducao.TabIndex = 1;
            this.lkpOrdemProducao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpOrdemProducao_ButtonClick);
            this.lkpOrdemProducao.Leave += new System.EventHandler(this.lkpOrdemProducao_Leave);
            // 
            // edtQtdProduzida
            // 
            this.edtQtdProduzida.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdProduzida.Location = new System.Drawing.Point(385, 118);
            this.edtQtdProduzida.Name = "edtQtdProduzida";
            this.edtQtdProduzida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdProduzida.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdProduzida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProduzida.Properties.EditFormat.FormatString = "N03";
            this.edtQtdProduzida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProduzida.Properties.Mask.EditMask = "N03";
            this.edtQtdProduzida.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdProduzida.Properties.ReadOnly = true;
            this.edtQtdProduzida.Size = new System.Drawing.Size(112, 20);
            this.edtQtdProduzida.StyleController = this.styleController;
            this.edtQtdProduzida.TabIndex = 15;
            this.edtQtdProduzida.TabStop = false;
            // 
            // lblQtdProduzida
            // 
            this.lblQtdProduzida.Location = new System.Drawing.Point(300, 122);
            this.lblQtdProduzida.Name = "lblQtdProduzida";
            this.lblQtdProduzida.Size = new System.Drawing.Size(79, 13);
            this.lblQtdProduzida.TabIndex = 14;
            this.lblQtdProduzida.Text = "Qtd. Produzida :";
            // 
            // edtQtdProducao
            // 
            this.edtQtdProducao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdProducao.Location = new System.Drawing.Point(108, 144);
            this.edtQtdProducao.Name = "edtQtdProducao";
            this.edtQtdProducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdProducao.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdProducao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProducao.Properties.EditFormat.FormatString = "N03";
            this.edtQtdProducao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProducao.Properties.Mask.EditMask = "N03";
            this.edtQtdProducao.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdProducao.Size = new System.Drawing.Size(113, 20);
            this.edtQtdProducao.StyleController = this.styleController;
            this.edtQtdProducao.TabIndex = 17;
            this.edtQtdProducao.Enter += new System.EventHandler(this.edtQtdProducao_Enter);
            // 
            // lblQtdProducao
            // 
            this.lblQtdProducao.Location = new System.Drawing.Point(12, 148);
            this.lblQtdProducao.Name = "lblQtdProducao";
            this.lblQtdProducao.Size = new System.Drawing.Size(77, 13);
            this.lblQtdProducao.TabIndex = 16;
            this.lblQtdProducao.Text = "Qtd. Produção :";
            // 
            // lblIteDescricaoPa
            // 
            this.lblIteDescricaoPa.Location = new System.Drawing.Point(12, 96);
            this.lblIteDescricaoPa.Name = "lblIteDescricaoPa";
            this.lblIteDescricaoPa.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricaoPa.TabIndex = 10;
            this.lblIteDescricaoPa.Text = "Descrição :";
            // 
            // edtIteDescricaoPa
            // 
            this.edtIteDescricaoPa.Location = new System.Drawing.Point(108, 92);
            this.edtIteDescricaoPa.Name = "edtIteDescricaoPa";
            this.edtIteDescricaoPa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescricaoPa.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescricaoPa.Properties.MaxLength = 60;
            this.edtIteDescricaoPa.Properties.ReadOnly = true;
            this.edtIteDescricaoPa.Size = new System.Drawing.Size(389, 20);
            this.edtIteDescricaoPa.StyleController = this.styleController;
            this.edtIteDescricaoPa.TabIndex = 11;
            this.edtIteDescricaoPa.TabStop = false;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 44);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 6;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblDtLancamento
            // 
            this.lblDtLancamento.Location = new System.Drawing.Point(349, 18);
            this.lblDtLancamento.Name = "lblDtLancamento";
            this.lblDtLancamento.Size = new System.Drawing.Size(30, 13);
            this.lblDtLancamento.TabIndex = 4;
            this.lblDtLancamento.Text = "Data :";
            // 
            // edtDataLancamento
            // 
            this.edtDataLancamento.CausesValidation = false;
            this.edtDataLancamento.EditValue = null;
            this.edtDataLancamento.Location = new System.Drawing.Point(385, 14);
            this.edtDataLancamento.Name = "edtDataLancamento";
            this.edtDataLancamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataLancamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLancamento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataLancamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLancamento.Properties.DisplayFormat.FormatString = "g";
            this.edtDataLancamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataLancamento.Properties.EditFormat.FormatString = "g";
            this.edtDataLancamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataLancamento.Properties.Mask.EditMask = "g";
            this.edtDataLancamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLancamento.Properties.ReadOnly = true;
            this.edtDataLancamento.Size = new System.Drawing.Size(112, 20);
            this.edtDataLancamento.StyleController = this.styleController;
            this.edtDataLancamento.TabIndex = 5;
            this.edtDataLancamento.TabStop = false;
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new System.Drawing.Point(266, 14);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(71, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 3;
            this.edtFilial.TabStop = false;
            // 
            // edtPessoa
            // 
            this.edtPessoa.Location = new System.Drawing.Point(108, 40);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(389, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 7;
            this.edtPessoa.TabStop = false;
            // 
            // edtProdutoPa
            // 
            this.edtProdutoPa.Location = new System.Drawing.Point(108, 66);
            this.edtProdutoPa.Name = "edtProdutoPa";
            this.edtProdutoPa.Properties.ReadOnly = true;
            this.edtProdutoPa.Size = new System.Drawing.Size(389, 20);
            this.edtProdutoPa.StyleController = this.styleController;
            this.edtProdutoPa.TabIndex = 9;
            this.edtProdutoPa.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(233, 18);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(401, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 50;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnConfigBalanca
            // 
            this.btnConfigBalanca.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigBalanca.Appearance.Options.UseFont = true;
            this.btnConfigBalanca.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConfigBalanca.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnConfigBalanca.Location = new System.Drawing.Point(47, 5);
            this.btnConfigBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigBalanca.Name = "btnConfigBalanca";
            this.btnConfigBalanca.Size = new System.Drawing.Size(80, 26);
            this.btnConfigBalanca.TabIndex = 54;
            this.btnConfigBalanca.Tag = "-1";
            this.btnConfigBalanca.Text = "&Balança";
            this.btnConfigBalanca.ToolTip = "Configurar leitura de balança";
            this.btnConfigBalanca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfigBalanca.Click += new System.EventHandler(this.btnConfigBalanca_Click);
            // 
            // btnSalvarItemBalanca
            // 
            this.btnSalvarItemBalanca.Appearance.Options.UseTextOptions = true;
            this.btnSalvarItemBalanca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarItemBalanca.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSalvarItemBalanca.Location = new System.Drawing.Point(131, 146);
            this.btnSalvarItemBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarItemBalanca.Name = "btnSalvarItemBalanca";
            this.btnSalvarItemBalanca.Size = new System.Drawing.Size(79, 16);
            this.btnSalvarItemBalanca.TabIndex = 19;
            this.btnSalvarItemBalanca.TabStop = false;
            this.btnSalvarItemBalanca.Tag = "-1";
            this.btnSalvarItemBalanca.Text = "SalvarItemBalanca";
            this.btnSalvarItemBalanca.ToolTip = "Salvar Item Balança (este botão não é mostrado)";
            this.btnSalvarItemBalanca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvarItemBalanca.Click += new System.EventHandler(this.btnSalvarItemBalanca_Click);
            // 
            // lblDataProducaoIni
            // 
            this.lblDataProducaoIni.Location = new System.Drawing.Point(12, 174);
            this.lblDataProducaoIni.Name = "lblDataProducaoIni";
            this.lblDataProducaoIni.Size = new System.Drawing.Size(60, 13);
            this.lblDataProducaoIni.TabIndex = 20;
            this.lblDataProducaoIni.Text = "Data Inicial :";
            // 
            // edtDataProducaoIni
            // 
            this.edtDataProducaoIni.CausesValidation = false;
            this.edtDataProducaoIni.EditValue = null;
            this.edtDataProducaoIni.Location = new System.Drawing.Point(108, 170);
            this.edtDataProducaoIni.Name = "edtDataProducaoIni";
            this.edtDataProducaoIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataProducaoIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataProducaoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataProducaoIni.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataProducaoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataProducaoIni.Properties.DisplayFormat.FormatString = "g";
            this.edtDataProducaoIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataProducaoIni.Properties.EditFormat.FormatString = "g";
            this.edtDataProducaoIni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataProducaoIni.Properties.Mask.EditMask = "g";
            this.edtDataProducaoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataProducaoIni.Size = new System.Drawing.Size(113, 20);
            this.edtDataProducaoIni.StyleController = this.styleController;
            this.edtDataProducaoIni.TabIndex = 21;
            // 
            // lblDataProducaoFim
            // 
            this.lblDataProducaoFim.Location = new System.Drawing.Point(324, 174);
            this.lblDataProducaoFim.Name = "lblDataProducaoFim";
            this.lblDataProducaoFim.Size = new System.Drawing.Size(55, 13);
            this.lblDataProducaoFim.TabIndex = 22;
            this.lblDataProducaoFim.Text = "Data Final :";
            // 
            // edtDataProducaoFim
            // 
            this.edtDataProducaoFim.CausesValidation = false;
            this.edtDataProducaoFim.EditValue = null;
            this.edtDataProducaoFim.Location = new System.Drawing.Point(385, 170);
            this.edtDataProducaoFim.Name = "edtDataProducaoFim";
            this.edtDataProducaoFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataProducaoFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataProducaoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataProducaoFim.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataProducaoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataProducaoFim.Properties.DisplayFormat.FormatString = "g";
            this.edtDataProducaoFim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataProducaoFim.Properties.EditFormat.FormatString = "g";
            this.edtDataProducaoFim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataProducaoFim.Properties.Mask.EditMask = "g";
            this.edtDataProducaoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataProducaoFim.Size = new System.Drawing.Size(112, 20);
            this.edtDataProducaoFim.StyleController = this.styleController;
            this.edtDataProducaoFim.TabIndex = 23;
            // 
            // FormRotOrdemProducaoApontamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(516, 243);
            this.Controls.Add(this.lblDataProducaoFim);
            this.Controls.Add(this.edtDataProducaoFim);
            this.Controls.Add(this.lblDataProducaoIni);
            this.Controls.Add(this.edtDataProducaoIni);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.edtProdutoPa);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lblDtLancamento);
            this.Controls.Add(this.edtDataLancamento);
            this.Controls.Add(this.lblIteDescricaoPa);
            this.Controls.Add(this.edtIteDescricaoPa);
            this.Controls.Add(this.edtQtdProducao);
            this.Controls.Add(this.lblQtdProducao);
            this.Controls.Add(this.edtQtdProduzida);
            this.Controls.Add(this.lblQtdProduzida);
            this.Controls.Add(this.lkpOrdemProducao);
            this.Controls.Add(this.lblOrdemProducao);
            this.Controls.Add(this.edtQtdSolicitada);
            this.Controls.Add(this.lblQtdSolicitada);
            this.Controls.Add(this.lblProdutoAcabado);
            this.Controls.Add(this.btnSalvarItemBalanca);
            this.Name = "FormRotOrdemProducaoApontamento";
            this.Text = "Apontamento de Produção";
            this.Shown += new System.EventHandler(this.FormRotOrdemProducaoApontamento_Shown);
            this.Controls.SetChildIndex(this.btnSalvarItemBalanca, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lblProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.lblQtdSolicitada, 0);
            this.Controls.SetChildIndex(this.edtQtdSolicitada, 0);
            this.Controls.SetChildIndex(this.lblOrdemProducao, 0);
            this.Controls.SetChildIndex(this.lkpOrdemProducao, 0);
            this.Controls.SetChildIndex(this.lblQtdProduzida, 0);
            this.Controls.SetChildIndex(this.edtQtdProduzida, 0);
            this.Controls.SetChildIndex(this.lblQtdProducao, 0);
            this.Controls.SetChildIndex(this.edtQtdProducao, 0);
            this.Controls.SetChildIndex(this.edtIteDescricaoPa, 0);
            this.Controls.SetChildIndex(this.lblIteDescricaoPa, 0);
            this.Controls.SetChildIndex(this.edtDataLancamento, 0);
            this.Controls.SetChildIndex(this.lblDtLancamento, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.edtFilial, 0);
            this.Controls.SetChildIndex(this.edtPessoa, 0);
            this.Controls.SetChildIndex(this.edtProdutoPa, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.edtDataProducaoIni, 0);
            this.Controls.SetChildIndex(this.lblDataProducaoIni, 0);
            this.Controls.SetChildIndex(this.edtDataProducaoFim, 0);
            this.Controls.SetChildIndex(this.lblDataProducaoFim, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrdemProducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProduzida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutoPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataProducaoFim.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
