using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Configuracoes;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;
using Zalneren.Component.Foods.Impressao.Model;

namespace QuaviLor.Negocio.Pedidos
{
    /// <summary>
    /// The order (G_PEDIDOS) behind a table or a card: reading it with its items, saving the items
    /// a waiter's device sends, recomputing its totals and printing it through the Foods print
    /// models. A table or card with no order gives an empty order (Handle 0, no items).
    /// </summary>
    public class PedidoBo : IPedidoBo
    {
        private const string QueryPreco = @"SELECT ITE.Handle AS Handle
                                                 , ITE.Codigo AS Codigo
                                                 , ITE.Descricao AS Descricao
                                                 , dbo._CalcPreco(@Tabela, @Preco, @Filial, ITE.HANDLE, GETDATE()) AS Valor
                                                 , ITE.GR1_Handle AS HandleGrupo1
                                                 , ITE.GR2_Handle AS HandleGrupo2
                                                 , ITE.GR3_Handle AS HandleGrupo3
                                                 , ISNULL(REPLACE(REPLACE(ITE.Descricao, GR2.NOME, ''), GR3.NOME, ''), '') AS NomeSabor
                                              FROM Itens ITE
                                         LEFT JOIN GRUPOS2 GR2 ON GR2.Handle = ITE.GR2_Handle
                                         LEFT JOIN GRUPOS3 GR3 ON GR3.Handle = ITE.GR3_Handle
                                             WHERE ITE.Handle = @Item";

        private readonly IRepository<Pedido> _repositoryPedido;
        private readonly IRepository<PedidoItem> _repositoryPedidoItem;
        private readonly IRepository<Mesa> _repositoryMesa;
        private readonly IRepository<Cartao> _repositoryCartao;
        private readonly IRepositoryReadOnly<Garcom> _repositoryReadOnlyGarcom;
        private readonly IRepositoryReadOnly<TipoPedido> _repositoryReadOnlyTipoPedido;
        private readonly IRepositoryReadOnly<ItensImpressoras> _repositoryReadOnlyItensImpressoras;
        private readonly IRepositoryReadOnly<Grupo2> _repositoryReadOnlyGrupo2;
        private readonly IRepositoryReadOnly<Grupo3> _repositoryReadOnlyGrupo3;
        private readonly IConfiguracaoBo _configuracaoBo;

        public PedidoBo(IRepository<Pedido> repositoryPedido, IRepository<PedidoItem> repositoryPedidoItem, IRepository<Mesa> repositoryMesa,
            IRepository<Cartao> repositoryCartao, IRepositoryReadOnly<Garcom> repositoryReadOnlyGarcom, IRepositoryReadOnly<TipoPedido> repositoryReadOnlyTipoPedido,
            IRepositoryReadOnly<ItensImpressoras> repositoryReadOnlyItensImpressoras, IRepositoryReadOnly<Grupo2> repositoryReadOnlyGrupo2,
            IRepositoryReadOnly<Grupo3> repositoryReadOnlyGrupo3, IConfiguracaoBo configuracaoBo)
        {
            _repositoryPedido = repositoryPedido;
            _repositoryPedidoItem = repositoryPedidoItem;
            _repositoryMesa = repositoryMesa;
            _repositoryCartao = repositoryCartao;
            _repositoryReadOnlyGarcom = repositoryReadOnlyGarcom;
            _repositoryReadOnlyTipoPedido = repositoryReadOnlyTipoPedido;
            _repositoryReadOnlyItensImpressoras = repositoryReadOnlyItensImpressoras;
            _repositoryReadOnlyGrupo2 = repositoryReadOnlyGrupo2;
            _repositoryReadOnlyGrupo3 = repositoryReadOnlyGrupo3;
            _configuracaoBo = configuracaoBo;
        }

        #region Consultas

