/*
 * Serves the production monitor's HTTP API: it lists order items and orders for department
 * screens, changes their production status and starts printing. Listing builds SQL text by
 * substituting placeholders in the two query fields with a date window, a status list and a
 * printer list taken from a ConfiguracaoDto, which is either posted by the client or read by
 * GetConfiguracao from the user's XML file. Status changes write items through the writable
 * repositories and then derive the order's status from its items, and a FoodsStatus flag decides
 * whether IPedidoBo prints afterwards. The query fields are rewritten in place, so their
 * placeholders are filled on the first listing call of a controller instance, and in Pedido the
 * product query filled by ListaProdutos is the one ListaProdutosGrupo3 runs again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Etiquetas;
using QuaviLor.Negocio.Pedidos;
using QuaviLor.Negocio.Usuarios;
using System.Xml.Serialization;
using System.Drawing;

namespace QuaviLor.Controllers
{
    /// <summary>
    /// Every action is reached under this prefix plus its own Route value, for example POST
    /// api/monitor/producao/listapedidos.
    /// </summary>
    [RoutePrefixAttribute("api/monitor/producao")]
    public class ProducaoController : ApiController
    {
        /// <summary>
        /// The writable repositories load and update entities whose status changes; the read-only
        /// ones serve lookups. All are set once in the constructor and never reassigned.
        /// </summary>
        private readonly IRepository<PedidoItem> _repositoryPedidoItem;
        private readonly IRepository<Pedido> _repositoryPedido;
        private readonly IRepositoryReadOnly<PedidoItem> _repositoryReadOnlyPedidoItem;
        private readonly IRepositoryReadOnly<Pedido> _repositoryReadOnlyPedido;
        private readonly IRepositoryReadOnly<PedidoParcela> _repositoryReadOnlyPedidoParcela;
        private readonly IRepositoryReadOnly<FoodsStatusEtq> _repositoryReadOnlyFoodsStatusEtq;
        private readonly IRepositoryReadOnly<FoodsStatus> _repositoryReadOnlyFoodsStatus;
        private readonly IRepositoryReadOnly<Produto> _repositoryReadOnlyProduto;
        private readonly IRepositoryReadOnly<Impressora> _repositoryReadOnlyImpressora;
        private readonly IRepositoryReadOnly<Condicao> _repositoryReadOnlyCondicao;
        private readonly IRepositoryReadOnly<Grupo3> _repositoryReadOnlyGrupo3;
        private readonly IEtiquetaBo _etiquetaBo;
        private readonly IUsuarioBo _usuarioBo;
        private readonly IPedidoBo _pedidoBo;

        private string _queryProduto = @"SELECT DISTINCT CAST(ISNULL(GPE.NUMERO, GPE.HANDLE) AS VARCHAR) AS Codigo
		                                        , GIP.ITEM_DESCRICAO AS ProdutoDescricao
		                                        , UPPER(LTRIM(ISNULL(GIP.EXCECOES_LISTA_DESCRICAO, '') + ' ' + ISNULL(GIP.OBSERVACAO, ''))) AS ProdutoExcecao
		                                        , GIP.I_DATA + GIP.I_HORA AS DataInclusao
		                                        , GIP.HANDLE AS HandleItemPedido
		                                        , GPE.HANDLE AS HandlePedido
		                                        , ISNULL(GIP.STATUS_PRODUCAO, 0) AS Status
		                                        , ITE.GR2_HANDLE AS HandleGrupo2
		                                        , ISNULL(GR2.FOTO, '') AS ImagemGrupo2
		                                        , COALESCE(ITE.GR3_HANDLE, 0) AS HandleGrupo3
                                                , COALESCE(GR3.BackgroundMonitorProducao,'') AS BackgroundMonitorProducao
                                                , COALESCE(GR3.CorMonitorProducao,'') AS CorMonitorProducao
		                                        , CASE	WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) = 0 THEN 2 -- Retirar
				                                        WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0 THEN 1 -- Delivery
				                                        ELSE 0 END AS Destino --Balcao
                                                , COALESCE(FM.DESCRICAO, '') AS Mesa
                                                , COALESCE(FC.DESCRICAO, '') AS Cartao
                                                , GIP.ITEM_QUANT AS Quantidade
                                            FROM G_ITENS_PED GIP
                                           INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                           INNER JOIN G_PEDIDOS GPE ON GPE.HANDLE = GIP.GPE_HANDLE
                                            LEFT JOIN GRUPOS2 GR2 ON GR2.HANDLE = ITE.GR2_HANDLE
                                            LEFT JOIN GRUPOS3 GR3 ON GR3.HANDLE = ITE.GR3_HANDLE
                                            LEFT JOIN FOODS_MESAS FM ON FM.HANDLE = GPE.FOODS_MESA_HANDLE
                                            LEFT JOIN FOODS_CARTOES FC ON FC.HANDLE = GPE.FOODS_CARTAO_HANDLE
                                           INNER JOIN ItensImpressoras IImp ON IImp.ItemHandle = ITE.HANDLE
                                           WHERE 0 = 0
                                             AND @Status
                                                 @ListaImpressora
                                             AND ISNULL(ITE.Inativo, 0) = 0
                                             AND ISNULL(ITE.PDV_Exportar, 0) = 1
                                             AND GIP.HORA_PRODUCAO IS NOT NULL
                                                 @PeriodoInicial
                                                 @PeriodoFinal
                                           ORDER BY GIP.I_DATA + GIP.I_HORA, GIP.HANDLE ASC";

        private string _queryPedido = @"SELECT  V.*
		                                        , (
			                                        SELECT	SUM((CASE WHEN GIP.STATUS_PRODUCAO <> 0 THEN 1 ELSE 0 END))
			                                          FROM G_ITENS_PED GIP
			                                         INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                                     INNER JOIN ItensImpressoras IImp ON IImp.ItemHandle = ITE.HANDLE
			                                        WHERE GIP.GPE_HANDLE = V.HandlePedido
			                                        @ListaImpressora
			                                        GROUP BY GIP.GPE_HANDLE
		                                        ) AS QtdItens
		                                        , (
			                                        SELECT	COUNT(GIP.HANDLE) AS QtdItensTotal
			                                          FROM G_ITENS_PED GIP
			                                         INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                                     INNER JOIN ItensImpressoras IImp ON IImp.ItemHandle = ITE.HANDLE
			                                        WHERE GIP.GPE_HANDLE = V.HandlePedido
			                                        @ListaImpressora
			                                        GROUP BY GIP.GPE_HANDLE
		                                        ) AS QtdItensTotal
                                        FROM (
		                                        SELECT DISTINCT	CAST(ISNULL(GPE.NUMERO, GPE.HANDLE) AS VARCHAR) AS Codigo
				                                        , GPE.HANDLE AS HandlePedido
				                                        , ISNULL(GPE.STATUS_PRODUCAO, 0) AS Status
				                                        , GPE.PES_HANDLE AS PessoaHandle
				                                        , GPE.CLI_NOME AS PessoaNome
				                                        , GPE.CLI_CGC_CPF AS PessoaCpf
				                                        , GPE.CLI_EMAIL AS PessoaEmail
				                                        , GPE.CLI_ENDERECO_COMPLETO AS PessoaEndereco
				                                        , GPE.CLI_CEP AS PessoaCep
				                                        , GPE.CLI_BAIRRO AS PessoaBairro
				                                        , GPE.CLI_CIDADE AS PessoaCidade
				                                        , GPE.CLI_ESTADO AS PessoaEstado
				                                        , CASE	WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) = 0 THEN 2 -- Retirar
				                                                WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0 THEN 1 -- Delivery
				                                                ELSE 0 END AS Destino --Balcao
				                                        , MIN(GIP.HORA_PRODUCAO) AS DataInclusao
                                                        , COALESCE(FM.DESCRICAO, '') AS Mesa
                                                        , COALESCE(FC.DESCRICAO, '') AS Cartao
		                                         FROM G_ITENS_PED GIP
		                                        INNER JOIN ITENS ITE ON ITE.HANDLE = GIP.ITE_HANDLE
                                                INNER JOIN ItensImpressoras IImp ON IImp.ItemHandle = ITE.HANDLE
		                                        INNER JOIN G_PEDIDOS GPE ON GPE.HANDLE = GIP.GPE_HANDLE
		                                        LEFT JOIN GRUPOS2 GR2 ON GR2.HANDLE = ITE.GR2_HANDLE
                                                LEFT JOIN FOODS_MESAS FM ON FM.HANDLE = GPE.FOODS_MESA_HANDLE
                                                LEFT JOIN FOODS_CARTOES FC ON FC.HANDLE = GPE.FOODS_CARTAO_HANDLE
		                                        WHERE 0 = 0
		                                        AND @Status
		                                        @ListaImpressora
		                                        AND ISNULL(ITE.Inativo, 0) = 0
		                                        AND ISNULL(ITE.PDV_Exportar, 0) = 1
		                                        AND GIP.HORA_PRODUCAO IS NOT NULL
                                                @PeriodoInicial
                                                @PeriodoFinal
		                                        GROUP BY ISNULL(GPE.NUMERO, GPE.HANDLE)
			                                        , GPE.HANDLE
			                                        , ISNULL(GPE.STATUS_PRODUCAO, 0)
			                                        , GPE.PES_HANDLE
			                                        , GPE.CLI_NOME
			                                        , GPE.CLI_CGC_CPF
			                                        , GPE.CLI_EMAIL
			                                        , GPE.CLI_ENDERECO_COMPLETO
			                                        , GPE.CLI_CEP
			                                        , GPE.CLI_BAIRRO
			                                        , GPE.CLI_CIDADE
			                                        , GPE.CLI_ESTADO
			                                        , CASE	WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) = 0 THEN 2 -- Retirar
				                                            WHEN ISNULL(GPE.FOODS_DELIVERY, 0) = 1 AND ISNULL(GPE.TRA_HANDLE, 0) > 0 THEN 1 -- Delivery
				                                            ELSE 0 END --Balcao
                                                    , COALESCE(FM.DESCRICAO, '')
                                                    , COALESCE(FC.DESCRICAO, '')
                                        ) AS V";

        /// <summary>
        /// Receives every repository and business object through injection; nothing else is
        /// initialised here.
        /// </summary>
        public ProducaoController(IRepository<PedidoItem> repositoryPedidoItem
                                , IRepository<Pedido> repositoryPedido
                                , IRepositoryReadOnly<PedidoItem> repositoryReadOnlyPedidoItem
                                , IRepositoryReadOnly<Pedido> repositoryReadOnlyPedido
                                , IRepositoryReadOnly<PedidoParcela> repositoryReadOnlyPedidoParcela
                                , IRepositoryReadOnly<FoodsStatusEtq> repositoryReadOnlyFoodsStatusEtq
                                , IRepositoryReadOnly<FoodsStatus> repositoryReadOnlyFoodsStatus
                                , IRepositoryReadOnly<Produto> repositoryReadOnlyProduto
                                , IRepositoryReadOnly<Impressora> repositoryReadOnlyImpressora
                                , IRepositoryReadOnly<Condicao> repositoryReadOnlyCondicao
                                , IRepositoryReadOnly<Grupo3> repositoryReadOnlyGrupo3
                                , IUsuarioBo usuarioBo
                                , IEtiquetaBo etiquetaBo
                                , IPedidoBo pedidoBo)
        {
            _repositoryPedidoItem = repositoryPedidoItem;
            _repositoryPedido = repositoryPedido;
            _repositoryReadOnlyPedidoItem = repositoryReadOnlyPedidoItem;
            _repositoryReadOnlyPedido = repositoryReadOnlyPedido;
            _repositoryReadOnlyPedidoParcela = repositoryReadOnlyPedidoParcela;
            _repositoryReadOnlyFoodsStatusEtq = repositoryReadOnlyFoodsStatusEtq;
            _repositoryReadOnlyFoodsStatus = repositoryReadOnlyFoodsStatus;
            _repositoryReadOnlyProduto = repositoryReadOnlyProduto;
            _repositoryReadOnlyImpressora = repositoryReadOnlyImpressora;
            _repositoryReadOnlyCondicao = repositoryReadOnlyCondicao;
            _repositoryReadOnlyGrupo3 = repositoryReadOnlyGrupo3;
            _usuarioBo = usuarioBo;
            _etiquetaBo = etiquetaBo;
            _pedidoBo = pedidoBo;
        }

        /// <summary>
        /// Returns one order's header, its item rows and the Grupo3 records of those items, using
        /// the caller's saved configuration instead of a posted one.
        /// </summary>
        [HttpGet]
        [Route("pedido")]
        public RetornoApi Pedido(int handleUsuario, int handlePedido)
        {
            var configuracao = GetConfiguracao(handleUsuario);

            // A missing configuration file yields an empty ConfiguracaoDto, which ends up here
            // with the same departments error message.
            if (string.IsNullOrEmpty(configuracao.ListaHandleImpressora))
            {
                return new RetornoApi(false, "Não foi encontrado parametrização dos departamentos.");
            }

            // considerarDepartamento is false, so the order is listed whatever printers its items
            // belong to, while the two product lists below still filter by the configured
            // printers.
            var pedido = ListaPedidos(configuracao, handlePedido, false);
            var produto = ListaProdutos(configuracao, handlePedido);
            var produtoGrupo3 = ListaProdutosGrupo3(configuracao, handlePedido);

            // The anonymous object is serialised as the data of RetornoApi, with properties
            // Pedido, Produto and ProdutoGrupo3.
            return new RetornoApi(true, string.Empty, new
            {
                Pedido = pedido.Data,
                Produto = produto.Data,
                ProdutoGrupo3 = produtoGrupo3.Data
            });
        }

        /// <summary>
        /// Lists item rows for the posted configuration; any dates sent by the client are replaced
        /// by ListaProdutos with its own window.
        /// </summary>
        [HttpPost]
        [Route("listaprodutos")]
        public RetornoApi GetProdutos(ConfiguracaoDto configuracao)
        {
            return ListaProdutos(configuracao);
        }

        /// <summary>
        /// Lists orders for the posted configuration, again with the date window computed on the
        /// server.
        /// </summary>
        [HttpPost]
        [Route("listapedidos")]
        public RetornoApi GetPedidos(ConfiguracaoDto configuracao)
        {
            return ListaPedidos(configuracao);
        }

        /// <summary>
        /// Sets one item's production status, recomputes its order's status from all the order's
        /// items, and prints the item when the new status is marked for printing.
        /// </summary>
        [HttpPost]
        [Route("atualizarstatusproduto")]
        public RetornoApi AtualizarStatusProduto(PedidoItemAtualizarDto entidade)
        {
            var pedidoItem = _repositoryReadOnlyPedidoItem.Consultar(c => c.Handle == entidade.HandlePedidoItem).FirstOrDefault();

            if (pedidoItem == null)
            {
                return new RetornoApi(false, "Produto não foi encontrado para atualização de status");
            }

            // The related order and product are filled in when the entity arrives without them,
            // because the order is needed below for its handle and its own update.
            if (pedidoItem.Pedido == null)
            {
                pedidoItem.Pedido = _repositoryReadOnlyPedido.Consultar(c => c.Handle == pedidoItem.PedidoId).FirstOrDefault();
            }

            if (pedidoItem.Produto == null)
            {
                pedidoItem.Produto = _repositoryReadOnlyProduto.Consultar(c => c.Handle == pedidoItem.HandleItem).FirstOrDefault();
            }

            pedidoItem.StatusProducao = Convert.ToInt32(entidade.Status);

            _repositoryPedidoItem.Update(pedidoItem);

            List<PedidoItem> pedidosItemstatusDiferente = _repositoryReadOnlyPedidoItem.Consultar(c => c.PedidoId == pedidoItem.Pedido.Handle && c.StatusProducao != pedidoItem.StatusProducao).ToList();

            // The order takes the new status only when no other item differs from it; otherwise it
            // drops to 0. With three items, two already at 3, setting the third to 3 gives the
            // order 3; if one stays at 1, the order gets 0.
            pedidoItem.Pedido.StatusProducao = pedidosItemstatusDiferente.Any() ? 0 : Convert.ToInt32(entidade.Status);

            _repositoryPedido.Update(pedidoItem.Pedido);

            int statusInt = Convert.ToInt32(entidade.Status);
            // Printing depends on the FoodsStatus row whose Codigo equals the new status having
            // EhParaImprimirPedido set; the item handle limits printing to this item.
            if (_repositoryReadOnlyFoodsStatus.Consultar(c => c.Codigo == statusInt && c.EhParaImprimirPedido == true).Any())
            {
                _pedidoBo.ImprimirPedido(pedidoItem.Pedido.Handle, pedidoItem.Handle, true);
            }

            return new RetornoApi(true);
        }

        /// <summary>
        /// Sets the same production status on every item of an order, then on the order itself, and
        /// prints the whole order if that status is marked for printing.
        /// </summary>
        [HttpPost]
        [Route("atualizarstatuspedido")]
        public RetornoApi AtualizarStatusPedido(PedidoAtualizarDto entidade)
        {
            // The order is loaded through the writable repository because it is updated at the end
            // of this method.
            var pedidoItem = _repositoryPedido.Consultar(c => c.Handle == entidade.HandlePedido).FirstOrDefault();

            if (pedidoItem == null)
            {
                return new RetornoApi(false, "Pedido não foi encontrado para atualização de status");
            }

            var configuracao = GetConfiguracao(entidade.HandleUsuario);

            List<PedidoItem> pedidoItems = _repositoryReadOnlyPedidoItem.Consultar(c => c.PedidoId == pedidoItem.Handle).ToList();

            int statusInt = Convert.ToInt32(entidade.Status);

            // Items are handled in production time order, each reloaded through the writable
            // repository and written only when its status actually changes, so unchanged items
            // cause no update.
            foreach (var pedItem in pedidoItems.OrderBy(o => o.HoraProducao))
            {
                PedidoItem pedItemDB = _repositoryPedidoItem.Consultar(c => c.Handle == pedItem.Handle).FirstOrDefault();

                if (pedItemDB.StatusProducao != Convert.ToInt32(entidade.Status))
                {
                    pedItemDB.StatusProducao = Convert.ToInt32(entidade.Status);
                    _repositoryPedidoItem.Update(pedItemDB);
                }
            }

            // Same rule as for a single item: any item left with another status makes the order's
            // status 0.
            var pedidosItemstatusDiferente = _repositoryReadOnlyPedidoItem.Consultar(c => c.PedidoId == pedidoItem.Handle && c.StatusProducao != statusInt).ToList();

            pedidoItem.StatusProducao = pedidosItemstatusDiferente.Any() ? 0 : Convert.ToInt32(entidade.Status);

            _repositoryPedido.Update(pedidoItem);

            if (_repositoryReadOnlyFoodsStatus.Consultar(c => c.Codigo == statusInt && c.EhParaImprimirPedido == true).Any())
            {
                // Passing 0 as the item handle asks ImprimirPedido for the whole order rather than
                // one item.
                _pedidoBo.ImprimirPedido(pedidoItem.Handle, 0, true);
            }

            return new RetornoApi(true);
        }

        /// <summary>
        /// Turns a comma separated setting into the text of a SQL IN list, keeping only tokens that
        /// parse as long. For example, " 3, x ,5" becomes "3,5"; an empty setting or one with no
        /// numbers becomes NULL, so IN (NULL) matches no rows.
        /// </summary>
        private static string ListaNumerica(string lista)
        {
            if (string.IsNullOrEmpty(lista))
            {
                return "NULL";
            }

            long numero;
            var numeros = string.Join(",", lista.Split(',').Select(s => s.Trim()).Where(s => long.TryParse(s, out numero)));
            return numeros.Length > 0 ? numeros : "NULL";
        }

        /// <summary>
        /// Runs two product queries: the filtered one that becomes the result, and an unfiltered
        /// one over the same date window used only to number each order's items. Each result row
        /// gets a status description, colours in #RRGGBB form and a code of order number plus item
        /// sequence.
        /// </summary>
        private RetornoApi ListaProdutos(ConfiguracaoDto configuracao, int handlePedido = 0)
        {
            DateTime dtNow = _repositoryReadOnlyCondicao.GetDataHora();
            var dataBase = dtNow.Date;
            // The client's dates are always overwritten with a window from the day before to the
            // day after the date from GetDataHora, so yesterday, today and tomorrow are covered.
            configuracao.DataInicial = dataBase.AddDays(-1);
            configuracao.DataFinal = dataBase.AddDays(1);

            // Converting HORA_PRODUCAO to text with style 101 and back drops its time of day, so
            // the comparison is by calendar day and both ends of the window are inclusive.
            _queryProduto = _queryProduto.Replace("@PeriodoInicial", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) >= '{0}'", configuracao.DataInicial.Value.ToString("yyyy-MM-dd")));
            _queryProduto = _queryProduto.Replace("@PeriodoFinal", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) <= '{0}'", configuracao.DataFinal.Value.ToString("yyyy-MM-dd")));

            // Copy taken after the date fragments but before the status and printer fragments, so
            // the numbering query keeps the same period but none of the other filters.
            string queryProdutoColor = _queryProduto;

            // With a handlePedido the status filter is kept and a condition on GPE_HANDLE is
            // appended, narrowing the rows to that one order.
            _queryProduto = (handlePedido == 0) ? _queryProduto.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) IN ({0})", ListaNumerica(configuracao.ListaStatusProduto)))
                            : _queryProduto.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) IN ({0})", ListaNumerica(configuracao.ListaStatusProduto)) + " AND GIP.GPE_HANDLE = " + handlePedido);
            _queryProduto = _queryProduto.Replace("@ListaImpressora", string.Format("AND ISNULL(IImp.ImpressoraHandle, 0) IN({0})", ListaNumerica(configuracao.ListaHandleImpressora)));

            // Raw SQL through the context behind the writable item repository, mapped by column
            // name onto ProdutoDto.
            List<ProdutoDto> entidades = _repositoryPedidoItem.GetContext().Database.SqlQuery<ProdutoDto>(_queryProduto).ToList();

            // Status codes are compared as strings, so Valor holds Codigo in text form to match
            // produto.Status.ToString() below.
            List<StatusDto> status = _repositoryReadOnlyFoodsStatus.Consultar(c => c.Codigo >= 0)
                .Select(s => new StatusDto
                {
                    Handle = s.Handle,
                    Descricao = s.Descricao,
                    Valor = s.Codigo.ToString()
                }).ToList();

            // Lista os itens de todos os pedidos
            queryProdutoColor = queryProdutoColor.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) >= ({0})", 0));
            // Replacing the printer placeholder with nothing removes the department filter, so
            // items of every department take part in the numbering.
            queryProdutoColor = queryProdutoColor.Replace("@ListaImpressora", string.Empty);

            // The rows come ordered by inclusion time and item handle, which fixes the order in
            // which sequences are handed out.
            var entidadesConsultar = _repositoryPedidoItem.GetContext().Database.SqlQuery<ProdutoDto>(queryProdutoColor).ToList();

            int seq = 0;

            // Each row gets one more than the highest Seq already given to a row of the same
            // order, or 1 for the first. An order with three items numbers them 1, 2 and 3 in
            // inclusion order, whatever status or department each has.
            foreach (var produto in entidadesConsultar)
            {
                var listSeq = entidadesConsultar.Where(w => w.HandlePedido == produto.HandlePedido && w.Seq > 0).ToList();
                seq = listSeq.Any() ? listSeq.Max(m => m.Seq) + 1 : 1;
                produto.Seq = seq;
            }

            foreach (var produto in entidades)
            {
                // Colours stored as "R;G;B" are turned into hex text: "255;128;0" gives #FF8000.
                // Values without a semicolon, including the empty string from the query's
                // COALESCE, pass through unchanged; non-numeric or out-of-range parts make the
                // conversion throw.
                if (produto.CorMonitorProducao.Contains(';'))
                {
                    var rgb = produto.CorMonitorProducao.Split(';');
                    Color colorRgb = System.Drawing.Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    produto.CorMonitorProducao = String.Format("#{0:X2}{1:X2}{2:X2}", colorRgb.R, colorRgb.G, colorRgb.B).Trim();
                }
                if (produto.BackgroundMonitorProducao.Contains(';'))
                {
                    var rgb = produto.BackgroundMonitorProducao.Split(';');
                    Color colorRgb = System.Drawing.Color.FromArgb(Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                    produto.BackgroundMonitorProducao = String.Format("#{0:X2}{1:X2}{2:X2}", colorRgb.R, colorRgb.G, colorRgb.B).Trim();
                }
                // First throws if no FoodsStatus code matches the item's status, so every status
                // used by items needs a FoodsStatus row.
                produto.StatusDescricao = status.First(w => w.Valor == produto.Status.ToString()).Descricao;
                // The displayed code becomes order number, dot, item sequence, e.g. order 10's
                // second item shows as 10.2. The sequence comes from the unfiltered list, so it is
                // the same on every monitor.
                produto.Codigo = string.Format("{0}.{1}", produto.Codigo, entidadesConsultar.First(f => f.HandleItemPedido == produto.HandleItemPedido).Seq);

                seq++;
            }

            return new RetornoApi(true, string.Empty, entidades);
        }

        /// <summary>
        /// Runs the same product queries as ListaProdutos but returns the distinct Grupo3 records
        /// of the resulting items instead of the items themselves.
        /// </summary>
        private RetornoApi ListaProdutosGrupo3(ConfiguracaoDto configuracao, int handlePedido = 0)
        {
            DateTime dtNow = _repositoryReadOnlyCondicao.GetDataHora(); 
            var dataBase = dtNow.Date;
            configuracao.DataInicial = dataBase.AddDays(-1);
            configuracao.DataFinal = dataBase.AddDays(1);

            // When ListaProdutos ran first on this instance, as in Pedido, the placeholders are
            // already gone and these Replace calls leave the query unchanged.
            _queryProduto = _queryProduto.Replace("@PeriodoInicial", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) >= '{0}'", configuracao.DataInicial.Value.ToString("yyyy-MM-dd")));
            _queryProduto = _queryProduto.Replace("@PeriodoFinal", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) <= '{0}'", configuracao.DataFinal.Value.ToString("yyyy-MM-dd")));

            string queryProdutoColor = _queryProduto;

            _queryProduto = (handlePedido == 0) ? _queryProduto.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) IN ({0})", ListaNumerica(configuracao.ListaStatusProduto)))
                            : _queryProduto.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) IN ({0})", ListaNumerica(configuracao.ListaStatusProduto)) + " AND GIP.GPE_HANDLE = " + handlePedido);
            _queryProduto = _queryProduto.Replace("@ListaImpressora", string.Format("AND ISNULL(IImp.ImpressoraHandle, 0) IN({0})", ListaNumerica(configuracao.ListaHandleImpressora)));

            List<ProdutoDto> entidades = _repositoryPedidoItem.GetContext().Database.SqlQuery<ProdutoDto>(_queryProduto).ToList();

            List<StatusDto> status = _repositoryReadOnlyFoodsStatus.Consultar(c => c.Codigo >= 0)
                .Select(s => new StatusDto
                {
                    Handle = s.Handle,
                    Descricao = s.Descricao,
                    Valor = s.Codigo.ToString()
                }).ToList();

            // Lista os itens de todos os pedidos
            queryProdutoColor = queryProdutoColor.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) >= ({0})", 0));
            queryProdutoColor = queryProdutoColor.Replace("@ListaImpressora", string.Empty);

            var entidadesConsultar = _repositoryPedidoItem.GetContext().Database.SqlQuery<ProdutoDto>(queryProdutoColor).ToList();

            int seq = 0;

            foreach (var produto in entidadesConsultar)
            {
                var listSeq = entidadesConsultar.Where(w => w.HandlePedido == produto.HandlePedido && w.Seq > 0).ToList();
                seq = listSeq.Any() ? listSeq.Max(m => m.Seq) + 1 : 1;
                produto.Seq = seq;
            }

            // "+" GRUPOS3
            List<Grupo3> grupo3 = new List<Grupo3>();
            // Items with HandleGrupo3 0, which the query yields when the product has no group, are
            // skipped; each group is loaded once, the first time one of its items appears.
            foreach (var produto in entidades.Where(w => w.HandleGrupo3 > 0))
            {
                if (!grupo3.Any(a => a.Handle == produto.HandleGrupo3))
                {
                    grupo3.Add(_repositoryReadOnlyGrupo3.Retorna(produto.HandleGrupo3));
                }
            }

            return new RetornoApi(true, string.Empty, grupo3);
        }

        /// <summary>
        /// Lists orders with item counts. With handlePedido 0 it filters by the configured statuses
        /// and printers; with a handle it selects that order only, applies the printer filter only
        /// when considerarDepartamento is set, and adds totals and payment lines.
        /// </summary>
        private RetornoApi ListaPedidos(ConfiguracaoDto configuracao, int handlePedido = 0, bool considerarDepartamento = false)
        {
            DateTime dtNow = _repositoryReadOnlyCondicao.GetDataHora();
            var dataBase = dtNow.Date;
            configuracao.DataInicial = dataBase.AddDays(-1);
            configuracao.DataFinal = dataBase.AddDays(1);

            _queryPedido = _queryPedido.Replace("@PeriodoInicial", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) >= '{0}'", configuracao.DataInicial.Value.ToString("yyyy-MM-dd")));
            _queryPedido = _queryPedido.Replace("@PeriodoFinal", string.Format("AND CONVERT(DATETIME, CONVERT(VARCHAR, GIP.HORA_PRODUCAO,101)) <= '{0}'", configuracao.DataFinal.Value.ToString("yyyy-MM-dd")));
            // For a single order the status placeholder becomes a condition on the order handle,
            // so the configured status list is not applied.
            _queryPedido = (handlePedido == 0) ? _queryPedido.Replace("@Status", string.Format("ISNULL(GIP.STATUS_PRODUCAO, 0) IN ({0})", ListaNumerica(configuracao.ListaStatusProduto)))
                                    : _queryPedido.Replace("@Status", "GPE.HANDLE = " + handlePedido);
            // An empty replacement removes the printer filter from the main query and from both
            // count subqueries at once.
            _queryPedido = _queryPedido.Replace("@ListaImpressora", (handlePedido == 0 || considerarDepartamento) ? string.Format("AND ISNULL(IImp.ImpressoraHandle, 0) IN ({0})", ListaNumerica(configuracao.ListaHandleImpressora)) : string.Empty);

            List<PedidoDto> entidades = _repositoryPedidoItem.GetContext().Database.SqlQuery<PedidoDto>(_queryPedido).ToList();

            // Totals, change and payment methods are gathered only for a single order, one lookup
            // per parcel, which keeps the list view to one query.
            if (handlePedido != 0)
            {
                foreach (var objPedido in entidades)
                {
                    Pedido entidadePedido = _repositoryReadOnlyPedido.Consultar(c => c.Handle == objPedido.HandlePedido).FirstOrDefault();
                    // Null totals or change are reported as 0.
                    objPedido.ValorTotal = entidadePedido.Total != null ? (decimal)entidadePedido.Total : 0;
                    objPedido.ValorTroco = entidadePedido.ValorTroco != null ? (decimal)entidadePedido.ValorTroco : 0;

                    objPedido.FormaPagto = new List<FormaPagtoDto>();
                    var pedidoParcela = _repositoryReadOnlyPedidoParcela.Consultar(c => c.HandlePedido == entidadePedido.Handle).ToList();

                    foreach (var parcela in pedidoParcela)
                    {
                        parcela.Condicao = _repositoryReadOnlyCondicao.Consultar(c => c.Handle == parcela.HandleCondicaoPagamento).FirstOrDefault();

                        // Each parcel contributes one entry with its payment condition's
                        // description and value, so an order paid with two conditions shows two
                        // lines.
                        objPedido.FormaPagto.Add(new FormaPagtoDto() { Descricao = parcela.Condicao.Descricao, Valor = Convert.ToDouble(parcela.Valor) });
                    }
                }
            }

            return new RetornoApi(true, string.Empty, entidades);
        }

        /// <summary>
        /// Reads the XML configuration file named by IUsuarioBo for the user; if the file does not
        /// exist, a new ConfiguracaoDto with no values set is returned.
        /// </summary>
        private ConfiguracaoDto GetConfiguracao(int handleUsuario)
        {
            var config = new ConfiguracaoDto();
            var nomeArquivoConfig = _usuarioBo.GetNomeArquivoCfg(handleUsuario);

            if (!File.Exists(nomeArquivoConfig))
            {
                return config;
            }

            // FileShare.ReadWrite allows opening the file while another process holds it open for
            // writing.
            using (FileStream lsFileStream = new FileStream(nomeArquivoConfig, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                var ser = new XmlSerializer(typeof(ConfiguracaoDto));
                config = (ConfiguracaoDto)ser.Deserialize(lsFileStream);
            }

            return config;
        }

        /// <summary>
        /// Prints an order, or only the items of one Grupo3 when HandleGrupo3 is above 0, and after
        /// a successful print sets the printed items' production status to 5.
        /// </summary>
        [HttpPost]
        [Route("imprimirPedido")]
        public RetornoApi ImprimirPedidos(PedidoAtualizarDto pedidoAtualizar)
        {
            var retorno = _pedidoBo.ImprimirPedido(pedidoAtualizar.HandlePedido, 0, true, pedidoAtualizar.HandleGrupo3);

            // Statuses change only when printing succeeded; the print result is returned either
            // way.
            if (retorno.IsValid)
            {
                var pedidoItems = _repositoryReadOnlyPedidoItem.Consultar(c => c.PedidoId == pedidoAtualizar.HandlePedido).ToList();

                int status = 5;

                foreach (var pedItem in pedidoItems.OrderBy(o => o.HoraProducao))
                {
                    // With a group given, items whose product belongs to another group are left
                    // untouched, so the status change matches what was printed.
                    if (pedidoAtualizar.HandleGrupo3 > 0)
                    {
                        if (_repositoryReadOnlyProduto.Consultar(c => c.Handle == pedItem.HandleItem).FirstOrDefault().HandleGrupo3 != pedidoAtualizar.HandleGrupo3)
                        {
                            continue;
                        }
                    }

                    var pedItemDB = _repositoryPedidoItem.Consultar(c => c.Handle == pedItem.Handle).FirstOrDefault();

                    // Only items not already at status 5 are written.
                    if (pedItemDB.StatusProducao != Convert.ToInt32(status))
                    {
                        pedItemDB.StatusProducao = Convert.ToInt32(status);
                        _repositoryPedidoItem.Update(pedItemDB);
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Prints a single item of an order; unlike ImprimirPedidos, no production status is
        /// changed.
        /// </summary>
        [HttpPost]
        [Route("imprimirProduto")]
        public RetornoApi ImprimirProduto(PedidoAtualizarDto pedidoAtualizar)
        {
            return _pedidoBo.ImprimirPedido(pedidoAtualizar.HandlePedido, pedidoAtualizar.HandlePedidoItem, true);
        }
    }
}
