/*
 * Runs a tray-resident poller that pulls pending marketplace orders from a web API and writes them
 * into the local database through managerBll, creating the customer and address when needed. When
 * the form is first shown, the Shown handler loads one integration record and its polling
 * interval, then starts a background thread that calls Sync, sleeps, and repeats. Sync fetches the
 * pending list and skips orders whose web id is already stored. It saves each new order with its
 * items and one installment inside an NHibernate transaction, then reports that order as processed
 * to the API. integracao and tempoSync are written by the Shown handler before the thread starts
 * and are only read afterwards by the worker. The tray menu can restart the worker or close the
 * form after a confirmation.
 */
using DevExpress.XtraEditors;
using log4net;
using Newtonsoft.Json;
using NHibernate;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms;
using Zalneren.Forms.Util;
using Zalneren.RalriDex.Sync.Dto;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Zalneren.RalriDex.Sync
{
    public partial class FormMainSync : FormUtil
    {
        /// <summary>
        /// One logger, shared by every instance, under a fixed name so its output can be routed
        /// separately in the log4net configuration.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger("ralridex-sync");
        /// <summary>
        /// Worker thread running ThreadTask; the force-sync menu item replaces it with a fresh
        /// thread.
        /// </summary>
        private Thread _monitorPedidoWhats;
        private System.Timers.Timer _tempo;
        /// <summary>
        /// ThreadTask keeps looping while this is false, and it checks the flag only after each
        /// Sync and sleep.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Countdown shown by atualizaTempo; it stays null until that method's first call seeds it.
        /// </summary>
        private DateTime? _proximoSync;
        /// <summary>
        /// Filled from the license configuration in the Shown handler.
        /// </summary>
        private string cnpjLicenca = "";
        /// <summary>
        /// Holds seconds as read from the integration, then milliseconds once the Shown handler
        /// multiplies it by 1000 for Thread.Sleep.
        /// </summary>
        private int tempoSync = 0;
        /// <summary>
        /// Integration record loaded once in the Shown handler; Sync reads its URL, company, key,
        /// order type, branch and handle on every cycle.
        /// </summary>
        private Integracoes integracao;

        public FormMainSync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startup path: the worker is started only when an integration exists and its interval is
        /// non-zero; otherwise a warning balloon is shown and no thread runs.
        /// </summary>
        private void FormPedidoWhatsSync_Shown(object sender, EventArgs e)
        {
            Log.Debug($"FormPedidoWhatsSync_Shown - Inicio");

            // The type is lowercased before comparing, so any casing of the stored value matches;
            // FirstOrDefault yields null when no row matches.
            integracao = managerBll.Consultar<Integracoes>(c => c.TipoIntegracao.ToLower().Equals("mercadolivre")).FirstOrDefault();

            if (integracao == null)
            {
                Log.Info("Não foi configurado uma integração para o MarketPlace. Verifique.");
                notify.ShowBalloonTip(20000, "RalriDex - Aviso", "Não foi configurado uma integração para o MarketPlace. Verifique.", ToolTipIcon.Warning);
                return;
            }

            Log.Info($"Carregado a integração para o MarketPlace #{integracao.Handle}");

            //Carrega o cnpj da licença na configuração
            cnpjLicenca = GlobalConfig.ConfigLicenca.CnpjCpfCliente;

            //Carrega o tempo para sincronizar os dados
            tempoSync = integracao.TempoSync ?? 0;
            // A null TempoSync was already coerced to 0 above, so a missing interval and a zero
            // interval both stop here.
            if (tempoSync == 0)
            {
                Log.Info("Não foi configurado o tempo para sincronizar os dados. Verifique.");
                notify.ShowBalloonTip(20000, "RalriDex - Aviso", "Não foi configurado o tempo para sincronizar os dados. Verifique.", ToolTipIcon.Warning);
                return;
            }

            // Example: a stored interval of 60 becomes 60000 ms between the end of one Sync and
            // the start of the next.
            tempoSync = tempoSync * 1000;

            // A background thread does not keep the process alive once the form closes.
            _monitorPedidoWhats = new Thread(ThreadTask) { IsBackground = true };
            _monitorPedidoWhats.Start();
            // This overload reuses the balloon title and text set in the designer.
            notify.ShowBalloonTip(10000);

            Log.Debug($"FormPedidoWhatsSync_Shown - Fim");
        }

        public void tick_timer1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The do-while runs Sync immediately and only then sleeps, so the first sync happens as
        /// soon as the thread starts, even if the flag is already set.
        /// </summary>
        private void ThreadTask()
        {
            do
            {
                Log.Debug("ThreadTask - Disparado o Sync");
                Sync();
                Thread.Sleep(tempoSync);
            }
            while (!this.disposed);
        }

        /// <summary>
        /// Delegate type that lets atualizaTempo re-invoke itself on the UI thread.
        /// </summary>
        public delegate void ControlStringTempo(string retorno);

        /// <summary>
        /// When called off the UI thread, it re-invokes itself through Invoke and waits for it. The
        /// first call seeds the countdown at midnight of a fixed date plus the interval, so
        /// HH:mm:ss shows the time remaining. Each call then subtracts one second. Example:
        /// tempoSync 90000 seeds 00:01:30, and the first call displays 00:01:29.
        /// </summary>
        public void atualizaTempo(string retorno)
        {
            if (this.InvokeRequired)
            {
                Invoke(new ControlStringTempo(this.atualizaTempo), new object[] { retorno });
            }
            else
            {
                if (!_proximoSync.HasValue)
                    _proximoSync = new DateTime(1900, 1, 1, 0, 0, 0).AddMilliseconds(this.tempoSync);

                _proximoSync = _proximoSync.Value.AddSeconds(-1);
                lblSincronizar.Text = $"SowZalneren-Sync: Sincronizar em {_proximoSync.Value.ToString("HH:mm:ss")}";
            }
        }

        /// <summary>
        /// Hiding on minimize leaves the tray icon and its context menu as the only way to reach
        /// the form.
        /// </summary>
        private void FormTeltevoDashSync_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Runs one polling cycle and does nothing when the integration URL is empty. Each order
        /// has its own transaction and catch, so a failing order rolls back only its own work and
        /// the loop moves on. The outer catch handles fetch failures by logging them and showing an
        /// error balloon. The finally block reports the count and disposes the API client on every
        /// path once the client exists.
        /// </summary>
        private void Sync()
        {
            Log.Debug("Sync - Inicio");

            string urlRalriDexApi = integracao.Url;

            // Counts only orders that were committed and then acknowledged without error.
            int qtdPedidoImportado = 0;

            if (!string.IsNullOrEmpty(urlRalriDexApi))
            {
                CalbeVoWebApi apiCalbeVo = new CalbeVoWebApi(urlRalriDexApi, integracao.Empresa, integracao.Chave);

                try
                {
                    Log.Debug("api/Consultar/ObterPedidosPendentes - Inicio");
                    var parametros = new
                    {
                        empresa = integracao.Empresa,
                        status = 2 //Importado
                    };

                    var retornoApi = apiCalbeVo.Obter("api/Consultar/ObterPedidosPendentes", parametros);
                    // A failed fetch throws straight to the outer catch, so no order is processed
                    // in this cycle and the message appears in an error balloon.
                    if (!retornoApi.IsValid)
                    {
                        Log.Error($"Falha ao buscar dados para serem atualizados. Erro: {retornoApi.Message}");
                        throw new Exception($"Falha ao buscar dados para serem atualizados. Erro: {retornoApi.Message}");
                    }

                    // Starts empty so that a response with null Data simply yields no iterations.
                    List<RetornoPedidoPendente> listaNotificacaoMktPlace = new List<RetornoPedidoPendente>();
                    if (retornoApi.Data != null)
                        listaNotificacaoMktPlace = JsonConvert.DeserializeObject<List<RetornoPedidoPendente>>(retornoApi.Data.ToString());

                    foreach (var notificacao in listaNotificacaoMktPlace)
                    {
                        var pedidoDto = notificacao.PedidoDto;

                        Log.Debug($"NotificacaoMercadoLivre\r\n\r\n{JsonConvert.SerializeObject(notificacao.PedidoDto)}\r\n");

                        //O managerBLL precisa de um clear dentro do for senão ocorre um erro de integridade
                        managerBll.Clear();

                        //Valida se já foi importado esse pedido
                        PlugBotPedido pedido = managerBll.Consultar<PlugBotPedido>(c => c.HandleWeb == pedidoDto.Id).FirstOrDefault();

                        // Already stored orders are only logged; no acknowledgement call is made
                        // for them in this branch.
                        if (pedido != null)
                        {
                            Log.Debug($"Pedido [{pedidoDto.Id}] já foi importado.");
                        }
                        else
                        {
                            managerBll.Clear();

                            // The using block disposes the transaction on every exit, including
                            // the catch path.
                            using (ITransaction transaction = managerBll.GetSession().BeginTransaction())
                            {
                                try
                                {
                                    Vendedores vendedor = GlobalUsuario.Usuario.VenHandle;
                                    Tipopedido tipoPedido = integracao.TipoPedido;
                                    SigFiliais filial = integracao.HandleFiliais;

                                    transaction.Begin();

                                    PessoasComplemento pessoaComplemento = new PessoasComplemento();
                                    // An existing customer is matched by the external id carried
                                    // in the order, not by document number.
                                    Pessoas pessoa = managerBll.Consultar<Pessoas>(c => c.CodigoExterno == pedidoDto.Cliente.Id).FirstOrDefault();

                                    //Analisa se o cliente possui o cadastro
                                    if (pessoa == null)
                                    {
                                        // New customer: the handle comes from HandleBLL for the
                                        // PESSOAS table and the code from the next CODIGO value.
                                        // An empty document is replaced by a fixed placeholder.
                                        pessoa = new Pessoas();

                                        pessoa.Handle = new HandleBLL().GeraHandle("PESSOAS", 1);
                                        pessoa.Codigo = new EntityManagerBLL().LoadNextCodigo("PESSOAS", "CODIGO");
                                        pessoa.Nome = pedidoDto.Cliente.Nome;
                                        pessoa.CgcCpf = (string.IsNullOrEmpty(pedidoDto.Cliente.CnpjCpf) ? "999.999.999-99" : pedidoDto.Cliente.CnpjCpf);
                                        pessoa.Email1 = pedidoDto.Cliente.Email;
                                        pessoa.VenHandle = vendedor;
                                        pessoa.Ativo = true;
                                        pessoa.CodigoExterno = pedidoDto.Cliente.Id;

                                        // Eleven digits after RemoverFormatacao marks an
                                        // individual (F) and clears Rg; any other length marks a
                                        // company (J) and clears Insc.
                                        if (pessoa.CgcCpf.RemoverFormatacao().Length == 11)
                                        {
                                            pessoa.Tipo = "F";
                                            pessoa.Rg = "";
                                        }
                                        else
                                        {
                                            pessoa.Tipo = "J";
                                            pessoa.Insc = "";
                                        }

                                        pessoa.FilHandle = tipoPedido.FilHandle;

                                        pessoa.Indcli = true;
                                        // The person is saved before incluirEndereco and the
                                        // account links below, because each of them references
                                        // this entity.
                                        managerBll.Save(pessoa);

                                        //Insere o endereco na tabela PessoasComplemento
                                        pessoaComplemento = incluirEndereco(pedidoDto, filial, pessoa);

                                        //Insere a tabela auxiliar Pessoa_lg_plano de Contas
                                        ConfigCtb configCtb = managerBll.Consultar<ConfigCtb>(c => c.Handle > 0).FirstOrDefault();

                                        LgPlanoctas plano_cta_cli = managerBll.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleCli).FirstOrDefault();
                                        LgPlanoctas plano_cta_for = managerBll.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleFor).FirstOrDefault();

                                        PessoasLgPlanoctas PessoaPlano_cliente = new PessoasLgPlanoctas();
                                        PessoaPlano_cliente.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                                        PessoaPlano_cliente.PesHandle = pessoa;
                                        PessoaPlano_cliente.LgPctaHandle = plano_cta_cli;
                                        PessoaPlano_cliente.Tipo = "Cliente";
                                        managerBll.Save(PessoaPlano_cliente);

                                        PessoasLgPlanoctas PessoaPlano_Fornecedor = new PessoasLgPlanoctas();
                                        PessoaPlano_Fornecedor.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                                        PessoaPlano_Fornecedor.PesHandle = pessoa;
                                        PessoaPlano_Fornecedor.LgPctaHandle = plano_cta_for;
                                        PessoaPlano_Fornecedor.Tipo = "Fornecedor";
                                        managerBll.Save(PessoaPlano_Fornecedor);
                                    }
                                    else
                                    {
                                        // Uses the same CEP fallback as incluirEndereco, so this
                                        // lookup finds the address that an earlier import would
                                        // have created for this customer.
                                        string cep = pedidoDto.Cliente.Cep == null ? GlobalUsuario.FilialPadraoUsuario.Cep : pedidoDto.Cliente.Cep;

                                        //Busca o endereco na tabela auxiliar Pessoa_Complemento
                                        pessoaComplemento = managerBll
                                            .Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pessoa.Handle 
                                                && c.Cep == cep)
                                            .FirstOrDefault();

                                        //Analisa se o endereco do cliente já está na base de dados
                                        //Neste caso só não tem o endereco na tabela PessoaComplemento mas, possui o cliente cadastrado na tabela pessoa
                                        if (pessoaComplemento == null)
                                        {
                                            //Insere o endereco na tabela PessoasComplemento
                                            pessoaComplemento = incluirEndereco(pedidoDto, filial, pessoa);
                                        }
                                    }

                                    // Only the first payment with status "approved" is used; its
                                    // TipoPagamento selects the condition mapping, and its date
                                    // and values feed the installment.
                                    var pagamentoMktPlace = pedidoDto.Pagamentos.Where(w => w.Status == "approved").FirstOrDefault();

                                    // The parameter is uppercased so that any casing of "HANDLE"
                                    // selects the lookup by handle below; any other value selects
                                    // the lookup by padded code.
                                    string criterioPesquisaSku_mercadolivre = new ParametrosBLL().getValorParametro("GERAL", "CRITERIO_PESQUISA_SKU_MERCADOLIVRE").ToUpper();

                                    IntegracoesCondicoes condicaoIntegracao = managerBll.Consultar<IntegracoesCondicoes>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor == pagamentoMktPlace.TipoPagamento).FirstOrDefault();
                                    // Throwing here lands in the per-order catch: the transaction
                                    // is rolled back, nothing is counted, and the next order is
                                    // tried.
                                    if (condicaoIntegracao == null)
                                        throw new Exception($"Não foi encontrado condição de pagamento no trade relacionada com [{pagamentoMktPlace.TipoPagamento}]");

                                    Condicoes condicao = managerBll.Consultar<Condicoes>(c => c.Handle == condicaoIntegracao.HandleCondicao.Handle).FirstOrDefault();

                                    var configFilial = managerBll.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();
                                    Tabelas tabelaPreco = tipoPedido.TabHandle;
                                    // TotalPedido adds freight to the order total, with null
                                    // freight counted as 0: for example, 100 + 15 = 115. Date and
                                    // time are stored as separate formatted strings.
                                    PlugBotPedido objPedido = new PlugBotPedido
                                    {
                                        Status = "Novo",
                                        CondicaoPagamento = condicao,
                                        DataStr = DateTimeUtil.RemoveHoras(pedidoDto.Inclusao).ToString("yyyy-MM-dd"),
                                        HoraStr = DateTimeUtil.RemoveData(pedidoDto.Inclusao).ToString("HH:mm"),

                                        Vendedor = vendedor,

                                        Pessoa = pessoa,
                                        PessoaComplemento = pessoaComplemento,
                                        Observacao = "",
                                        FormaPagto = condicao.FpgtoHandle,
                                        ValorDesconto = 0,

                                        TotalPedido = pedidoDto.TotalPedido + (pedidoDto.ValorFrete ?? 0),
                                        PrazoPedido = "",
                                        TabelaPreco = tabelaPreco,
                                        TipoPedido = tipoPedido,
                                        OrigemPedido = "MercadoLivre",
                                        HandleWeb = pedidoDto.Id,
                                        ValorFrete = pedidoDto.ValorFrete ?? 0
                                    };
                                    // Assigned after the initializer so that it reads DataHora
                                    // from the already populated order.
                                    objPedido.DataEntrega = objPedido.DataHora;
                                    // The order is saved before its items and installment, because
                                    // both reference it.
                                    managerBll.Save(objPedido);

                                    foreach (var item in pedidoDto.Itens)
                                    {
                                        PlugBotPedidoItem pedidoItem = new PlugBotPedidoItem();
                                        Itens itens = new Itens();

                                        // Items without a SKU are skipped, and the order is still
                                        // saved with the remaining items.
                                        if (string.IsNullOrEmpty(item.Sku))
                                        {
                                            Log.Error($"Item sem SKU: {item.Id} - {item.Descricao}");
                                            continue;
                                        }

                                        // The SKU is converted to an int under both criteria, so a
                                        // non-numeric SKU throws here and the whole order is
                                        // rolled back.
                                        int handleSku = Convert.ToInt32(item.Sku);
                                        string codigo = item.Sku;
                                        if (criterioPesquisaSku_mercadolivre == "HANDLE")
                                        {
                                            itens = managerBll.Consultar<Itens>(c => c.Handle == handleSku).FirstOrDefault();
                                        }
                                        else//Consultada pelo codigo
                                        {
                                            //Adicionao zeros antes do código do produto
                                            int qtdZero = GlobalConfig.Config.CodTamanho;
                                            string zeros = "";

                                            // The loop appends qtdZero minus the SKU length plus
                                            // one zeros, because it runs up to and including that
                                            // bound. Example: with CodTamanho 6 and SKU "123", i
                                            // runs from 0 to 3, so "0000123" is searched. When the
                                            // SKU is long enough, no zeros are added.
                                            for (int i = 0; i <= (qtdZero - item.Sku.Length); i++)
                                                zeros = zeros + '0';

                                            codigo = zeros + codigo;
                                            itens = managerBll.Consultar<Itens>(c => c.Codigo == codigo).FirstOrDefault();
                                        }


                                        // An item with no match is logged and skipped instead of
                                        // failing the order.
                                        if (itens == null || itens.Handle == 0)
                                        {
                                            Log.Error($"Não foi encontrado o item mapeado no trade para: {item.Id} - {item.Descricao} - {item.Sku}");
                                            continue;
                                        }

                                        pedidoItem.PlugBotPedido = objPedido;
                                        pedidoItem.Produto = itens;

                                        pedidoItem.Quantidade = item.Quantidade;
                                        pedidoItem.ValorDesconto = 0;
                                        pedidoItem.ValorUnitario = item.ValorUnitario;
                                        pedidoItem.ValorTotal = item.ValorTotal;

                                        managerBll.Save(pedidoItem);
                                    }

                                    // Exactly one installment is created per order: it is due on
                                    // the approval date without the time and carries the paid
                                    // value and the marketplace fee.
                                    PlugBotPedidoParcela pedidoParcela = new PlugBotPedidoParcela
                                    {
                                        Condicao = condicao,
                                        PlugBotPedido = objPedido,
                                        Vencimento = DateTimeUtil.RemoveHoras(pagamentoMktPlace.DataHoraAprovacao),
                                        Valor = pagamentoMktPlace.ValorPedido,
                                        ValorTaxaMarketPlace = pagamentoMktPlace.TaxaMarketPlace
                                    };
                                    managerBll.Save(pedidoParcela);

                                    // The commit comes before the acknowledgement call. If that
                                    // call fails, control goes to the catch below and the order is
                                    // not counted.
                                    transaction.Commit();

                                    #region Envia o Jason atualizando o status do pedido
                                    Log.Debug("api/MarketPlaceAtu/SetStatusNotificacao - Inicio");
                                    var parametrosSetStatus = new
                                    {
                                        empresa = integracao.Empresa,
                                        id = pedidoDto.Id,
                                        status = "processado"
                                    };

                                    // Reports the order as processed, by its web id, to the API.
                                    var retornoApiSetStatus = apiCalbeVo.Obter("api/MarketPlaceAtu/SetStatusNotificacao", parametrosSetStatus);
                                    if (!retornoApiSetStatus.IsValid)
                                    {
                                        Log.Error($"Falha ao atualizar os dados de status de notificação do pedido {pedidoDto.Id}. Erro: {retornoApiSetStatus.Message}");
                                        throw new Exception($"Falha ao atualizar os dados de status de notificação do pedido {pedidoDto.Id}. Erro: {retornoApiSetStatus.Message}");
                                    }
                                    Log.Debug("api/MarketPlaceAtu/SetStatusNotificacao - Final");

                                    #endregion Envia o Jason atualizando o status do pedido
                                    //Controle de quantidade dos pedidos importados
                                    qtdPedidoImportado++;
                                }
                                catch (Exception ex)
                                {
                                    // Overwrites the fetch result with this error and leaves the
                                    // loop free to continue with the next order.
                                    transaction.Rollback();
                                    retornoApi.IsValid = false;
                                    retornoApi.Data = null;
                                    retornoApi.Message = ex.Message;

                                    Log.Error($"Erro: {ex.Message}");
                                }
                            }
                        }
                    }
                    Log.Debug("api/Consultar/ObterPedidosPendentes - Final");
                }
                catch (Exception ex)
                {
                    // Reached when the fetch fails or an exception escapes outside the per-order
                    // handling; the message is logged and shown in an error balloon.
                    Log.Error($"Erro: {ex.Message}");
                    notify.ShowBalloonTip(20000, "RalriDex - Aviso", $"{ex.Message}", ToolTipIcon.Error);
                }
                finally
                {
                    Log.Info($"Chegou {qtdPedidoImportado} novo(s) pedido(s). Verifique!");
                    // Convert.ToBoolean returns false for a missing setting, so notifications stay
                    // off unless the setting is present and true.
                    bool habilitarNotificacao = Convert.ToBoolean(ConfigurationManager.AppSettings["habilitarNotificacao"]);

                    // The balloon appears only when at least one order was imported in this cycle
                    // and notifications are enabled.
                    if (qtdPedidoImportado > 0 & habilitarNotificacao)
                        notify.ShowBalloonTip(10000, "RalriDex - Aviso", $"Chegou {qtdPedidoImportado} novo(s) pedido(s). Verifique!", ToolTipIcon.Info);

                  
                    // Disposed here so that the client is released whether the cycle succeeded or
                    // failed.
                    apiCalbeVo.Dispose();
                }


            }

            Log.Debug("Sync - Fim");
        }

        /// <summary>
        /// Creates and saves an address for the person, and a phone row linked to it with an empty
        /// number, then returns the address. The street-type prefix is the text before the first
        /// space of the customer's address, or of the branch's address when the customer's is
        /// empty. It is matched against SiglaLogradouro by sigla or description.
        /// </summary>
        private PessoasComplemento incluirEndereco(RalriDexApi.Dto.PedidoDto pedidoDto, SigFiliais filial, Pessoas pessoa)
        {
            //Insere o endereco na tabela PessoasComplemento
            PessoasComplemento pessoaComplemento = new PessoasComplemento();

            //Realiza a busca da sigla na tabela SiglaLogradouro
            SiglaLogradouro objSiglaLogradouro = new SiglaLogradouro();

            //Realiza a busca da cidade do cliente no Trade
            Cidades cidade = managerBll.Consultar<Cidades>(c => c.Nome == pedidoDto.Cliente.Cidade).FirstOrDefault();

            //Salva o endereco do cliente na tabelaPessoaComplemento
            if (!string.IsNullOrEmpty(pedidoDto.Cliente.Endereco))
            {
                // Example: with "Rua das Flores" and a matching row, "Rua" is found, and the
                // customer address stored below becomes "das Flores". The DTO is changed in place.
                string siglaAuxiliar = pedidoDto.Cliente.Endereco.Substring(0, pedidoDto.Cliente.Endereco.IndexOf(" "));

                if (!string.IsNullOrEmpty(siglaAuxiliar))
                    objSiglaLogradouro = managerBll.Consultar<SiglaLogradouro>(c => c.Sigla == siglaAuxiliar || c.Descricao == siglaAuxiliar).ToList().FirstOrDefault();

                // When no prefix matches, the address text is kept whole and the first
                // SiglaLogradouro row with a positive handle is used.
                if (objSiglaLogradouro != null && objSiglaLogradouro.Handle > 0)
                    pedidoDto.Cliente.Endereco = pedidoDto.Cliente.Endereco.Substring(pedidoDto.Cliente.Endereco.IndexOf(" ")).Trim();
                else
                    objSiglaLogradouro = managerBll.Consultar<SiglaLogradouro>(c => c.Handle > 0).FirstOrDefault();  //Aqui pega o primeiro endereço da tabela SiglaLogradouro
            }
            else
            {
                // Same prefix handling, applied to the branch address; the branch entity's
                // Endereco is changed in place when a prefix matches.
                string siglaAuxiliar = filial.Endereco.Substring(0, filial.Endereco.IndexOf(" "));

                if (!string.IsNullOrEmpty(siglaAuxiliar))
                    objSiglaLogradouro = managerBll.Consultar<SiglaLogradouro>(c => c.Sigla == siglaAuxiliar || c.Descricao == siglaAuxiliar).ToList().FirstOrDefault();

                if (objSiglaLogradouro != null && objSiglaLogradouro.Handle > 0)
                    filial.Endereco = filial.Endereco.Substring(filial.Endereco.IndexOf(" ")).Trim();
                else
                    objSiglaLogradouro = managerBll.Consultar<SiglaLogradouro>(c => c.Handle > 0).FirstOrDefault();  //Aqui pega o primeiro endereço da tabela SiglaLogradouro
            }
            

            pessoaComplemento.SigHandle = objSiglaLogradouro;
            pessoaComplemento.Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1);
            pessoaComplemento.PesHandle = pessoa;

            // A null CEP or district falls back to the user's default branch; the city is matched
            // by exact name, with the default branch's city used when there is no match.
            pessoaComplemento.Cep = pedidoDto.Cliente.Cep == null ? GlobalUsuario.FilialPadraoUsuario.Cep : pedidoDto.Cliente.Cep;
            pessoaComplemento.Bairro = pedidoDto.Cliente.Bairro == null ? GlobalUsuario.FilialPadraoUsuario.Bairro : pedidoDto.Cliente.Bairro;

            if (cidade == null)
                pessoaComplemento.CidHandle = GlobalUsuario.FilialPadraoUsuario.CidHandle;
            else
                pessoaComplemento.CidHandle = cidade;

            pessoaComplemento.Complemento = pedidoDto.Cliente.Complemento == null ? "" : pedidoDto.Cliente.Complemento;
            pessoaComplemento.Endereco = pedidoDto.Cliente.Endereco == null ? GlobalUsuario.FilialPadraoUsuario.Endereco : pedidoDto.Cliente.Endereco;
            // The number is parsed only when SomenteNumeros reports digits only; any other value
            // is stored as 0.
            pessoaComplemento.Numero = pedidoDto.Cliente.Numero.SomenteNumeros() == true ? Convert.ToInt32(pedidoDto.Cliente.Numero) : 0;

            // Fixed defaults: billing flag 1, a "Comercial" classification, and -1 for Km.
            pessoaComplemento.Cobranca = 1;
            pessoaComplemento.Descricao = pedidoDto.Cliente.NomeEndereco;
            pessoaComplemento.Classificacao = "Comercial";
            pessoaComplemento.Km = -1;
            managerBll.Save(pessoaComplemento);

            //Insere o telefone na tabela PessoasFone
            PessoasFone objPessoaFone = new PessoasFone();
            // The phone row reuses the person and this address, with order 1 and an empty number.
            objPessoaFone.Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1);
            objPessoaFone.PesHandle = pessoa;
            objPessoaFone.PecHandle = pessoaComplemento;
            objPessoaFone.Numero = "";
            objPessoaFone.Tipo = "Telefone";
            objPessoaFone.Ordem = 1;
            managerBll.Save(objPessoaFone);

            return pessoaComplemento;
        }

        /// <summary>
        /// Aborts the running worker and starts a new one; its first action is an immediate Sync,
        /// and the sleep cycle restarts from there.
        /// </summary>
        private void menuItemForcarSync_Click(object sender, EventArgs e)
        {
            _monitorPedidoWhats.Abort();
            _monitorPedidoWhats = new Thread(ThreadTask) { IsBackground = true };
            _monitorPedidoWhats.Start();
            Log.Debug("Foi forçado o Sync - GetAllPendente.");
        }

        /// <summary>
        /// The confirmation defaults to No, so pressing Enter keeps the sync running; only Yes logs
        /// and closes the form.
        /// </summary>
        private void menuItemFechar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(
                "Fechando o RalriDex-Sync seus dados não serão mais sincronizados\n\r" +
                "até executar novamente o RalriDex-Sync. Deseja mesmo fechar? ",
                "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Log.Info(@"Foi fechado o RalriDex-Sync e seus dados não serão mais sincronizados até executar novamente o RalriDex-Sync.");
                this.Close();
            }
        }
    }
}