        private Pedido CarregarPedido(int? handlePedido)
        {
            var pedido = handlePedido > 0 ? _repositoryPedido.Consultar(c => c.Handle == handlePedido).FirstOrDefault() : null;
            if (pedido == null)
                return new Pedido { Itens = new List<PedidoItem>() };

            pedido.Itens = _repositoryPedidoItem.Consultar(c => c.PedidoId == pedido.Handle).OrderBy(o => o.Handle).ToList();
            return pedido;
        }

        public Pedido GetByNumeroMesa(string numeroMesa, Mesa mesaPrincipal = null)
        {
            var mesa = mesaPrincipal ?? _repositoryMesa.Consultar(w => w.Numero.Equals(numeroMesa)).FirstOrDefault();
            return CarregarPedido(mesa?.HandlePedido);
        }

        public Pedido GetByNumeroCartao(string numeroCartao)
        {
            var cartao = _repositoryCartao.Consultar(w => w.Numero.Equals(numeroCartao)).FirstOrDefault();
            return CarregarPedido(cartao?.HandlePedido);
        }

        /// <summary>
        /// Items are the order's main lines (composition parts are counted with their main line);
        /// the total consumed is the order's total.
        /// </summary>
        private static QtdItensCartaoMesaDto ResumirPedido(Pedido pedido, int? quantidadePessoas, string observacao, string nomePessoa)
        {
            return new QtdItensCartaoMesaDto
            {
                HandlePedido = pedido.Handle,
                QtdItens = pedido.Itens.Count(c => !c.HandlePedidoItemOrigem.HasValue),
                QuantidadePessoas = pedido.FoodsQtdPessoas ?? quantidadePessoas ?? 0,
                Observacao = observacao ?? string.Empty,
                PessoaNome = pedido.PessoaNome ?? nomePessoa ?? string.Empty,
                TotalConsumido = pedido.Total ?? pedido.Itens.Sum(s => s.Total ?? 0)
            };
        }

        public RetornoApi QtdItensMesa(Mesa mesa)
        {
            if (mesa == null)
                return new RetornoApi(false, "Número da mesa está inválido.");

            var resumo = ResumirPedido(GetByNumeroMesa(mesa.Numero, mesa), mesa.Quantidade, mesa.Observacao, mesa.NomePessoa);
            resumo.NumeroMesaCartao = int.TryParse(mesa.Numero, out var numero) ? numero : 0;

            return new RetornoApi(true, string.Empty, resumo);
        }

        /// <summary>
        /// Besides the items, a card carries its credit: the limit set on the card, what the order
        /// has used of it, and whether the card's order type checks the limit.
        /// </summary>
        public RetornoApi QtdItensCartao(string numeroCartao)
        {
            var cartao = _repositoryCartao.Consultar(w => w.Numero.Equals(numeroCartao)).FirstOrDefault();
            if (cartao == null)
                return new RetornoApi(false, "Número do cartão está inválido.");

            var pedido = CarregarPedido(cartao.HandlePedido);
            var resumo = ResumirPedido(pedido, cartao.Quantidade, cartao.Observacao, cartao.NomePessoa);
            resumo.NumeroMesaCartao = cartao.NumeroMesa ?? 0;
            resumo.LimiteCredito = cartao.LimiteCredito ?? 0;
            resumo.LimiteCreditoUtilizado = resumo.TotalConsumido;

            var tipoPedido = pedido.HandleTipoPedido > 0 ? _repositoryReadOnlyTipoPedido.Consultar(c => c.Handle == pedido.HandleTipoPedido).FirstOrDefault() : null;
            resumo.VerificaLimiteCredito = tipoPedido?.VerificaLimite ?? 0;

            return new RetornoApi(true, string.Empty, resumo);
        }

        /// <summary>
        /// The description of a composition: the descriptions of its parts, one after the other.
        /// </summary>
        public string GetDescricaoComposicao(IEnumerable<PedidoItem> composicao)
        {
            var retorno = new StringBuilder();
            foreach (var item in composicao)
                retorno.Append(item.DescricaoItem);

            return retorno.ToString();
        }

