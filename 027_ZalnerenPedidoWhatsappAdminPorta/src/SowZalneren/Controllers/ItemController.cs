/*
 * Serves the item list and detail pages and the JSON lookups that order-entry screens call for
 * items, item groups and item exceptions. Queries are limited to the logged-in user's branch
 * (HandleFilial) and to items whose Plataforma is this area's value or Ambas. Exceptions are
 * single-record lookups and the group endpoints, several of which do not filter on branch. Prices
 * come from a database scalar function, called once per item through raw SQL. Stock, pending-sale
 * and available quantities come from other scalar functions, keyed by the Estoque row of the
 * user's trade branch. Price lookups try a per-customer price first when the order type allows it,
 * then fall back to the general function.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
    using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
    using Zalneren.PedidoWhatsapp.Admin.Model;
    using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
    using Zalneren.PedidoWhatsapp.Admin.Model.Dto;
    using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Itens;
    using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
    using Newtonsoft.Json;
    using System.Linq.Expressions;

    /// <summary>
    /// Every action also carries an AuthorizeFilter that lists the same five roles, so any of those
    /// roles can reach every endpoint here.
    /// </summary>
    [Authorize]
    public class ItemController : BaseController<Item>
    {
        /// <summary>
        /// Business layers for related entities, filled by the constructor; item queries go through
        /// the inherited businessLayer.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        private readonly BusinessLayerModel<Estoque> businessLayerEstoque;
        private readonly BusinessLayerModel<Usuario> businessLayerUsuario;
        private readonly BusinessLayerModel<Pessoa> businessLayerPessoa;
        private readonly BusinessLayerModel<TipoPedido> businessLayerTipoPedido;
        private readonly BusinessLayerModel<PessoasItens> businessLayerPessoasItens;
        private readonly BusinessLayerModel<Grupo2Excecao> businessLayerGrupo2Excecao;
        private readonly BusinessLayerModel<Pedido> businessLayerPedido;
        private readonly BusinessLayerModel<PedidoItem> businessLayerPedidoItem;

        /// <summary>
        /// Stores every injected layer in its field and sets the page title and description for the
        /// views.
        /// </summary>
        public ItemController
        (
            BusinessLayerModel<Item> businessLayer
            , BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial
            , BusinessLayerModel<Filial> businessLayerFilial
            , BusinessLayerModel<Estoque> businessLayerEstoque
            , BusinessLayerModel<Usuario> businessLayerUsuario
            , BusinessLayerModel<Pessoa> businessLayerPessoa
            , BusinessLayerModel<TipoPedido> businessLayerTipoPedido
            , BusinessLayerModel<PessoasItens> businessLayerPessoasItens
            , BusinessLayerModel<Grupo2Excecao> businessLayerGrupo2Excecao
            , BusinessLayerModel<Pedido> businessLayerPedido
            , BusinessLayerModel<PedidoItem> businessLayerPedidoItem
        )
            : base
            (
                businessLayer
            )
        {
            this.businessLayerUsuario = businessLayerUsuario;
            this.businessLayerEstoque = businessLayerEstoque;
            // Assigns the inherited item layer again after the base constructor has already
            // received it.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            this.businessLayerPessoa = businessLayerPessoa;
            this.businessLayerTipoPedido = businessLayerTipoPedido;
            this.businessLayerPessoasItens = businessLayerPessoasItens;
            this.businessLayerGrupo2Excecao = businessLayerGrupo2Excecao;
            this.businessLayerPedido = businessLayerPedido;
            this.businessLayerPedidoItem = businessLayerPedidoItem;
            // GerarBreadcrumb reads this title as the text of its root node, so it must be set
            // before any breadcrumb is built.
            ViewBag.Title = "Itens";
            ViewBag.Description = "Itens que estão disponíveis para venda";
        }

        /// <summary>
        /// Builds the breadcrumb in a fixed order: root node to Index, then the item node linking
        /// to Details with its Handle when an entity is given, then a final text node when
        /// ultimoNivel is given.
        /// </summary>
        public void GerarBreadcrumb(Item entidade = null, string ultimoNivel = null)
        {
            base.Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Item");
            if (entidade != null)
            {
                base.Breadcrumb.AddNode(
                    entidade.ToString(),
                    "SowZalneren_Default",
                    "Details",
                    "Item",
                    new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
                base.Breadcrumb.FinalNode(ultimoNivel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(IndexFilterViewModel filtro)
        {
            // The identity name holds a JSON-serialized Acesso, which supplies the user id and
            // branch used below.
            Acesso acessoUsuario = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);
            // The user must match both id and branch; the result is later read for
            // HandleFilialTrade and PermiteVisualizarUltimoCusto.
            Usuario usuario = businessLayerUsuario.Consultar(c => c.Handle == acessoUsuario.UsuarioId
                && c.HandleFilial == acessoUsuario.HandleFilial).FirstOrDefault();

            // Deferred query: it stays unexecuted until Count or ToList, so the filters added
            // below are combined into it.
            var query = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acessoUsuario.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));
            // The branch comes from GlobalAcesso rather than acessoUsuario; its HandleTabela is
            // the price table passed to the price function for every listed item.
            Filial filial = businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();

            // Case-insensitive substring filters; when both Codigo and Descricao are given, an
            // item must match both.
            if (!String.IsNullOrEmpty(filtro.Codigo))
            {
                query = query.Where(w => w.Codigo.ToLower().Contains(filtro.Codigo.ToLower()));
            }

            if (!String.IsNullOrEmpty(filtro.Descricao))
            {
                query = query.Where(w => w.Descricao.ToLower().Contains(filtro.Descricao.ToLower()));
            }

            // Count runs the query once; exceeding 250 only shows a notice, and the list is still
            // cut to the first 250 below.
            if (query.Count() > 250)
            {
                this.ShowMessage(MessageType.Information, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.", false);
            }

            // Templates filled by String.Format; the price function gets the item handle, a table
            // handle and a fixed 1, with a fixed 4 in the template itself.
            var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
            var queryEstoque = @"SELECT [dbo].[f_Est_Item]({0}, {1}, {2}) AS Valor";
            var queryPedido = @"SELECT [dbo].[f_PedV_Item]({0}, {1}, {2}) AS Valor";

            // Materialized so the loop can set computed fields on in-memory entities. Each item
            // costs one price query plus, when a stock row exists, one Estoque query and two SQL
            // calls; 250 stocked items means 1,000 round trips.
            var lista = query.Take(250).ToList();
            foreach (var item in lista)
            {
                // Reads Valor from the first row returned by the price function.
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, item.Handle, filial.HandleTabela, 1));
                item.PrecoValor = itemVlr.FirstOrDefault().Valor;

                // The stock row is chosen by the user's HandleFilialTrade, not by the item's
                // branch; with no row, the item's stock fields keep their loaded values.
                Estoque estoque = businessLayerEstoque.Consultar(c => c.ItemHandle == item.Handle && c.HandleFilialEstoque == usuario.HandleFilialTrade).FirstOrDefault();
                if (estoque != null)
                {
                    item.QuantidadeEstoque = estoque.QuantidadeEstoque;
                    // The pending-sale and available functions take the same three arguments: item
                    // handle, the stock row's HandleFilial and its HandleFilialEstoque.
                    var quantidadePedidoVenda = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryPedido, item.Handle, estoque.HandleFilial, estoque.HandleFilialEstoque));
                    item.QuantidadePedidoVenda = quantidadePedidoVenda.FirstOrDefault().Valor;

                    var disponivel = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryEstoque, item.Handle, estoque.HandleFilial, estoque.HandleFilialEstoque));
                    item.QuantidadeDisponivel = disponivel.FirstOrDefault().Valor;

                    item.NomeFilialEstoque = estoque.NomeFilialEstoque;
                }
            }

            IndexViewModel viewModel = new IndexViewModel()
            {
                Resultado = lista,
                Filtro = filtro,
                PermiteVisualizarUltimoCusto = usuario.PermiteVisualizarUltimoCusto ?? 0
            };

            // No entity is passed, so the breadcrumb has only the root node.
            GerarBreadcrumb();
            return View(viewModel);
        }

        /// <summary>
        /// Loads one item by id with no branch or platform filter and adds stock figures the same
        /// way Index does, but no price lookup. Rota and origem are passed to the view unchanged.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var queryEstoque = @"SELECT [dbo].[f_Est_Item]({0}, {1}, {2}) AS Valor";
            var queryPedido = @"SELECT [dbo].[f_PedV_Item]({0}, {1}, {2}) AS Valor";

            Acesso acessoUsuario = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);
            Usuario usuario = businessLayerUsuario.Consultar(c => c.Handle == acessoUsuario.UsuarioId
                && c.HandleFilial == acessoUsuario.HandleFilial).FirstOrDefault();

            Item entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            Estoque estoque = businessLayerEstoque.Consultar(c => c.ItemHandle == id && c.HandleFilialEstoque == usuario.HandleFilialTrade).FirstOrDefault();

            // Stock name, quantity, pending-sale and available values are set only when the user's
            // trade branch has a stock row for the item.
            if (estoque != null)
            {
                entidade.NomeFilialEstoque = estoque.NomeFilialEstoque;
                entidade.QuantidadeEstoque = estoque.QuantidadeEstoque;

                var quantidadePedidoVenda = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryPedido, entidade.Handle, estoque.HandleFilial, estoque.HandleFilialEstoque));
                entidade.QuantidadePedidoVenda = quantidadePedidoVenda.FirstOrDefault().Valor;

                var disponivel = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryEstoque, entidade.Handle, estoque.HandleFilial, estoque.HandleFilialEstoque));
                entidade.QuantidadeDisponivel = disponivel.FirstOrDefault().Valor;
            }

            DetailViewModel viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            // Breadcrumb: root, the item itself, then "Consultar Registro".
            GerarBreadcrumb(entidade, "Consultar Registro");
            return View(viewModel);
        }

        /// <summary>
        /// Returns items of the user's branch and platform as ItemDto, optionally filtered by
        /// busca. An empty busca returns every such item, with no 250 cap.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            var query = businessLayer.Consultar(c => c.Handle > 0);
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));
            Filial filial = businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();

            if (!String.IsNullOrEmpty(busca)) //Filtra as entidades
            {
                // Handle, Codigo, Descricao and Complemento must equal busca exactly (ignoring
                // case), while the stored price only needs to contain it; for example, busca "10"
                // matches an item with Handle 10 or a price text containing "10".
                query = query.Where
                    (
                        w =>
                        w.Handle.ToString().Equals(busca.ToLower()) ||
                        w.Codigo.ToString().ToLower().Equals(busca.ToLower()) ||
                        w.Descricao.ToString().ToLower().Equals(busca.ToLower()) ||
                        w.Complemento.ToString().ToLower().Equals(busca.ToLower()) ||
                        w.PrecoValor.ToString().ToLower().Contains(busca.ToLower())
                    );
            }

            // ToList runs the database query first, so the DTO projection and its null-to-empty
            // defaults run in memory.
            var itens = query.ToList().Select(s =>
            {
                var produtos = new ItemDto()
                {
                    Handle = s.Handle,
                    Value = s.Handle.ToString(),
                    Display = s.Lookup,
                    Codigo = s.Codigo,
                    Descricao = String.IsNullOrEmpty(s.Descricao) ? "" : s.Descricao,
                    Complemento = String.IsNullOrEmpty(s.Complemento) ? "" : s.Complemento,
                    PrecoValor = s.PrecoValor ?? 0,
                    SowZalneren = s.SowZalneren
                };

                return produtos;
            }).ToList();

            // Replaces each DTO's stored price with the function result for the branch's price
            // table, one SQL call per item.
            var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
            foreach (var item in itens)
            {
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, item.Handle, filial.HandleTabela, 1));
                item.PrecoValor = itemVlr.FirstOrDefault().Valor;
            }

            // Total is the number of DTOs returned.
            var jsonResult = Json(new { Items = itens, Total = itens.Count() });
            return jsonResult;

        }

        /// <summary>
        /// Returns one item priced for an order. Handle 0 gives a successful empty Item, and an
        /// unknown handle gives Sucesso false. Otherwise the item carries its last sale value for
        /// the customer and a price.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookProduto(long handleItem = 0, long handleTipoPedido = 0, long handleTabela = 0, long handlePessoa = 0)
        {
            if (handleItem == 0)
                return Json(new { Sucesso = true, Mensagem = "", Entidade = new Item(), Total = 0 });

            Item item = businessLayer.Consultar(c => c.Handle == handleItem).FirstOrDefault();
            if (item == null)
                return Json(new { Sucesso = false, Mensagem = "Item não encontrado. Verifique!", Total = 0 });

            // Either lookup yields null when its handle is 0 or unknown, and the per-customer
            // price is then skipped.
            TipoPedido tipoPedido = businessLayerTipoPedido.Consultar(c => c.Handle == handleTipoPedido).FirstOrDefault();
            Pessoa pessoa = businessLayerPessoa.Consultar(c => c.Handle == handlePessoa).FirstOrDefault();

            // Last value this customer paid for the item, or 0 (see ItensPorCliente).
            item.UltimaVenda = ItensPorCliente(handleItem, handlePessoa);
            decimal preco = 0;
            // The per-customer price applies only when the order type has UtilizaPrecoPessoa true
            // and the customer exists. A result of 0 or less (no PessoasItens row, or a zero
            // price) falls through to the general function with the handleTabela from the request,
            // not the branch table. Example: a PessoasItens price of 12.50 is kept, while a
            // missing row gives 0 and triggers the SQL call.
            if (tipoPedido != null && tipoPedido.UtilizaPrecoPessoa == true && pessoa != null)
            {
                preco = getPrecoItemPorPessoa(pessoa, item);
            }
            if (preco <= 0)
            {
                var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, handleItem, handleTabela, 1));
                preco = itemVlr.FirstOrDefault().Valor;
            }

            item.PrecoValor = preco;

            Filial filial = businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();
            // Only when the branch flag is true does the response carry an Excecoes key with
            // ready-made option tags, so the client sees two response shapes.
            if (filial.MostarExcecaoPedidoVenda.HasValue && filial.MostarExcecaoPedidoVenda == true)
            {
                // Exceptions tied either to the item's Grupo2 or to the item itself, limited to
                // the platform values.
                var excecoes = businessLayerGrupo2Excecao.Lookup(c => (c.HandleGrupo2 == item.HandleGrupo2 || c.HandleItem == item.Handle) && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas)).ToList();

                StringBuilder html = new StringBuilder();
                foreach (var excecao in excecoes)
                {
                    html.AppendLine("<option value='" + excecao.Value + "'>" + excecao.Text + "</option>");
                }

                return Json(new { Sucesso = true, Mensagem = "", Entidade = item, Excecoes = html.ToString() });
            }

            return Json(new { Sucesso = true, Mensagem = "", Entidade = item });
        }

        /// <summary>
        /// Fetches one Grupo2Excecao by handle. Handle 0 returns success with no entity, and an
        /// unknown handle returns Sucesso false.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupExcecao(Int64 handleGrupo2Excecao = 0)
        {
            if (handleGrupo2Excecao == 0)
                return Json(new { Sucesso = true, Mensagem = "" });

            Grupo2Excecao entity = businessLayerGrupo2Excecao.Consultar(c => c.Handle == handleGrupo2Excecao).FirstOrDefault();
            if (entity == null)
                return Json(new { Sucesso = false, Mensagem = "Exceção não foi encontrada. Verifique!", Total = 0 });

            return Json(new { Sucesso = true, Mensagem = "", Entidade = entity });
        }

        /// <summary>
        /// Finds the first item whose handle or code equals busca or whose description contains it,
        /// then prices it like LookProduto and returns exceptions for the requested Grupo2. An
        /// empty busca returns Items with an empty Item, a different shape from the normal
        /// Entity/Excecoes/Total response.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookProdutoCopia(string busca = "", long handleTabela = 0, long handlePessoa = 0, long handleTipoPedido = 0, long handleGrupo2 = 0)
        {
            if (String.IsNullOrEmpty(busca))
            {
                Item entidade = new Item();
                return Json(new { Items = entidade, Total = 0 });
            }
            
            var query = businessLayer.Consultar(c => c.Handle > 0);
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));

            if (!String.IsNullOrEmpty(busca))
            {
                query = query.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Codigo.ToString().ToLower().Equals(busca.ToLower()) || w.Descricao.ToLower().Contains(busca.ToLower()));
            }

            // With no match, a new Item is used, whose Handle keeps its default value.
            Item entity = query.FirstOrDefault();
            if (entity == null)
            {
                entity = new Item();
            }

            Pessoa pessoa = businessLayerPessoa.Consultar(c => c.Handle == handlePessoa).FirstOrDefault();
            TipoPedido tipoPedido = businessLayerTipoPedido.Consultar(c => c.Handle == handleTipoPedido).FirstOrDefault();

            // Reloads the item by handle for the per-customer price; getPrecoItemPorPessoa returns
            // 0 when this is null.
            Item item = businessLayer.Consultar(c => c.Handle == entity.Handle).FirstOrDefault();
            // Exceptions are selected by the handleGrupo2 sent in the request, not the found
            // item's group, or by the found item's handle.
            var excecoes = businessLayerGrupo2Excecao.Consultar(c => c.HandleGrupo2 == handleGrupo2 || c.HandleItem == entity.Handle && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas)).ToList();
            // Shapes exceptions as Value/Id/Display; Total in the response counts these
            // exceptions, not items.
            var excecaoesLookup = excecoes.Select(s => new
            {
                Value = s.Handle,
                Id = s.Handle.ToString(),
                Display = s.Lookup
            });

            // Same price order as LookProduto: the per-customer price first, then the general
            // function with the requested handleTabela when the result is 0 or less.
            var preco = 0.00M;
            if (tipoPedido != null && tipoPedido.UtilizaPrecoPessoa == true && pessoa != null)
            {
                preco = getPrecoItemPorPessoa(pessoa, item);
            }
            if (preco <= 0)
            {
                var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, entity.Handle, handleTabela, 1));
                preco = itemVlr.FirstOrDefault().Valor;
            }


            // The price is written to the search result entity, which is the object returned.
            entity.PrecoValor = preco;

            return Json(new { Entity = entity, Excecoes = excecaoesLookup, Total = excecaoesLookup.Count() });
        }

        /// <summary>
        /// Lists items of the branch and platform whose HandleGrupo1 text equals busca, together
        /// with the distinct non-null Grupo2 values of those items. Prices here are the stored
        /// PrecoValor; no price function is called.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookProdutoGrupo1(string busca = "")
        {
            var query = businessLayer.Consultar(c => c.Handle > 0);
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));
            Filial filial = businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();

            if (!String.IsNullOrEmpty(busca))
            {
                query = query.Where
                    (
                        w =>
                        w.HandleGrupo1.ToString().Equals(busca.ToLower())
                    );
            }

            // Not materialized with ToList, so the in-memory projection runs again each time it is
            // enumerated (once by Count, once by serialization).
            var itens = query.ToList().Select(s =>
            {
                var produtos = new ItemDto()
                {
                    Handle = s.Handle,
                    Value = s.Handle.ToString(),
                    Display = s.Lookup,
                    Codigo = s.Codigo,
                    Descricao = String.IsNullOrEmpty(s.Descricao) ? "" : s.Descricao,
                    Complemento = String.IsNullOrEmpty(s.Complemento) ? "" : s.Complemento,
                    PrecoValor = s.PrecoValor ?? 0,
                    SowZalneren = s.SowZalneren
                };

                return produtos;
            });

            // Reuses the filtered query, so the Grupo2 list covers only items that passed the same
            // branch, platform and Grupo1 filters.
            var grupo2s = query.Where(w => w.Grupo2 != null).Select(s => s.Grupo2).Distinct().ToList();
            var grupo2sLookup = grupo2s.Select(s => new
            {
                Value = s.Handle,
                Id = s.Handle.ToString(),
                Display = s.Lookup
            });

            return Json(new { Grupo2s = grupo2sLookup, TotalGrupo2s = grupo2sLookup.Count(), Items = itens, Total = itens.Count() });
        }

        /// <summary>
        /// Handle 0 returns Sucesso false. Otherwise returns two lists: items of the Grupo2 (by
        /// platform only, with no branch filter) and the distinct Grupo3 rows used by items of the
        /// user's branch in that Grupo2.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult GetItensGrupo3ByHandleGrupo2(int handleGrupo2 = 0)
        {
            if (handleGrupo2 == 0)
                return Json(new { Sucesso = false, Mensagem = "" });

            var itensGrupo3 = businessLayer.JsonLookup(c => c.HandleGrupo2 == handleGrupo2 && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            // Raw SQL joins items to their Grupo3 and keeps distinct groups; the two Plataforma
            // values are literals in the SQL rather than enum members.
            var itensGrupo3Lista = businessLayer.JsonLookupSql<Grupo3>(
                String.Format(@"SELECT DISTINCT gr3.*
                                FROM Item ite
                                INNER JOIN Grupo3 gr3 ON gr3.Handle = ite.HandleGrupo3
                                WHERE ite.HandleFilial = {0}
                                AND ite.HandleGrupo2 = {1}
                                AND (ite.Plataforma = 4 OR ite.Plataforma = 3)",
                                GlobalAcesso.UsuarioLogado.HandleFilial, 
                                handleGrupo2));

            return Json(new { Sucesso = true, Mensagem = "", GrupoItens = itensGrupo3, GrupoItensLista = itensGrupo3Lista });
        }

        /// <summary>
        /// Returns a lookup string of branch items filtered by whichever of Grupo2 and Grupo3 is
        /// non-zero; both zero returns Sucesso false. Example: (5, 0) filters by Grupo2 5 only,
        /// while (5, 7) needs both.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult GetItensByHandleGrupo2e3(int handleGrupo2 = 0, int handleGrupo3 = 0)
        {
            if (handleGrupo2 == 0 && handleGrupo3 == 0)
                return Json(new { Sucesso = false, Mensagem = "" });

            var query = "";

            if (handleGrupo2 != 0 && handleGrupo3 != 0)
            {
                query = businessLayer.JsonLookup(c => c.HandleGrupo2 == handleGrupo2 && c.HandleGrupo3 == handleGrupo3
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }
            else if (handleGrupo2 != 0 && handleGrupo3 == 0)
            {
                query = businessLayer.JsonLookup(c => c.HandleGrupo2 == handleGrupo2
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }
            else if (handleGrupo2 == 0 && handleGrupo3 != 0)
            {
                query = businessLayer.JsonLookup(c => c.HandleGrupo3 == handleGrupo3
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }

            return Json(new { Sucesso = true, Mensagem = "", Items = query });
        }

        /// <summary>
        /// Like GetItensByHandleGrupo2e3, but both zero returns every item of the branch and
        /// platform. The extra handle &gt; 0 conditions make a negative handle return nothing; for
        /// example, (-1, 0) takes the second branch, where handleGrupo1 &gt; 0 is false for every
        /// row.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult GetItensByHandleGrupo1e2(int handleGrupo1 = 0, int handleGrupo2 = 0)
        {
            string query = null;

            if (handleGrupo1 != 0 && handleGrupo2 != 0)
            {
                query = businessLayer.JsonLookup(c => handleGrupo1 > 0 && c.HandleGrupo1 == handleGrupo1 && handleGrupo2 > 0 && c.HandleGrupo2 == handleGrupo2
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }
            else if (handleGrupo1 != 0 && handleGrupo2 == 0)
            {
                query = businessLayer.JsonLookup(c => handleGrupo1 > 0 && c.HandleGrupo1 == handleGrupo1
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }
            else if (handleGrupo1 == 0 && handleGrupo2 != 0)
            {
                query = businessLayer.JsonLookup(c => handleGrupo2 > 0 && c.HandleGrupo2 == handleGrupo2
                && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }
            else if (handleGrupo1 == 0 && handleGrupo2 == 0)
            {
                query = businessLayer.JsonLookup(c => (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            }

            return Json(new { Sucesso = true, Mensagem = "", Items = query });
        }

        /// <summary>
        /// Lists branch and platform items filtered by the Grupo2 text and, unless busca is empty
        /// or "0", by the Grupo3 text. Each item is then priced with the branch's own price table,
        /// one SQL call per item.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookProdutoGrupo3(string busca = "", string handleGrupo2 = "", long handleTabela = 0)
        {
            var query = businessLayer.Consultar(c => c.Handle > 0);
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));
            Filial filial = businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();

            if (!String.IsNullOrEmpty(handleGrupo2))
            {
                query = query.Where
                    (
                        w =>
                        w.HandleGrupo2.ToString().Equals(handleGrupo2.ToLower())
                    );
            }

            // "0" is treated like an empty value, so a select box's zero option means no Grupo3
            // filter.
            if (!String.IsNullOrEmpty(busca) && busca != "0")
            {
                query = query.Where
                    (
                        w =>
                        w.HandleGrupo3.ToString().Equals(busca.ToLower())
                    );
            }

            var itens = query.ToList().Select(s =>
            {
                var produtos = new ItemDto()
                {
                    Handle = s.Handle,
                    Value = s.Handle.ToString(),
                    Display = s.Lookup,
                    Codigo = s.Codigo,
                    Descricao = String.IsNullOrEmpty(s.Descricao) ? "" : s.Descricao,
                    Complemento = String.IsNullOrEmpty(s.Complemento) ? "" : s.Complemento,
                    PrecoValor = s.PrecoValor ?? 0,
                    SowZalneren = s.SowZalneren
                };

                return produtos;
            }).ToList();

            var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
            foreach (var item in itens)
            {
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, item.Handle, filial.HandleTabela, 1));
                item.PrecoValor = itemVlr.FirstOrDefault().Valor;
            }

            return Json(new { Items = itens, Total = itens.Count() });
        }

        /// <summary>
        /// Builds an exception for an item with its text and price. An empty busca takes the first
        /// exception of the branch and platform, and no match gives a new Grupo2Excecao with Handle
        /// 0.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupExcecaoCopia(string busca = "", long handleExcecao = 0, long handleItem = 0, long handleTipoPedido = 0, long handlePessoa = 0, long handleTabela = 0)
        {
            var query = businessLayerGrupo2Excecao.Consultar(c => c.Handle > 0);
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));
            if (!String.IsNullOrEmpty(busca))
            {
                query = query.Where(w => w.Handle.ToString().Equals(busca.ToLower()));
            }

            Grupo2Excecao excecao = query.FirstOrDefault();
            if (excecao == null)
            {
                excecao = new Grupo2Excecao();
            }

            Pessoa pessoa = businessLayerPessoa.Consultar(c => c.Handle == handlePessoa).FirstOrDefault();
            TipoPedido tipoPedido = businessLayerTipoPedido.Consultar(c => c.Handle == handleTipoPedido).FirstOrDefault();

            Item item = businessLayer.Consultar(c => c.Handle == handleItem).FirstOrDefault();
            // Text rules: no item gives ""; a new exception gives the item's Complemento;
            // otherwise the Complemento is followed by a space and the exception text, for example
            // "Grande" + " " + "sem cebola".
            if (item == null)
            {
                excecao.Excecao = "";
            }
            else if (excecao.Handle == 0)
            {
                excecao.Excecao = item.Complemento;
            }
            else
            {
                excecao.Excecao = item.Complemento + " " + (excecao.Excecao == null ? "" : excecao.Excecao);
            }

            // Same price order as LookProduto, except that the general function is skipped when no
            // item was found, which leaves the price at 0.
            decimal preco = 0;
            if (tipoPedido != null && tipoPedido.UtilizaPrecoPessoa == true && pessoa != null)
            {
                preco = getPrecoItemPorPessoa(pessoa, item);
            }

            if (preco <= 0 && item != null)
            {
                var queryItemGeral = @"SELECT dbo._CalcPrecoItemGeral({0}, {1}, {2}, 4) AS Valor";
                var itemVlr = businessLayer.ConsultarSql<RetornoDto>(String.Format(queryItemGeral, item.Handle, handleTabela, 1));
                preco = itemVlr.FirstOrDefault().Valor;
            }

            // A null Valor means the exception costs the base price. Otherwise Valor is a
            // percentage added to the price and rounded to 2 decimals (decimal.Round's default
            // midpoint rule). Example: price 20.00 and Valor 10 give 2.00, so 22.00; a negative
            // Valor lowers the price.
            if (excecao.Valor == null)
            {
                excecao.Valor = preco;
            }
            else
            {
                decimal valor = decimal.Round((preco * excecao.Valor.Value / 100), 2);
                excecao.Valor = preco + valor;
            }

            return Json(new
            {
                Entity = excecao
            });
        }

        /// <summary>
        /// Returns the customer's specific price for the item from PessoasItens, or 0 when item is
        /// null or no row exists. Only rows with this area's exact platform value count, not Ambas.
        /// Callers read 0 or less as a signal to fall back to the general price, and they pass a
        /// non-null pessoa.
        /// </summary>
        public decimal getPrecoItemPorPessoa(Pessoa pessoa, Item item)
        {
            if (item != null)
            {
                PessoasItens pessoasItens = businessLayerPessoasItens.Consultar(c => c.PessoaHandle == pessoa.Handle && c.ItemHandle == item.Handle && c.Plataforma == PlataformaEnum.SowZalneren).FirstOrDefault();
                if (pessoasItens == null)
                    return 0;

                return pessoasItens.Preco;
            }
            return 0;
        }

        /// <summary>
        /// Finds the customer's most recent order line for the item in the user's branch, taken as
        /// the highest PedidoItem handle, through the Pedido navigation. Returns its ItemValor when
        /// above 0, otherwise 0.
        /// </summary>
        public decimal ItensPorCliente(long item, long pessoa)
        {
            PedidoItem pedidoItem = businessLayerPedidoItem.Consultar(c => c.HandleItem == item && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && c.Pedido.HandlePessoa == pessoa).OrderByDescending(o => o.Handle).FirstOrDefault();
            if (pedidoItem != null && pedidoItem.ItemValor > 0)
            {
                return pedidoItem.ItemValor ?? 0;
            }

            return 0;
        }
    }
}
