/*
 * Serves the order (Pedido) screens of the SowZalneren area: a filtered list, create, edit,
 * duplicate, details, delete, PDF print, e-mail and a JSON lookup. Every query is scoped to the
 * logged-in user's branch through GlobalAcesso.UsuarioLogado, and most also to the SowZalneren or
 * Ambas platform. Reads go through the BusinessLayerModel<T> instances (Consultar for rows, Lookup
 * for select lists). Writes, printing and e-mail go through BusinessNota. The GET form actions
 * build a view model whose lists depend on the branch's item layout. The matching POST actions
 * (CreateJson, EditJson, DeleteJson) answer with a RetornoApi serialized as JSON. Validation for
 * create is kept in two helper methods that build RetornoApi results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pedidos;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Collections;
using System.IO;
using Newtonsoft.Json;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    /// <summary>
    /// Controller for Pedido records, open only to authenticated users, with per-action role lists.
    /// It relies on the base controller for the main businessLayer plus Breadcrumb and ShowMessage,
    /// and on one business-layer instance per related entity for lookups and child rows.
    /// </summary>
    [Authorize]
    public class PedidoController : BaseController<Pedido>
    {
        /// <summary>
        /// Business layers for the related entities, all supplied by the constructor. They are used
        /// to fill select lists, load items and their exceptions, and read the logged-in user's
        /// defaults and the branch settings.
        /// </summary>
        private readonly BusinessLayerModel<Filial> _businessLayerFilial;
        private readonly BusinessLayerModel<TipoPedido> _businessLayerTipoPedido;
        private readonly BusinessLayerModel<Condicao> _businessLayerCondicao;
        private readonly BusinessLayerModel<Item> _businessLayerItem;
        private readonly BusinessLayerModel<Unidade> _businessLayerUnidade;
        private readonly BusinessLayerModel<PedidoItem> _businessLayerPedidoItem;
        private readonly BusinessLayerModel<PedidoItemExcecao> _businessLayerPedidoItemExcecao;
        private readonly BusinessLayerModel<Grupo1> _businessLayerGrupos1;
        private readonly BusinessLayerModel<Grupo2> _businessLayerGrupos2;
        private readonly BusinessLayerModel<Grupo3> _businessLayerGrupos3;
        private readonly BusinessLayerModel<Pessoa> _businessLayerPessoa;
        private readonly BusinessLayerModel<Tabela> _businessLayerTabela;
        private readonly BusinessLayerModel<Grupo2Excecao> _businessLayerGrupo2Excecao;
        private readonly BusinessLayerModel<Usuario> _businessLayerUsuario;
        /// <summary>
        /// Handles the write side of an order (Insert, Edit and Delete of the header together with
        /// its items), plus Imprimir and Email. Every result is a RetornoApi that the actions pass
        /// on.
        /// </summary>
        private readonly BusinessNota _businessNota;



        /// <summary>
        /// Receives every dependency by injection and stores it in the readonly fields. The Pedido
        /// business layer goes both to the base constructor and to the inherited businessLayer
        /// field.
        /// </summary>
        public PedidoController(BusinessLayerModel<Pedido> businessLayer
                                        ,
                                 BusinessLayerModel<Filial> businessLayerFilial
                                        ,
                                 BusinessLayerModel<TipoPedido> businessLayerTipoPedido
                                        ,
                                 BusinessLayerModel<Condicao> businessLayerCondicao
                                        ,
                                 BusinessLayerModel<Item> businessLayerItem
                                        ,
                                 BusinessLayerModel<Unidade> businessLayerUnidade
                                        ,
                                 BusinessLayerModel<PedidoItem> businessLayerPedidoItem
                                 ,
                                 BusinessLayerModel<PedidoItemExcecao> businessLayerPedidoItemExcecao
                                 ,
                                 BusinessLayerModel<Grupo1> businessLayerGrupos1
                                 ,
                                 BusinessLayerModel<Grupo2> businessLayerGrupos2
                                 ,
                                 BusinessLayerModel<Grupo3> businessLayerGrupos3
                                 ,
                                 BusinessLayerModel<Pessoa> businessLayerPessoa
                                 ,
                                 BusinessLayerModel<Tabela> businessLayerTabela
                                 ,
                                 BusinessLayerModel<Grupo2Excecao> businessLayerGrupo2Excecao
                                 ,
                                 BusinessLayerModel<Usuario> businessLayerUsuario
                                        ,
                                 BusinessNota businessNota
            )
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            _businessLayerFilial = businessLayerFilial;
            _businessLayerTipoPedido = businessLayerTipoPedido;
            _businessLayerCondicao = businessLayerCondicao;
            _businessLayerItem = businessLayerItem;
            _businessLayerUnidade = businessLayerUnidade;
            _businessLayerPedidoItem = businessLayerPedidoItem;
            _businessLayerPedidoItemExcecao = businessLayerPedidoItemExcecao;
            _businessLayerGrupos1 = businessLayerGrupos1;
            _businessLayerGrupos2 = businessLayerGrupos2;
            _businessLayerGrupos3 = businessLayerGrupos3;
            _businessLayerPessoa = businessLayerPessoa;
            _businessLayerTabela = businessLayerTabela;
            _businessLayerGrupo2Excecao = businessLayerGrupo2Excecao;
            _businessLayerUsuario = businessLayerUsuario;
            _businessNota = businessNota;

            // Set here so that every action already has the title when GerarBreadcrumb uses it as
            // the label of the root node.
            ViewBag.Title = "Pedidos";
        }

        /// <summary>
        /// Builds the breadcrumb trail in up to three steps: the list page, then the order itself
        /// when one is given, then a final text node. The rota and origem parameters are accepted
        /// but do not affect the trail.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Pedido entidade = null, string ultimoNivel = null)
        {
            // The root node always points to Index, labelled with the title set in the
            // constructor.
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Pedido");

            if (entidade != null)
            {
                // Uses the order's ToString() as the label and links to Details with the order's
                // Handle as the id route value.
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Pedido",
                                   new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
            {
                // The closing node carries only text, such as "Novo Registro" or "Alterar
                // Registro", and has no link.
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

       
        /// <summary>
        /// Lists orders of the SowZalneren platform that belong to both the logged-in user and the
        /// user's branch. Optional filters on the IndexFilterViewModel are added one by one, and
        /// only the newest 250 rows are shown.
        /// </summary>
        [HttpGet]      
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(IndexFilterViewModel filtro, RotaCadastroEnum? rota, int? origem)
        {
            var usuarioLogado = _businessLayerUsuario
                .Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.UsuarioId).FirstOrDefault();

            // Handle > 0 leaves out rows that have no real key. Every later filter narrows this
            // same query.
            var list = businessLayer.Consultar(c => c.Handle > 0 && c.Plataforma == PlataformaEnum.SowZalneren);
            // Both of these filters come from the session rather than from the form, so a user
            // sees only their own orders in their current branch.
            list = list.Where(w => w.HandleUsuario == GlobalAcesso.UsuarioLogado.UsuarioId);
            list = list.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            // The date filter compares against Data with exact equality, so it matches the whole
            // stored value.
            if (filtro.DataDigitacao != null)
            {
                list = list.Where(w => w.Data == filtro.DataDigitacao.Value);
            }

            if (filtro.NumeroPedido != null)
            {
                list = list.Where(w => w.Numero == filtro.NumeroPedido.Value);
            }


            // The Pessoa filter is applied only when the text is not null and not empty. It
            // matches by Contains on the person's name.
            if (filtro.Pessoa != null && filtro.Pessoa.Length > 0)
            {
                list = list.Where(w => w.Pessoa.Nome.Contains(filtro.Pessoa.ToString()));
            }

            if (filtro.Vendedor != null && filtro.Vendedor.Length > 0)
            {
                // Both the seller name and the filter text are upper-cased before the Contains
                // test, so typing "ana" also finds "Ana".
                list = list.Where(w => w.Vendedor.Nome.ToUpper().Contains(filtro.Vendedor.ToUpper()));
            }

            // Situacao is filtered only when it is set and its text form is not empty.
            if (filtro.Situacao != null &&  filtro.Situacao.ToString().Length > 0 )
            {
                list = list.Where(w => w.Situacao == filtro.Situacao);
            }



            // The count is taken before the cut to 250, so the warning appears whenever the
            // filters match more rows than the page will show.
            if (list.Count() > 250)
            {
                this.ShowMessage(MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.");
            }

            // Sorting by Handle in descending order puts the most recent orders first. Take(250)
            // keeps the size of the page bounded.
            var indexViewModel = new IndexViewModel
            {
                Resultado = list.OrderByDescending(o=>o.Handle).Take(250).ToList(),
                Filtro = filtro
            };

            GerarBreadcrumb(rota, origem);

            return View(indexViewModel);
        }

        

        /// <summary>
        /// Prepares a blank order form. The branch's settings supply the defaults, the logged-in
        /// user's default order type supplies the type and price table, and the number is the next
        /// one for the branch.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(RotaCadastroEnum? rota, int? origem)
        {
            // The branch row supplies the delivery lead time, the item-screen layout and the price
            // and quantity options used below.
            var filial = _businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial)
                .FirstOrDefault();

            var lista = businessLayer.Consultar(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            // Finds the highest order number already used in the branch. The new order takes that
            // number plus one, so a highest number of 41 gives 42, and it takes 0 when the maximum
            // is null.
            var maior = lista.Select(s => new { s.Numero }).Max(m => m.Numero);
            var usuarioLogado = _businessLayerUsuario
                .Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.UsuarioId).FirstOrDefault();

            // The dates use the business layer's clock, truncated to the day. DataEntrega adds
            // DiasPrevisaoEntrega only when it is positive, so a value of 3 gives three days ahead
            // and 0 or a negative value gives today. The related objects start empty and all money
            // fields start at zero.
            var viewModel = new CreateViewModel
            {
                Entidade = new Pedido
                {
                    Data = businessLayer.GetDataHora().Date,
                    DataDigitacao = businessLayer.GetDataHora().Date,
                    DataEntrega = businessLayer.GetDataHora().Date.AddDays((filial.DiasPrevisaoEntrega > 0 ? filial.DiasPrevisaoEntrega : 0)),
                    Numero = (maior == null) ? 0 : maior + 1,
                    TipoPedido = new TipoPedido(),
                    Pessoa = new Pessoa(),
                    Condicao = new Condicao(),
                    Vendedor = new Usuario(),
                    TabelaPreco = new Tabela(),
                    TotalItens = Convert.ToDecimal(0),
                    TotalDesconto = Convert.ToDecimal(0),
                    ValorFrete = Convert.ToDecimal(0),
                    Total = Convert.ToDecimal(0),
                    ValorTroco = Convert.ToDecimal(0),
                },
                PedidoItem = new PedidoItem()
                {
                    Item = new Item(),
                    Unidade = new Unidade()
                },
                ListaTipoPedido = new List<SelectListItem>(),
                ListaTabela = new List<SelectListItem>(),
                ListaPessoa = new List<SelectListItem>(),
                ListaCondicaoPagamento = new List<SelectListItem>(),
                ListaGrupos1 = new List<SelectListItem>(),
                ListaGrupos2 = new List<SelectListItem>(),
                ListaGrupos3 = new List<SelectListItem>(),
                ListaItens = new List<SelectListItem>(),
                ListaExcecoes = new List<SelectListItem>(),
                ListaUnidades = new List<SelectListItem>(),
                MostrarExcecoes = filial.MostarExcecaoPedidoVenda,
                LayoutTelaItensSowZalneren = filial.LayoutTelaItensSowZalneren ?? LayoutTelaItensEnum.PorGrupo2,
                PermiteDigitacaoPreco = filial.PermiteDigitacaoPreco,
                QuantidadeInteira = filial.QuantidadeInteira
            };

            
            // Lookup builds a select list from the rows that match the predicate. The same
            // predicate, branch plus the SowZalneren or Ambas platform, is used for each list that
            // follows.
            viewModel.ListaTipoPedido = _businessLayerTipoPedido.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            // Preselects the order type configured on the logged-in user, or 0 when the user has
            // none. The validation helpers treat 0 as "not filled in".
            viewModel.Entidade.HandleTipoPedido = (long?) (usuarioLogado.TipoPedido == null ? 0  : usuarioLogado.TipoPedido.Handle);
            viewModel.ListaTabela = _businessLayerTabela.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            // The price table comes from the user's default order type, and falls back to 0 when
            // either the order type or its table is missing.
            viewModel.Entidade.HandleTabela = (long?) (usuarioLogado.TipoPedido == null || usuarioLogado.TipoPedido.TabelaPreco == null ? 0  : usuarioLogado.TipoPedido.TabelaPreco.Handle);
            viewModel.PrimeiroPedido = (long?) 0;

            // Customers are restricted to the branch and platform, and further to those assigned
            // to the logged-in user or not assigned to any user.
            viewModel.ListaPessoa = _businessLayerPessoa.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && (c.HandleUsuario == GlobalAcesso.UsuarioLogado.UsuarioId || c.HandleUsuario == null || string.IsNullOrEmpty(c.HandleUsuario.Value.ToString())), "");
            viewModel.ListaCondicaoPagamento = _businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            viewModel.ListaUnidades = _businessLayerUnidade.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");

            // The branch layout decides which cascading lists are loaded. PorGrupo1 loads the
            // group 1, group 2 and item lists, PorGrupo2 loads only group 2, and Agrupado loads
            // only items. When the stored layout is null, the view model shows PorGrupo2, but
            // these tests fail, so the lists stay empty.
            if (filial.LayoutTelaItensSowZalneren != null && filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1)
            {
                viewModel.ListaGrupos1 = _businessLayerGrupos1.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            // Group 2 is needed both for the PorGrupo2 layout and as the second level of
            // PorGrupo1.
            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo2 || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                viewModel.ListaGrupos2 = _businessLayerGrupos2.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            // The flat item list serves the Agrupado layout and the last level of PorGrupo1.
            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.Agrupado || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                viewModel.ListaItens = _businessLayerItem.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }
            
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }



        /// <summary>
        /// Receives the order header and its items as a posted CreateViewModel and answers with
        /// JSON, either the RetornoApi from BusinessNota.Insert or a RetornoApi that holds the
        /// model-state errors.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public JsonResult CreateJson(CreateViewModel viewModel)
        {
            validacaoInformacoes(viewModel);

            if (ModelState.IsValid)
            {
                // The branch is always taken from the session, whatever value was posted.
                viewModel.Entidade.HandleFilial = GlobalAcesso.UsuarioLogado.HandleFilial;

                // The header and the item list are passed together, so BusinessNota handles saving
                // both.
                var retorno = _businessNota.Insert(viewModel.Entidade, viewModel.Itens);
                return Json(retorno);
            }

            // Joins the first error message of each invalid field with no separator and trims the
            // ends. For example, "A." and "B." become "A.B.".
            var erros = ModelState.Values.Where(
                w => w.Errors.Any()).Aggregate(
                    string.Empty,
                    (current, erro) => current + erro.Errors[0].ErrorMessage).Trim();

            return Json(new RetornoApi(false, erros));
        }

        /// <summary>
        /// Loads an existing order into the same kind of form as Create. Finalized orders are
        /// refused and sent back to Details with an error message.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var filial = _businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial)
                .FirstOrDefault();

            var pedido = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Orders with Situacao Finalizado cannot be edited. The message is shown after the
            // redirect to the details page.
            if (pedido.Situacao == SituacaoEnum.Finalizado)
            {
                this.ShowMessage(MessageType.Error, "Pedido Finalizado, não será possível fazer a edição!", true);
                return RedirectToAction("Details", new { rota, origem, id = pedido.Handle });
            }
            
            // The branch options (exceptions, layout, price typing, whole quantities) are copied
            // just as in Create, so both screens behave alike.
            var editViewModel = new EditViewModel
            {
                Entidade = pedido,
                PedidoItem = new PedidoItem()
                {
                    Item = new Item(),
                    Unidade = new Unidade()
                },
                ListaTipoPedido = new List<SelectListItem>(),
                ListaTabela = new List<SelectListItem>(),
                ListaPessoa = new List<SelectListItem>(),
                ListaCondicaoPagamento = new List<SelectListItem>(),
                ListaGrupos1 = new List<SelectListItem>(),
                ListaGrupos2 = new List<SelectListItem>(),
                ListaGrupos3 = new List<SelectListItem>(),
                ListaItens = new List<SelectListItem>(),
                ListaExcecoes = new List<SelectListItem>(),
                ListaUnidades = new List<SelectListItem>(),
                MostrarExcecoes = filial.MostarExcecaoPedidoVenda,
                LayoutTelaItensSowZalneren = filial.LayoutTelaItensSowZalneren ?? LayoutTelaItensEnum.PorGrupo2,
                PermiteDigitacaoPreco = filial.PermiteDigitacaoPreco,
                QuantidadeInteira = filial.QuantidadeInteira
            };

            // The item list is kept on the view model, and the same objects are then changed in
            // place in the loop.
            var itens = editViewModel.Itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();
            foreach (var ite in itens)
            {
                var excecao = _businessLayerPedidoItemExcecao
                    .Consultar(c => c.HandlePedidoItem == ite.Handle)
                    .FirstOrDefault();

                // Each item takes the HandleGrupo2Excecao of the first exception row found for it,
                // or 0 when it has none. This lets the form preselect the exception.
                ite.HandleGrupo2Excecao = excecao == null ? 0 : excecao.HandleGrupo2Excecao;
            }

            editViewModel.ListaTipoPedido = _businessLayerTipoPedido.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            editViewModel.ListaTabela = _businessLayerTabela.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            // Removes the first entry that Lookup returned for the price tables. Create keeps this
            // entry.
            editViewModel.ListaTabela.RemoveAt(0);
            editViewModel.ListaPessoa = _businessLayerPessoa.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && (c.HandleUsuario == GlobalAcesso.UsuarioLogado.UsuarioId || c.HandleUsuario == null || string.IsNullOrEmpty(c.HandleUsuario.Value.ToString())), "");
            editViewModel.ListaCondicaoPagamento = _businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            editViewModel.ListaUnidades = _businessLayerUnidade.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");

            // Same layout rules as in Create: PorGrupo1 fills groups 1 and 2 and the items,
            // PorGrupo2 fills only group 2, and Agrupado fills only the items.
            if (filial.LayoutTelaItensSowZalneren != null && filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1)
            {
                editViewModel.ListaGrupos1 = _businessLayerGrupos1.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo2 || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                editViewModel.ListaGrupos2 = _businessLayerGrupos2.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.Agrupado || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                editViewModel.ListaItens = _businessLayerItem.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }
            
            GerarBreadcrumb(rota, origem, pedido, "Alterar Registro");

            return View(editViewModel);
        }

        /// <summary>
        /// Saves an edited order through BusinessNota.Edit when the model state is valid. Otherwise
        /// it returns the joined field errors in a failed RetornoApi.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public JsonResult EditJson(EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // The branch and platform are set here, on the server, so the saved order stays in
                // the user's branch and on SowZalneren whatever the form sent.
                viewModel.Entidade.HandleFilial = GlobalAcesso.UsuarioLogado.HandleFilial;
                viewModel.Entidade.Plataforma = PlataformaEnum.SowZalneren;

                var retorno = _businessNota.Edit(viewModel.Entidade, viewModel.Itens);
                return Json(retorno);
            }

            var erros = ModelState.Values.Where(
                w => w.Errors.Any()).Aggregate(
                    string.Empty,
                    (current, erro) => current + erro.Errors[0].ErrorMessage).Trim();

            return Json(new RetornoApi(false, erros));
        }
        
        /// <summary>
        /// Read-only page for one order with its items. Origem is passed on to the view model so
        /// the page can link back to where it was opened from.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var pedido = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var detailViewModel = new DetailViewModel
            {
                Entidade = pedido,
                Origem = origem
            };

            // The items are loaded separately by HandlePedido instead of being read from the order
            // entity.
            detailViewModel.Itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();
           

            GerarBreadcrumb(rota, origem, pedido, "Consultar Registro");

            return View(detailViewModel);
        }
        

        /// <summary>
        /// Confirmation page for deletion, open only to the Zalneren, Administrador and Gerente
        /// roles. The deletion itself happens in DeleteJson.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente")]
        public ActionResult Delete(RotaCadastroEnum? rota, int? origem, int? id)
        {
            // A missing id returns 400 Bad Request before any lookup is made.
            if (id == null)
                return new HttpStatusCodeResult(System.Net.HttpStatusCode.BadRequest);

            var pedido = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Finalized orders cannot be deleted. The user is sent to Details with the error
            // message.
            if (pedido.Situacao == SituacaoEnum.Finalizado)
            {
                this.ShowMessage(MessageType.Error, "Pedido Finalizado, não será possível fazer a exclusão!", true);
                return RedirectToAction("Details", new { rota, origem, id = pedido.Handle });
            }


            var deleteViewModel = new DeleteViewModel
            {
                Entidade = pedido
            };

            deleteViewModel.Itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();

            GerarBreadcrumb(rota, origem, pedido, "Excluir Registro");

            return View(deleteViewModel);
        }

        /// <summary>
        /// Loads the order and all of its items and gives both to BusinessNota.Delete, whose
        /// RetornoApi is returned unchanged as JSON.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente")]
        public JsonResult DeleteJson(int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // The items are read before the call so that BusinessNota receives the full set that
            // belongs to the order.
            var itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();
            var retorno = _businessNota.Delete(entidade, itens);
            
            return Json(retorno);
        }      
        
        /// <summary>
        /// Asks BusinessNota to produce the order's printout. On success it streams the file as a
        /// PDF. On failure it redirects to Details with the error message.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Imprimir(int id)
        {
            // On success, RetornoApi.Data holds the path of the generated file on the server's
            // disk.
            var retorno = _businessNota.Imprimir(id);
            if (!retorno.IsValid)
            {
                this.ShowMessage(MessageType.Error, retorno.Msg, true);
                return RedirectToAction("Details",new {id = id});
            }

            // The whole file is read into memory and returned inline with the application/pdf
            // content type.
            var bytes = System.IO.File.ReadAllBytes(retorno.Data.ToString());
            var mine = "application/pdf";
            return new FileContentResult(bytes, mine);
        }

        /// <summary>
        /// Sends the order by e-mail through BusinessNota and then redirects, showing either the
        /// returned error message or a success message.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Email(RotaCadastroEnum? rota, int? origem, int id)
        {
            var retorno = _businessNota.Email(id);
            if (!retorno.IsValid)
            {
                this.ShowMessage(MessageType.Error, retorno.Msg, true);
            } else {
                this.ShowMessage(MessageType.Success, "Email enviado com suecesso.", true);
            }

            // When a rota is present, the user goes back to the order's Details. Otherwise the
            // user returns to the list.
            if (rota.HasValue)
            {
                return RedirectToAction("Details", new { rota, origem, id });
            } else {
                return RedirectToAction("Index", new { rota, origem });
            }
        }
        /// <summary>
        /// Opens a form prefilled with an existing order and its items, for use as the basis of a
        /// new one. The status is reset to Orcamento and the delivery date is recalculated from
        /// today.
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Duplicar(RotaCadastroEnum? rota, int? origem, int id)
        {
            var filial = _businessLayerFilial.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.HandleFilial)
               .FirstOrDefault();

            var pedido = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Resetting to Orcamento means a finalized order can be duplicated even though it
            // cannot be edited.
            pedido.Situacao = SituacaoEnum.Orcamento;
            // Uses the same delivery rule as Create: today plus DiasPrevisaoEntrega when it is
            // positive, otherwise today.
            pedido.DataEntrega = businessLayer.GetDataHora().Date.AddDays((filial.DiasPrevisaoEntrega > 0 ? filial.DiasPrevisaoEntrega : 0));

            var editViewModel = new EditViewModel
            {
                Entidade = pedido,
                PedidoItem = new PedidoItem()
                {
                    Item = new Item(),
                    Unidade = new Unidade()
                },
                ListaTipoPedido = new List<SelectListItem>(),
                ListaTabela = new List<SelectListItem>(),
                ListaPessoa = new List<SelectListItem>(),
                ListaCondicaoPagamento = new List<SelectListItem>(),
                ListaGrupos1 = new List<SelectListItem>(),
                ListaGrupos2 = new List<SelectListItem>(),
                ListaGrupos3 = new List<SelectListItem>(),
                ListaItens = new List<SelectListItem>(),
                ListaExcecoes = new List<SelectListItem>(),
                ListaUnidades = new List<SelectListItem>(),
                MostrarExcecoes = filial.MostarExcecaoPedidoVenda,
                LayoutTelaItensSowZalneren = filial.LayoutTelaItensSowZalneren ?? LayoutTelaItensEnum.PorGrupo2,
                PermiteDigitacaoPreco = filial.PermiteDigitacaoPreco,
                QuantidadeInteira = filial.QuantidadeInteira
            };

            // The items and their exception handles are loaded exactly as in Edit, so the
            // duplicate starts with the same lines.
            var itens = editViewModel.Itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();
            foreach (var ite in itens)
            {
                var excecao = _businessLayerPedidoItemExcecao
                    .Consultar(c => c.HandlePedidoItem == ite.Handle)
                    .FirstOrDefault();

                ite.HandleGrupo2Excecao = excecao == null ? 0 : excecao.HandleGrupo2Excecao;
            }

            editViewModel.ListaTipoPedido = _businessLayerTipoPedido.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            editViewModel.ListaTabela = _businessLayerTabela.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            // As in Edit, the first entry of the price-table list is removed.
            editViewModel.ListaTabela.RemoveAt(0);
            editViewModel.ListaPessoa = _businessLayerPessoa.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas) && (c.HandleUsuario == GlobalAcesso.UsuarioLogado.UsuarioId || c.HandleUsuario == null || string.IsNullOrEmpty(c.HandleUsuario.Value.ToString())), "");
            editViewModel.ListaCondicaoPagamento = _businessLayerCondicao.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            editViewModel.ListaUnidades = _businessLayerUnidade.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");

            if (filial.LayoutTelaItensSowZalneren != null && filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1)
            {
                editViewModel.ListaGrupos1 = _businessLayerGrupos1.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo2 || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                editViewModel.ListaGrupos2 = _businessLayerGrupos2.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            if (filial.LayoutTelaItensSowZalneren != null && (filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.Agrupado || filial.LayoutTelaItensSowZalneren == LayoutTelaItensEnum.PorGrupo1))
            {
                editViewModel.ListaItens = _businessLayerItem.Lookup(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas), "");
            }

            GerarBreadcrumb(rota, origem, pedido, "Duplicar Registro");

            return View(editViewModel);
        }
        
        /// <summary>
        /// Search endpoint that returns the orders of the user's branch, optionally filtered by the
        /// text typed by the user, as value/text pairs together with their count.
        /// </summary>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
          var lista = businessLayer.Consultar(c => c.Handle > 0);
          lista = lista.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);

          if (!string.IsNullOrEmpty(busca))
          {
              // Matches either the exact Handle or any order number that contains the text. For
              // example, "12" finds Handle 12 and numbers 12, 112 or 1203.
              lista = lista.Where(w =>
                                  w.Handle.ToString().Equals(busca.ToLower())
                                  || 
                                  w.Numero.ToString().ToLower().Contains(busca.ToLower()));
          }

          // The query is run with ToList first, and then each row is projected to Valor (the
          // Handle as text), Texto (the Lookup property) and Numero.
          var retorno = lista.ToList().Select(s => new {
              Valor = s.Handle.ToString(),
              Texto = s.Lookup,
              Numero = s.Numero,
          });

          // Total counts the projected results, so it always equals the number of items in
          // Resultados.
          return Json(new { Resultados = retorno, Total = retorno.Count() });
        }

        /// <summary>
        /// Reports whether any item handle appears more than once in the list. It returns true at
        /// the first repeat, and false for an empty list.
        /// </summary>
        public bool getItensPedidoRepetidos(IList<PedidoItem> itensPedido) {
            String itensPedidos = "";
            bool hasItemRepetidos = false;
            
            foreach(PedidoItem pedidoItem in itensPedido) {
                // The seen handles are stored as text with a comma after each, and a comma is
                // added in front, so the test looks for ",id,". For handles 5, 15, 5: ",5,15,"
                // does not match ",1,", and the third item matches ",5,". The delimiters stop 5
                // from matching inside 15.
                if(("," + itensPedidos).Contains("," + pedidoItem.HandleItem.ToString() + ",")){
                    return hasItemRepetidos = true;
                }
                itensPedidos = itensPedidos + pedidoItem.HandleItem.ToString()  + ",";
            }

            return hasItemRepetidos;
        }
        /// <summary>
        /// Checks a create request in a fixed order and returns a JsonResult with the first failure
        /// as a RetornoApi. The checks are: required header fields, a non-null item list, a
        /// positive total, the discount limits, repeated items according to the order type's
        /// AcaoRepetirItem, and a blocked customer. When every check passes, it returns success
        /// with "Está tudo ok!".
        /// </summary>
        public JsonResult validacaoInformacoes(CreateViewModel viewModel)
        {
            //Validacoes
            if (viewModel.Entidade.HandleTipoPedido == null || viewModel.Entidade.HandleTipoPedido == 0)
            {
                // A header handle of null or 0 counts as not filled in. This matches the 0 that
                // Create uses as the default.
                return Json(new RetornoApi(false, "Obrigatório o preenchimento do Tipo de Pedido."));
            }
            if (viewModel.Entidade.HandleTabela == null || viewModel.Entidade.HandleTabela == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Tabela de Preço."));
            }
            if (viewModel.Entidade.HandlePessoa == null || viewModel.Entidade.HandlePessoa == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Pessoa."));
            }
            if (viewModel.Entidade.HandleCondicao == null || viewModel.Entidade.HandleCondicao == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Condição."));
            }
            // Only a null list is rejected here. An empty list passes on to the later checks.
            if (viewModel.Itens == null)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento de itens."));
            }

            // A null, zero or negative total is rejected before the discount check.
            if (viewModel.Entidade.Total == null || viewModel.Entidade.Total <= 0)
            {
                return Json(new RetornoApi(false, "Pedido com valor 0 ou negativo não pode ser finalizado, verifique!"));
            }
            // The discount is rejected when the percentage reaches 100, or when the discount
            // amount reaches the item total. With TotalItens 100, a discount of 100 fails and a
            // discount of 99.99 passes.
            if (viewModel.Entidade.DescontoPercentual >= 100 || (viewModel.Entidade.TotalDesconto >= viewModel.Entidade.TotalItens))
            {
                return Json(new RetornoApi(false, "Pedido com valor de desconto maior do que o permitido!"));
            }

            // The repeated-item rule comes from the chosen order type. Avisar returns a failed
            // result marked with a third argument of "Avisa", while Bloquear returns a plain
            // failure.
            if (viewModel.Itens.Count() > 0)
            {
                 var tipoPedido = _businessLayerTipoPedido
                    .Consultar(c => c.Handle == viewModel.Entidade.HandleTipoPedido)
                    .FirstOrDefault();

                if (tipoPedido.AcaoRepetirItem == AcaoRepetirItemEnum.Avisar && getItensPedidoRepetidos(viewModel.Itens))
                {
                    return Json(new RetornoApi(false, "Obrigatório o preenchimento de itens.", "Avisa"));
                }
                else if (tipoPedido.AcaoRepetirItem == AcaoRepetirItemEnum.Bloquear && getItensPedidoRepetidos(viewModel.Itens)) {
                    return Json(new RetornoApi(false, " Não será permitida a repetição de itens no pedido."));
                }
            }
            
            // A customer whose Bloqueado flag is true is refused, and their ObservacaoPessoa is
            // shown between asterisks in the message.
            if (viewModel.Entidade.HandlePessoa > 0 ){
                var pessoa =_businessLayerPessoa
                        .Consultar(c => c.Handle == viewModel.Entidade.HandlePessoa)
                        .FirstOrDefault();

                if (pessoa != null && pessoa.Bloqueado == true) 
                {
                    return Json(new RetornoApi(false, "Pessoa selecionada está bloqueada para lançamento! OBSERVAÇÃO: *" + pessoa.ObservacaoPessoa + "*"));
                }
            }
            
            return Json(new RetornoApi(true, "Está tudo ok!"));
        }

        /// <summary>
        /// Header-only variant of validacaoInformacoes. It checks the order type, price table,
        /// customer and payment condition, and whether the customer is blocked, but does not look
        /// at the items, the total or the discount.
        /// </summary>
        public JsonResult validacaoInformacoesPedido(CreateViewModel viewModel)
        {
            //Validacoes
            if (viewModel.Entidade.HandleTipoPedido == null || viewModel.Entidade.HandleTipoPedido == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento do Tipo de Pedido."));
            }
            if (viewModel.Entidade.HandleTabela == null || viewModel.Entidade.HandleTabela == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Tabela de Preço."));
            }
            if (viewModel.Entidade.HandlePessoa == null || viewModel.Entidade.HandlePessoa == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Pessoa."));
            }
            if (viewModel.Entidade.HandleCondicao == null || viewModel.Entidade.HandleCondicao == 0)
            {
                return Json(new RetornoApi(false, "Obrigatório o preenchimento da Condição."));
            }
            // Past the null and zero check, a positive HandlePessoa causes the customer lookup. A
            // customer that is not found counts as valid.
            if (viewModel.Entidade.HandlePessoa > 0 )
            {
                var pessoa =_businessLayerPessoa
                        .Consultar(c => c.Handle == viewModel.Entidade.HandlePessoa)
                        .FirstOrDefault();

                if (pessoa != null && pessoa.Bloqueado == true) 
                {
                    return Json(new RetornoApi(false, "Pessoa selecionada está bloqueada para lançamento! OBSERVAÇÃO: *" + pessoa.ObservacaoPessoa + "*"));
                }
                // The success result carries the message "Está tudo ok!".
                return Json(new RetornoApi(true, "Está tudo ok!"));
            }
            // Reached only when HandlePessoa is neither null, zero nor positive. It returns a
            // success result with no message.
            return Json(new RetornoApi(true));
        }
    }
}