        /// <summary>
        /// The item with its groups and its price in the price table and price column of the
        /// order type. Without an order type, the one configured for tables or for cards (tipo
        /// "Mesa" or "Cartão") is used.
        /// </summary>
        public RetornoApi BuscarPrecoDeUmProduto(int handleItem, int handleFilial, TipoPedido tipoPedido = null, string tipo = "Mesa", string preco = "1")
        {
            if (tipoPedido == null)
            {
                var configResp = _configuracaoBo.Validar();
                if (!configResp.IsValid)
                    return configResp;

                var config = (Config)configResp.Data;
                var handleTipoPedido = tipo == "Cartão" ? config.HandleTipoPedidoCartao ?? config.HandleTipoPedidoMesa : config.HandleTipoPedidoMesa;
                tipoPedido = _repositoryReadOnlyTipoPedido.Consultar(c => c.Handle == handleTipoPedido).FirstOrDefault();
            }

            var produto = _repositoryPedido.GetContext().Database.SqlQuery<ProdutoApiDto>(QueryPreco,
                new SqlParameter("Tabela", tipoPedido?.HandleTabelaPreco ?? 11),
                new SqlParameter("Preco", tipoPedido?.Preco ?? preco),
                new SqlParameter("Filial", handleFilial),
                new SqlParameter("Item", handleItem)).FirstOrDefault();

            if (produto == null)
                return new RetornoApi(false, "Produto não encontrado.");

            produto.Grupo2 = produto.HandleGrupo2 > 0 ? _repositoryReadOnlyGrupo2.Retorna((int)produto.HandleGrupo2) : null;
            produto.Grupo3 = produto.HandleGrupo3 > 0 ? _repositoryReadOnlyGrupo3.Retorna((int)produto.HandleGrupo3) : null;

            return new RetornoApi(true, string.Empty, produto);
        }

        #endregion

        #region Lançamento

        /// <summary>
        /// Recomputes the order's totals from its items: the products are the sum of the item
        /// totals; the order total adds the surcharge, the other charges (the per-guest service)
        /// and the freight, less the discount. "Alterar" stamps the change time.
        /// </summary>
        public RetornoApi AtualizarDadosPedido(int handlePedido, string acao)
        {
            var pedido = _repositoryPedido.Consultar(c => c.Handle == handlePedido).FirstOrDefault();
            if (pedido == null)
                return new RetornoApi(false, "Pedido não encontrado.");

            var itens = _repositoryPedidoItem.Consultar(c => c.PedidoId == handlePedido).ToList();

            pedido.ValorTotalProdutos = itens.Sum(s => s.Total ?? 0);
            pedido.Total = pedido.ValorTotalProdutos + (pedido.ValorAcrescimo ?? 0) + (pedido.ValorOutros ?? 0) + (pedido.ValorFrete ?? 0) - (pedido.ValorDesconto ?? 0);

            if (acao == "Alterar")
            {
                DateTime dataHoraAtual = _repositoryReadOnlyGarcom.GetDataHora();
                pedido.DataAlt = dataHoraAtual.Date;
                pedido.HoraAlt = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
            }

            _repositoryPedido.Update(pedido);

            return new RetornoApi(true, string.Empty, pedido);
        }

        private PedidoItem NovoItem(Pedido pedido, int handleItem, string descricao, decimal quantidade, decimal valor, decimal total, string usuario)
        {
            DateTime dataHoraAtual = _repositoryReadOnlyGarcom.GetDataHora();
            var item = new PedidoItem
            {
                PedidoId = pedido.Handle,
                HandleItem = handleItem,
                DescricaoItem = descricao,
                Quantidade = quantidade,
                ValorUnitario = valor,
                SubTotal = quantidade * valor,
                Total = total,
                HandleFilial = pedido.HandleFilial,
                HandleTipoPedido = pedido.HandleTipoPedido,
                HandleModelo = pedido.HandleModelo,
                HandleTabelaPreco = pedido.HandleTabelaPreco,
                PrecoItem = pedido.Preco,
                HandleVendedor = pedido.HandleVendedor,
                Impresso = false,
                UsuarioInc = usuario,
                DataInc = dataHoraAtual.Date,
                HoraInc = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second)
            };
            item.Handle = _repositoryPedidoItem.BuscaFormatadaHandle(item);
            return item;
        }

