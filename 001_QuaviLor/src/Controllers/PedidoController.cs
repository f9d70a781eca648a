/*
 * An ASP.NET Web API controller under api/pedido that reads and updates orders for a table (mesa)
 * or a card (cartão) served by a waiter. Most read actions first check the number against the Mesa
 * or Cartao read-only repository. They then load the order through IPedidoBo and project its items
 * into anonymous objects wrapped in RetornoApi. Items with HandlePedidoItemOrigem set are
 * composition children of another item and are folded into their parent line. Writes go through
 * IPedidoBo, except the conference status update, which edits Pedido directly inside a
 * TransactionScope.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Pedidos;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Web.Http;


namespace QuaviLor.Controllers
{
    [RoutePrefix("api/pedido")]
    public class PedidoController : ApiController
    {
        /// <summary>
        /// Dependencies are injected once through the constructor and never reassigned; Mesa and
        /// Cartao are only queried, Pedido is updated, and PedidoItem is queried for composition
        /// children.
        /// </summary>
        readonly IPedidoBo _pedidoBo;
        readonly IRepositoryReadOnly<Mesa> _repositorReadOnlyMesa;
        readonly IRepositoryReadOnly<Cartao> _repositorReadOnlyCartao;
        readonly IRepository<Pedido> _repositoryPedido;
        readonly IRepository<PedidoItem> _repositoryPedidoItem;

        public PedidoController(IPedidoBo pedidoBo, IRepositoryReadOnly<Mesa> repositorReadOnlyMesa, IRepositoryReadOnly<Cartao> repositorReadOnlyCartao, IRepository<Pedido> repositoryPedido, IRepository<PedidoItem> repositoryPedidoItem)
        {
            _pedidoBo = pedidoBo;
            _repositorReadOnlyMesa = repositorReadOnlyMesa;
            _repositorReadOnlyCartao = repositorReadOnlyCartao;
            _repositoryPedido = repositoryPedido;
            _repositoryPedidoItem = repositoryPedidoItem;
        }

        /// <summary>
        /// Checks run in order: number, then waiter, then tipo. A null tipo throws on ToLower, and
        /// any value other than "mesa" (case-insensitive) is treated as a card.
        /// </summary>
        [HttpGet]
        public RetornoApi Get(int handleGarcom, string numero, string tipo)
        {
            if (string.IsNullOrEmpty(numero))
                return new RetornoApi(false, "Deve ser informado um numero para iniciar o atendimento.");

            if (handleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");

            if (tipo.ToLower() == "mesa")
            {
                // The match is exact string equality on Numero, so a number with other spacing or
                // leading zeros is reported as invalid.
                var findMesa = _repositorReadOnlyMesa.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();
                if (findMesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");
            }
            else
            {
                var findCartao = _repositorReadOnlyCartao.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();
                if (findCartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");
            }

            // Both the existence check and this load use the same tipo decision, so a card number
            // is never looked up as a table.
            var result = tipo.ToLower() == "mesa" ? _pedidoBo.GetByNumeroMesa(numero) : _pedidoBo.GetByNumeroCartao(numero);

            // The empty-order message mentions a table even when a card was requested.
            if (!result.Itens.Any())
                return new RetornoApi(false, "A mesa informada está vazia.");

            var registros = new List<ApkPedido>();

            // Only top-level items are iterated, in Handle order, so merged lines keep the
            // position of their first occurrence. Children are reached through listaComposicao.
            foreach (var itemPedido in result.Itens.Where(w => !w.HandlePedidoItemOrigem.HasValue).OrderBy(o => o.Handle))
            {
                // The product lookup is per item and per branch, and the price context is labelled
                // "Mesa" or "Cartão". The returned Data is cast directly to ProdutoApiDto, and its
                // group and flavour names are used below.
                var retornoProduto = _pedidoBo.BuscarPrecoDeUmProduto(itemPedido.HandleItem ?? 0, result.HandleFilial ?? 0, tipo: tipo.ToLower() == "mesa" ? "Mesa" : "Cartão");
                var produto = (ProdutoApiDto)retornoProduto.Data;
                var handlePedido = itemPedido.Handle;
                // This is a deferred LINQ query over result.Itens, re-evaluated at every use
                // below. It captures the local handlePedido rather than the loop variable.
                var listaComposicao = result.Itens.Where(w => w.HandlePedidoItemOrigem == handlePedido);

                // Any surcharge is spread over the quantity: ValorUnitario 10, ValorAcrescimo 3,
                // Quantidade 2 gives 11.5. A null ValorUnitario yields null, and a zero Quantidade
                // raises DivideByZeroException.
                var valor = itemPedido.ValorUnitario + ((itemPedido.ValorAcrescimo ?? 0) / itemPedido.Quantidade);

                // The exception text and the composition description below form part of the merge
                // key, so they are normalised (trimmed, upper-cased) the same way as the stored
                // DescricaoExcecoes.
                var excecao = itemPedido.ListaDescricaoExcecoes.Add(itemPedido.Observacao, ",").Trim().ToUpper();
                var descricaoComposicao = itemPedido.DescricaoItem + _pedidoBo.GetDescricaoComposicao(listaComposicao);

                var registro = new ApkPedido { DetalheItem = new List<object>() };

                var gerarItem = false;

                // Lines merge when product, composition description, exception text and unit value
                // all match. Two identical items ordered separately become one registro with
                // summed Quantidade and Total.
                if (registros.Any(w => w.HandleItem.Equals(itemPedido.HandleItem) && w.DescricaoComposicao == descricaoComposicao && w.DescricaoExcecoes == excecao && w.Valor == valor))
                {
                    // The existing registro is reused by reference, so the detail entry added
                    // below is appended to it, and gerarItem stays false to avoid adding it twice.
                    registro = registros.First(w => w.HandleItem.Equals(itemPedido.HandleItem) && w.DescricaoComposicao == descricaoComposicao && w.DescricaoExcecoes == excecao && w.Valor == valor);

                    registro.Quantidade += itemPedido.Quantidade;
                    registro.Total += (itemPedido.Total ?? 0);

                }
                else
                {
                    registro.NumeroMesa = numero;
                    registro.HandleGarcom = handleGarcom;
                    registro.HandleItem = itemPedido.HandleItem ?? 0;
                    registro.DescricaoItem = itemPedido.DescricaoItem;
                    registro.Quantidade = itemPedido.Quantidade;
                    registro.Valor = valor ?? 0;
                    registro.Total = (itemPedido.Total ?? 0);
                    registro.ListaExcecoesInt = itemPedido.ListaHandleExcecoes.TransformarListInt(',');
                    registro.DescricaoExcecoes = itemPedido.ListaDescricaoExcecoes.Add(itemPedido.Observacao, ",").Trim().ToUpper();
                    registro.ListaComposicao = new List<ApkComposicao>();
                    // Group names are filled only for items that have composition children; plain
                    // items get an empty NomeGrupo.
                    registro.NomeGrupo = listaComposicao.Any() ? produto.Grupo2.Nome.Add(produto.Grupo3.Nome, " ") : string.Empty;
                    registro.NomeSabor = produto.NomeSabor.Trim();

                    // Each child is projected with its own exception text and unit value, then
                    // enriched with its flavour name from a separate product lookup.
                    foreach (var composicao in listaComposicao.Select(composicao => new ApkComposicao
                    {
                        HandleItem = composicao.HandleItem ?? 0,
                        DescricaoItem = composicao.DescricaoItem,
                        DescricaoExcecoes = composicao.ListaDescricaoExcecoes.Add(composicao.Observacao, ",").Trim().ToUpper(),
                        Valor = composicao.ValorUnitario ?? 0
                    }))
                    {
                        var produtoComposicao = (ProdutoApiDto)_pedidoBo.BuscarPrecoDeUmProduto(composicao.HandleItem, result.HandleFilial ?? 0, tipo: tipo.ToLower() == "mesa" ? "Mesa" : "Cartão").Data;
                        composicao.NomeSabor = produtoComposicao.NomeSabor.Trim();
                        registro.ListaComposicao.Add(composicao);
                    }

                    registro.DescricaoComposicao = descricaoComposicao;
                    // The new registro is added to registros only after its detail entry is
                    // attached, at the end of the iteration.
                    gerarItem = true;
                }

                // Child quantities and totals are added for both new and merged lines. A parent of
                // quantity 1 with two children of quantity 1 each ends at 3.
                registro.Quantidade += listaComposicao.Where(w => w.HandlePedidoItemOrigem == handlePedido).Sum(s => s.Quantidade);
                registro.Total += listaComposicao.Where(w => w.HandlePedidoItemOrigem == handlePedido).Sum(s => s.Total ?? 0);
                // Every line carries the order-wide people count, which is rewritten on each
                // iteration with the same value.
                registro.QuantidadePessoas = result.FoodsQtdPessoas ?? 0;

                // One detail entry is kept per source item, so a merged line lists every original
                // order with its own quantity, user and timestamp. QUANT includes the children.
                registro.DetalheItem.Add(new
                {
                    CODIGO = produto.Codigo,
                    DESCRICAO = itemPedido.DescricaoItem,
                    QUANT = !listaComposicao.Any() ? itemPedido.Quantidade : listaComposicao.Sum(s => s.Quantidade) + itemPedido.Quantidade,
                    DATA = itemPedido.DataInc == null ? string.Empty : $"{itemPedido.DataInc.Value.Day}/{itemPedido.DataInc.Value.Month}",
                    HORA = itemPedido.HoraInc == null ? string.Empty : $"{itemPedido.HoraInc.Value.Hour}:{itemPedido.HoraInc.Value.Minute}:{itemPedido.HoraInc.Value.Second}",
                    USUARIO = itemPedido.UsuarioInc,
                    EXCECOES = registro.DescricaoExcecoes
                });

                if (gerarItem)
                    registros.Add(registro);
            }

            // NumeroMesa is converted with Convert.ToInt32, so a non-numeric number throws
            // FormatException here. Card numbers are also sent in this field.
            var data = registros.Select(s => new
            {
                QuantidadePessoas = s.QuantidadePessoas,
                NumeroMesa = Convert.ToInt32(s.NumeroMesa),
                HandleGarcom = s.HandleGarcom,
                ITE_HANDLE = s.HandleItem,
                ITE_DESCRICAO = s.DescricaoItem,
                Quant = s.Quantidade,
                Valor = s.Valor,
                Total = s.Total,
                Excecoes = s.DescricaoExcecoes.AjustarDescricaoExcecoes(),
                NomeGrupo = s.NomeGrupo,
                NomeSabor = s.NomeSabor.Trim(),
                Composicao = s.ListaComposicao.Select(lc => new
                {
                    HandleItem = lc.HandleItem,
                    Descricao = lc.DescricaoItem,
                    Valor = lc.Valor,
                    DescricaoExcecoes = lc.DescricaoExcecoes,
                    nomeSabor = lc.NomeSabor.Trim()
                }),
                s.DetalheItem
            });

            return new RetornoApi(true, string.Empty, data);
        }

        /// <summary>
        /// Returns an order header plus one summarised line per top-level item, with composition
        /// children summed into their parent.
        /// </summary>
        [HttpGet]
        [Route("getquickfoods")]
        public RetornoApi GetQuickFoods(int handleGarcom, string numero, string tipo)
        {
            #region CONSISTÊNCIA
            if (string.IsNullOrEmpty(numero))
                return new RetornoApi(false, "Deve ser informado um numero para iniciar o atendimento.");

            if (handleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garcom para iniciar o atendimento na mesa.");

            // Filled from the matching Mesa or Cartao and echoed in the response header.
            var solicitouConta = false;
            
            if (tipo.ToLower() == "mesa")
            {
                var mesa = _repositorReadOnlyMesa.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();

                if (mesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");

                // For an AGRUPADO_VAZIO record, NomePessoa with '*' removed replaces the number.
                // Both the order load and the NUMERO returned use that replacement.
                if (mesa.Status == "AGRUPADO_VAZIO")                
                    numero = mesa.NomePessoa.Replace("*", "");
                
                solicitouConta = mesa.SolicitouConta;
            }
            else
            {
                var cartao = _repositorReadOnlyCartao.Consultar(w => w.Numero.Equals(numero)).FirstOrDefault();

                if (cartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");

                if (cartao.Status == "AGRUPADO_VAZIO")
                    numero = cartao.NomePessoa.Replace("*", "");

                solicitouConta = cartao.SolicitouConta;
            }
            #endregion CONSISTÊNCIA

            var result = tipo.ToLower() == "mesa" ? _pedidoBo.GetByNumeroMesa(numero) : _pedidoBo.GetByNumeroCartao(numero);

            // Unlike Get, the empty message here depends on tipo.
            if (!result.Itens.Any())
                return new RetornoApi(false, tipo.ToLower() == "mesa" ? "A mesa informada está vazia." : "O cartão informado está vazio.");

            // These uppercase keys form the response contract read by the client, so renaming them
            // changes the API.
            var data = new
            {
                NUMERO = numero,
                HANDLE_GARCOM = handleGarcom,
                TOTAL = result.Total,
                FOODS_QTD_PESSOAS = result.FoodsQtdPessoas,
                VALOR_DESCOTO = result.ValorDesconto,
                VALOR_ACRESCIMO = result.ValorAcrescimo,
                VALOR_OUTROS = result.ValorOutros,
                TIPO_CARRINHO = tipo,
                PED_HANDLE = result.Handle,
                PED_CLI_NOME = result.PessoaNome,
                SOLICITOU_CONTA = solicitouConta
            };

            var detalheItem = new List<object>();

            if(result.Itens.Count > 0)
            {                
                // No ordering is applied here, and children are read again from the PedidoItem
                // repository rather than from result.Itens.
                foreach (PedidoItem item in result.Itens.Where(w => !w.HandlePedidoItemOrigem.HasValue))
                {
                    string descricao = item.DescricaoItem;
                    decimal qtde = item.Quantidade;
                    decimal qtdePaga = item.QuantidadePago ?? 0;
                    decimal itemDesconto = item.ItemDesconto ?? 0;
                    decimal itemAddAcrescido = item.ValorAcrescimo ?? 0;
                    decimal itemValorTotal = item.Total ?? 0;
                    decimal itemValorPagoTotal = item.ItemTotalPago ?? 0;                    

                    // An item counts as a composition parent only when its product has a Grupo2
                    // flagged EhComposicao. Its description is then replaced by the group names.
                    if (item.Produto.HandleGrupo2.HasValue && item.Produto.Grupo2.EhComposicao == true)
                    {
                        IList<PedidoItem> listComposicao = ListComposicaoPedidoItem(item.Handle);

                        descricao = item.Produto.Grupo2.Nome + (item.Produto.HandleGrupo3 != null ? " " + item.Produto.Grupo3.Nome : "");

                        // The parent product's DescricaoParaComposicao starts the list, with each
                        // child's description appended after a comma.
                        string descComposicao = item.HandleItem != null ? item.Produto.DescricaoParaComposicao : "";

                        foreach (PedidoItem itemComposicao in listComposicao)
                        {
                            // All quantities, paid amounts, discounts, surcharges and totals of
                            // the children accumulate into the parent's figures.
                            qtde += itemComposicao.Quantidade;
                            qtdePaga += itemComposicao.QuantidadePago ?? 0;
                            itemDesconto += itemComposicao.ItemDesconto ?? 0;
                            itemAddAcrescido += itemComposicao.ValorAcrescimo ?? 0;
                            itemValorTotal += itemComposicao.Total ?? 0;
                            itemValorPagoTotal += itemComposicao.ItemTotalPago ?? 0;

                            if (!string.IsNullOrEmpty(descComposicao))
                            {
                                descComposicao += ", ";
                            }
                            descComposicao += itemComposicao.Produto.DescricaoParaComposicao;
                        }

                        // When there are children, the joined descriptions go on a new line, as
                        // "GROUP\nA, B"; otherwise the parent's own description follows after a
                        // space.
                        if (!string.IsNullOrEmpty(descComposicao))
                        {
                            if (listComposicao.Count() > 0)
                            {                                
                                descricao += "\n" + descComposicao;
                            }
                            else
                            {
                                descricao += " " + descComposicao;
                            }
                        }
                    }

                    // Exceptions always go on their own line with the "EXC: " prefix, after any
                    // composition text.
                    if (!string.IsNullOrEmpty(item.ListaDescricaoExcecoes))
                    {
                        descricao += "\n" + "EXC: " + item.ListaDescricaoExcecoes.ToString();
                    }

                    // The aggregated values are written back onto the loaded PedidoItem objects,
                    // and this action makes no save call.
                    item.DescricaoItem = descricao;
                    item._FoodsItemQuant = qtde;
                    item._FoodsItemTotalPago = qtdePaga;
                    item._FoodsItemDesconto = itemDesconto;
                    item._FoodsItemAcrescimo = itemAddAcrescido;
                    // Decimal.Round uses banker's rounding, so 3 × 12.333 = 36.999 becomes 37.00,
                    // and a midpoint such as 0.125 becomes 0.12. ITEM_TOTAL below repeats the same
                    // calculation.
                    item.SubTotal = Decimal.Round((qtde * (item.ValorUnitario ?? 0)),2);
                    item._FoodsItemTotal = itemValorTotal;
                    item._FoodsItemTotalPago = itemValorPagoTotal;
                    // A null cancelled quantity is reported as 0.
                    item.QuantidadeCancelada = item.QuantidadeCancelada ?? 0;

                    detalheItem.Add(new
                    {
                        FOODS_ITEM_DESCRICAO = descricao,
                        FOODS_ITEM_QUANT = qtde,
                        FOODS_ITEM_TOTAL_PAGO = qtdePaga,
                        FOODS_ITEM_DESCONTO = itemDesconto,
                        FOODS_ITEM_ACRESCIMO = itemAddAcrescido,
                        ITEM_TOTAL = Decimal.Round((qtde * (item.ValorUnitario ?? 0)), 2),
                        ITEM_TOTAL_GERADO = itemValorTotal,
                        ITEM_TOTAL_PAGO = itemValorPagoTotal,
                        ITEM_QUANT_CANCELADO = item.QuantidadeCancelada
                    });
                }
            }            

            // The header is returned under dataList and the lines under Itens.
            return new RetornoApi(true, string.Empty, new{ dataList = data, Itens = detalheItem });
        }

        /// <summary>
        /// When both numbers are given, the card wins, because numeroMesa is only read when
        /// numeroCartao is empty.
        /// </summary>
        [HttpGet]
        [Route("extrato")]
        public RetornoApi GetExtrato(int handleGarcom, string numeroMesa = null, string numeroCartao = null)
        {
            if (handleGarcom <= 0)
                return new RetornoApi(false, "Deve ser informado garçom para iniciar o atendimento.");

            if (string.IsNullOrEmpty(numeroCartao))
            {
                if (string.IsNullOrEmpty(numeroMesa))
                    return new RetornoApi(false, "Deve ser informado uma mesa ou cartão para iniciar o atendimento.");

                var findMesa = _repositorReadOnlyMesa.Consultar(w => w.Numero.Equals(numeroMesa)).FirstOrDefault();

                if(findMesa == null)
                    return new RetornoApi(false, "Número da mesa está inválido.");


                var resultMesa =  _pedidoBo.GetExtrato(handleGarcom, numeroMesa);

                // On success, any data in the business result is dropped and only a bare success
                // is returned; a failure is passed back unchanged.
                if (resultMesa.IsValid)
                    return new RetornoApi(true);

                return resultMesa;
            }
            else
            {
                var findCartao = _repositorReadOnlyCartao.Consultar(w => w.Numero.Equals(numeroCartao)).FirstOrDefault();

                if (findCartao == null)
                    return new RetornoApi(false, "Número do cartão está inválido.");

                var resultCartao = _pedidoBo.GetExtratoCartao(handleGarcom, numeroCartao);

                if (resultCartao.IsValid)
                    return new RetornoApi(true);

                return resultCartao;
            }
        }

        [HttpPost]
        [Route("Salvar")]
        public RetornoApi Salvar(List<ApkPedido> pedido)
        {
            // The whole list is handed to IPedidoBo in one call; on success, only a bare success
            // is returned to the client.
            var result = _pedidoBo.Salvar(pedido);

            if (result.IsValid)
                return new RetornoApi(true);

            return result;
        }

        [HttpPost]
        [Route("Imprimir")]
        public RetornoApi Imprimir(ImprimirDto imprimir)
        {
            // Both handles come from the posted DTO, and the same success-or-pass-through pattern
            // is applied.
            var result = _pedidoBo.ImprimirPedido(imprimir.HandlePedido, imprimir.HandlePedidoItem);

            return result.IsValid
                ? new RetornoApi(true)
                : result;
        }

        [HttpGet]
        [Route("InfoPedidoConferencia")]
        public RetornoApi GetInfoPedidoConferencia(int handlePedido)
        {
            var retorno = new RetornoApi(true);

            // Raw SQL runs through the Mesa repository's Entity Framework context with a bound
            // @Handle parameter. A null NUMERO becomes 0, style 103 formats the date as
            // dd/mm/yyyy, and the inner join means an order with no matching branch comes back as
            // "not found".
            var confPedido = _repositorReadOnlyMesa.GetContext().Database.SqlQuery<ConfPedido>(@"SELECT GPE.HANDLE AS Handle
                                        , COALESCE(GPE.NUMERO,0) AS Numero
                                        , GPE.CLI_NOME AS Pessoa
                                        , GPE.OBS1 AS Complemento
                                        , CONVERT(VARCHAR, GPE.DATA, 103) AS Data
                                        , GPE.FINANCEIRO AS Status
                                        , GPE.FIL_HANDLE AS HandleFilial
                                        , FIL.REDUZIDO AS Filial
                                        FROM G_PEDIDOS GPE
                                        INNER JOIN SIG_FILIAIS FIL ON FIL.HANDLE = GPE.FIL_HANDLE
                                        WHERE GPE.HANDLE = @Handle", new SqlParameter("Handle", handlePedido)).ToList().FirstOrDefault();

            if (confPedido == null)
                return new RetornoApi(false, "Pedido não encontrado.");

            // Item lines are grouped by item, description and barcode, with quantities summed. The
            // barcode is taken from ITENS_BARRA, then the item's BARRA, else empty.
            // QuantidadeConferida always starts at 0.00.
            confPedido.Itens = _repositorReadOnlyMesa.GetContext().Database.SqlQuery<ConfPedidoItem>(@"SELECT ITE.HANDLE AS HandleItem
                                            , GIP.ITEM_DESCRICAO AS Descricao
                                            , SUM(GIP.ITEM_QUANT) AS Quantidade
                                            , COALESCE(ITB.CODBARRA, ITE.BARRA, '') AS CodigoBarra
                                            , 0.00 AS QuantidadeConferida
                                            FROM G_ITENS_PED GIP
                                            INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                            LEFT JOIN ITENS_BARRA ITB ON ITB.HANDLE = GIP.HandleItemBarra
                                            WHERE GIP.GPE_HANDLE = @Handle
                                            GROUP BY ITE.HANDLE, GIP.ITEM_DESCRICAO, COALESCE(ITB.CODBARRA, ITE.BARRA, '')", new SqlParameter("Handle", handlePedido)).ToList();

            retorno.Data = confPedido;

            return retorno;
        }

        /// <summary>
        /// This shares the InfoPedidoConferencia route with the GET action and is told apart by
        /// HTTP method.
        /// </summary>
        [HttpPost]
        [Route("InfoPedidoConferencia")]
        public RetornoApi SetStatusPedidoConferencia(ConfPedidoStatus confPedidoStatus)
        { 
            var retorno = new RetornoApi(true);

            // Required joins an ambient transaction if one exists; otherwise it starts a new one,
            // so the update commits only together with that transaction.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // If no order matches, the assignment below throws NullReferenceException,
                    // which the catch turns into an error message.
                    var pedido = _repositoryPedido.Consultar(c => c.Handle == confPedidoStatus.HandlePedido).FirstOrDefault();

                    pedido.MotivoBloqueio = confPedidoStatus.Motivo;
                    pedido.Financeiro = confPedidoStatus.Status;
                    pedido.GerenteObs = confPedidoStatus.Obs;
                    // Only the current local date is stored, without the time.
                    pedido.FinData = DateTime.Now.Date;
                    pedido.FinUsu = confPedidoStatus.Usuario;

                    _repositoryPedido.Update(pedido);

                    // Without Complete before disposal, the scope rolls the update back.
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // On failure, the scope is disposed without Complete, so the update is rolled
                    // back and the exception message is returned instead of thrown.
                    scope.Dispose();

                    retorno.IsValid = false;
                    retorno.Msg =  $"Erro: {ex.Message}";
                }
                
            }

            return retorno;
        }

        /// <summary>
        /// Returns the children of a composition parent in Handle order, or an empty list when it
        /// has none.
        /// </summary>
        public IList<PedidoItem> ListComposicaoPedidoItem(int handleItemPrincipal)
        {
            var composicao = _repositoryPedidoItem.Consultar(x => x.HandlePedidoItemOrigem == handleItemPrincipal).OrderBy(y => y.Handle).ToList();
            if (composicao.Count() > 0)
                return composicao;
            
            return new List<PedidoItem>();
        }
    }
}