        /// <summary>
        /// Saves the lines a waiter's device sends for one table or card (all lines name the same
        /// one). A table or card without an order gets a new order of the configured order type,
        /// and is marked occupied by the waiter. Each line is saved with its composition parts,
        /// linked to it by HandlePedidoItemOrigem, and the order totals are recomputed.
        /// </summary>
        public RetornoApi Salvar(List<ApkPedido> pedido)
        {
            if (pedido == null || !pedido.Any())
                return new RetornoApi(false, "Não foi informado nenhum item para o pedido.");

            var primeiro = pedido.First();
            var ehCartao = !string.IsNullOrEmpty(primeiro.NumeroCartao);

            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    var configResp = _configuracaoBo.Validar(primeiro.HandleGarcom);
                    if (!configResp.IsValid)
                        return configResp;
                    var config = (Config)configResp.Data;

                    var garcom = _repositoryReadOnlyGarcom.Retorna(primeiro.HandleGarcom);
                    if (garcom == null)
                        return new RetornoApi(false, "Não foi encontrado o cadastro do garçom.");

                    Mesa mesa = null;
                    Cartao cartao = null;
                    int? handlePedido;
                    if (ehCartao)
                    {
                        cartao = _repositoryCartao.Consultar(w => w.Numero.Equals(primeiro.NumeroCartao)).FirstOrDefault();
                        if (cartao == null)
                            return new RetornoApi(false, "Número do cartão está inválido.");
                        handlePedido = cartao.HandlePedido;
                    }
                    else
                    {
                        mesa = _repositoryMesa.Consultar(w => w.Numero.Equals(primeiro.NumeroMesa)).FirstOrDefault();
                        if (mesa == null)
                            return new RetornoApi(false, "Número da mesa está inválido.");
                        handlePedido = mesa.HandlePedido;
                    }

                    var cabecalho = handlePedido > 0 ? _repositoryPedido.Consultar(c => c.Handle == handlePedido).FirstOrDefault() : null;
                    if (cabecalho == null)
                    {
                        var handleTipoPedido = ehCartao ? config.HandleTipoPedidoCartao ?? config.HandleTipoPedidoMesa : config.HandleTipoPedidoMesa;
                        var tipoPedido = _repositoryReadOnlyTipoPedido.Consultar(c => c.Handle == handleTipoPedido).FirstOrDefault();
                        DateTime dataHoraAtual = _repositoryReadOnlyGarcom.GetDataHora();
                        DateTime horaAjustada = new DateTime(1900, 1, 1, dataHoraAtual.Hour, dataHoraAtual.Minute, dataHoraAtual.Second);
                        cabecalho = new Pedido
                        {
                            HandleFilial = config.HandleFilial,
                            Data = dataHoraAtual.Date,
                            HoraPedido = horaAjustada,
                            HandleTipoPedido = handleTipoPedido,
                            HandleModelo = tipoPedido?.HandleModelo,
                            HandleTipoNota = ehCartao ? config.HandleTipoNotaCartao : config.HandleTipoNotaMesa,
                            HandleTabelaPreco = tipoPedido?.HandleTabelaPreco,
                            Preco = tipoPedido?.Preco,
                            HandleCondicaoPagamento = tipoPedido?.HandleCondicaoPagamento,
                            HandleCentroCusto = tipoPedido?.HandleCentroCusto,
                            IndicadorPresenca = tipoPedido?.IndicadorPresenca,
                            HandlePessoa = primeiro.HandlePessoa ?? config.HandleConsumidor,
                            HandlePessoaComplemento = primeiro.HandlePessoaComplemento,
                            PessoaNome = primeiro.PessoaNome,
                            HandleVendedor = garcom.Handle,
                            HandleMesa = mesa?.Handle,
                            HandleCartao = cartao?.Handle,
                            FoodsQtdPessoas = primeiro.QuantidadePessoas,
                            Observacao1 = primeiro.ObservacaoPedido,
                            UsuarioInclusao = garcom.Apelido,
                            DataInclusao = dataHoraAtual.Date,
                            HoraInclusao = horaAjustada
                        };
                        cabecalho.Handle = _repositoryPedido.BuscaFormatadaHandle(cabecalho);
                        _repositoryPedido.Insert(cabecalho);

                        if (mesa != null)
                        {
                            mesa.HandlePedido = cabecalho.Handle;
                            mesa.HandleGarcom = garcom.Handle;
                            mesa.Status = "OCUPADA";
                            mesa.HorarioAbertura = DateTime.Now;
                            _repositoryMesa.Update(mesa);
                        }
                        else
                        {
                            cartao.HandlePedido = cabecalho.Handle;
                            cartao.HandleGarcom = garcom.Handle;
                            cartao.Status = "OCUPADO";
                            cartao.HorarioAbertura = DateTime.Now;
                            _repositoryCartao.Update(cartao);
                        }
                    }

                    foreach (var linha in pedido)
                    {
                        var total = linha.Total > 0 ? linha.Total : linha.Quantidade * linha.Valor;
                        var item = NovoItem(cabecalho, linha.HandleItem, linha.DescricaoItem, linha.Quantidade, linha.Valor, total, garcom.Apelido);
                        item.ListaHandleExcecoes = linha.ListaExcecoesInt == null ? null : string.Join(",", linha.ListaExcecoesInt);
                        item.ListaDescricaoExcecoes = linha.DescricaoExcecoes;
                        item.Observacao = linha.ObservacaoExcecao;
                        item.HandleCombo = linha.HandleCombo > 0 ? linha.HandleCombo : (int?)null;
                        _repositoryPedidoItem.Insert(item);

                        foreach (var parte in linha.ListaComposicao ?? new List<ApkComposicao>())
                        {
                            var itemComposicao = NovoItem(cabecalho, parte.HandleItem, parte.DescricaoItem, linha.Quantidade, parte.Valor ?? 0, linha.Quantidade * (parte.Valor ?? 0), garcom.Apelido);
                            itemComposicao.HandlePedidoItemOrigem = item.Handle;
                            itemComposicao.ListaDescricaoExcecoes = parte.DescricaoExcecoes;
                            itemComposicao.Observacao = parte.ObservacaoExcecao;
                            _repositoryPedidoItem.Insert(itemComposicao);
                        }
                    }

                    var atualizado = AtualizarDadosPedido(cabecalho.Handle, "Incluir");
                    if (!atualizado.IsValid)
                        return atualizado;

                    scope.Complete();
                    return new RetornoApi(true, string.Empty, cabecalho.Handle);
                }
                catch (Exception ex)
                {
                    return new RetornoApi(false, ex.Message);
                }
            }
        }

        #endregion

        #region Impressão

        /// <summary>
        /// A file name under the printer's folder, unique per order and moment.
        /// </summary>
        private static string ArquivoImpressao(string caminhoImpressora, string prefixo, int numeroPedido)
        {
            return string.Format(@"{0}\{1}_{2:0000}_{3}.txt", (caminhoImpressora ?? string.Empty).TrimEnd('\\'), prefixo, numeroPedido, DateTime.Now.Ticks);
        }

        private string NomeGarcom(int? handleGarcom)
        {
            var garcom = handleGarcom > 0 ? _repositoryReadOnlyGarcom.Retorna((int)handleGarcom) : null;
            return garcom?.Apelido ?? string.Empty;
        }

        /// <summary>
        /// Prints the statement of the table's or card's order on the printer of its order type,
        /// with the statement model of that order type.
        /// </summary>
        private RetornoApi ImprimirExtrato(Pedido pedido, string operacao, string numero, int handleGarcom)
        {
            if (!pedido.Itens.Any())
                return new RetornoApi(false, operacao == "Mesa" ? "A mesa informada está vazia." : "O cartão informado está vazio.");

            var tipoPedido = _repositoryReadOnlyTipoPedido.Consultar(c => c.Handle == pedido.HandleTipoPedido).Include(i => i.DestinoImpressao).FirstOrDefault();
            if (tipoPedido?.DestinoImpressao == null)
                return new RetornoApi(false, "Não foi encontrado o destino de impressão do tipo de pedido.");

            var pessoas = pedido.FoodsQtdPessoas > 0 ? pedido.FoodsQtdPessoas.Value : 1;
            var total = pedido.Total ?? pedido.Itens.Sum(s => s.Total ?? 0);
            var extrato = pedido.Itens.Where(w => !w.HandlePedidoItemOrigem.HasValue).Select(item => new ExtratoDto
            {
                Handle = pedido.Handle,
                Operacao = operacao,
                Mesa = numero,
                MesaCartao = string.Format("{0}: {1}", operacao, numero),
                NomeGarcom = NomeGarcom(handleGarcom),
                DataHora = DateTime.Now,
                DataHoraEntrada = pedido.Data + pedido.HoraPedido?.TimeOfDay ?? DateTime.Now,
                DescricaoItem = item.DescricaoItem,
                Composicao = GetDescricaoComposicao(pedido.Itens.Where(w => w.HandlePedidoItemOrigem == item.Handle)),
                Excecao = item.ListaDescricaoExcecoes,
                Observacao = item.Observacao,
                Qtd = item.Quantidade.ToString("N3"),
                QtdDecimal = item.Quantidade,
                Valor = (item.ValorUnitario ?? 0).ToString("N2"),
                Total = (item.Total ?? 0).ToString("N2"),
                TotalDecimal = item.Total ?? 0,
                IteHandle = item.HandleItem ?? 0,
                ValorTotalProdutos = (pedido.ValorTotalProdutos ?? 0).ToString("N2"),
                ValorDesconto = (pedido.ValorDesconto ?? 0).ToString("N2"),
                ValorAcrescimo = (pedido.ValorAcrescimo ?? 0).ToString("N2"),
                ValorFrete = (pedido.ValorFrete ?? 0).ToString("N2"),
                ValorOutros = (pedido.ValorOutros ?? 0).ToString("N2"),
                ValorTotal = total.ToString("N2"),
                ValorPessoa = (total / pessoas).ToString("N2"),
                QtdPessoas = pessoas.ToString(),
                NomeCliente = pedido.PessoaNome,
                FormaPagto = new List<Zalneren.Component.Foods.Impressao.Model.FormaPagtoDto>()
            }).ToList();

            new Zalneren.Component.Foods.Impressao.Extrato().Gerar(ConfigurationManager.AppSettings["dirModeloImpFoods"],
                ArquivoImpressao(tipoPedido.DestinoImpressao.Caminho, "Extrato", pedido.Numero ?? pedido.Handle), extrato, tipoPedido.PathModeloExtratoFoods);

            return new RetornoApi(true);
        }

        public RetornoApi GetExtrato(int handleGarcom, string numeroMesa)
        {
            try
            {
                return ImprimirExtrato(GetByNumeroMesa(numeroMesa), "Mesa", numeroMesa, handleGarcom);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        public RetornoApi GetExtratoCartao(int handleGarcom, string numeroCartao)
        {
            try
            {
                return ImprimirExtrato(GetByNumeroCartao(numeroCartao), "Cartão", numeroCartao, handleGarcom);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        /// <summary>
        /// Prints the order's lines not printed yet (or the one line given, or the lines of one
        /// group), each on the printers its item is set to print on (for the production monitor
        /// only those marked for it), or else on the order type's printer, then marks them
        /// printed.
        /// </summary>
        public RetornoApi ImprimirPedido(int handlePedido, int handlePedidoItem = 0, bool ehImpMonitorProducao = false, int handleGrupo3 = 0)
        {
            try
            {
                var pedido = CarregarPedido(handlePedido);
                if (pedido.Handle == 0)
                    return new RetornoApi(false, "Pedido não encontrado.");

                var itens = pedido.Itens.Where(w => !w.HandlePedidoItemOrigem.HasValue
                                                    && (handlePedidoItem > 0 ? w.Handle == handlePedidoItem : w.Impresso != true)
                                                    && (handleGrupo3 == 0 || w.Produto?.HandleGrupo3 == handleGrupo3)).ToList();
                if (!itens.Any())
                    return new RetornoApi(true);

                var tipoPedido = _repositoryReadOnlyTipoPedido.Consultar(c => c.Handle == pedido.HandleTipoPedido).Include(i => i.DestinoImpressao).FirstOrDefault();
                var operacao = pedido.HandleCartao > 0 ? "Cartão" : "Mesa";
                var numero = pedido.HandleCartao > 0
                    ? _repositoryCartao.Consultar(c => c.Handle == pedido.HandleCartao).Select(s => s.Numero).FirstOrDefault()
                    : _repositoryMesa.Consultar(c => c.Handle == pedido.HandleMesa).Select(s => s.Numero).FirstOrDefault();
                var nomeGarcom = NomeGarcom(pedido.HandleVendedor);

                var porImpressora = new Dictionary<string, List<ItemDto>>();
                foreach (var item in itens)
                {
                    var destinos = _repositoryReadOnlyItensImpressoras.Consultar(c => c.ItemHandle == item.HandleItem && (!ehImpMonitorProducao || c.EhMonitorProducao == true))
                        .Select(s => s.Impressora.Caminho).ToList();
                    if (!destinos.Any() && tipoPedido?.DestinoImpressao != null)
                        destinos.Add(tipoPedido.DestinoImpressao.Caminho);

                    foreach (var destino in destinos.Distinct())
                    {
                        if (!porImpressora.ContainsKey(destino))
                            porImpressora[destino] = new List<ItemDto>();

                        porImpressora[destino].Add(new ItemDto
                        {
                            Handle = pedido.Handle,
                            HandlePedidoItem = item.Handle,
                            HandleItem = item.HandleItem ?? 0,
                            Operacao = operacao,
                            Mesa = numero,
                            MesaCartao = string.Format("{0}: {1}", operacao, numero),
                            NomeGarcom = nomeGarcom,
                            DataHora = item.DataInc + item.HoraInc?.TimeOfDay ?? DateTime.Now,
                            DescricaoItem = item.DescricaoItem,
                            Qtd = item.Quantidade,
                            Valor = item.ValorUnitario ?? 0,
                            Excecao = item.ListaDescricaoExcecoes,
                            ExcecaoSemObservacao = item.ListaDescricaoExcecoes,
                            Observacao = item.Observacao,
                            Composicao = GetDescricaoComposicao(pedido.Itens.Where(w => w.HandlePedidoItemOrigem == item.Handle)),
                            NomeCliente = pedido.PessoaNome,
                            NumeroPedido = pedido.Numero ?? pedido.Handle,
                            ListaComposicao = new List<Zalneren.Component.Foods.Report.Model.Texto>(),
                            ListaComposicaoExcecao = new List<Zalneren.Component.Foods.Report.Model.CompExcecao>()
                        });
                    }
                }

                if (!porImpressora.Any())
                    return new RetornoApi(false, "Não foi encontrado o destino de impressão do pedido.");

                foreach (var impressora in porImpressora)
                {
                    new Zalneren.Component.Foods.Impressao.Pedido().Gerar(ConfigurationManager.AppSettings["dirModeloImpFoods"],
                        ArquivoImpressao(impressora.Key, "Pedido", pedido.Numero ?? pedido.Handle), impressora.Value, tipoPedido?.PathModeloPedidoFoods);
                }

                foreach (var item in itens)
                {
                    var itemBanco = _repositoryPedidoItem.Consultar(c => c.Handle == item.Handle).FirstOrDefault();
                    itemBanco.Impresso = true;
                    _repositoryPedidoItem.Update(itemBanco);
                }

                return new RetornoApi(true);
            }
            catch (Exception ex)
            {
                return new RetornoApi(false, ex.Message);
            }
        }

        #endregion
    }
}
