/*
 * Serves the admin screens for orders on the SowZalneren platform: a filtered list, a detail page
 * with its items, a PDF print and an email send. Index and Details query the injected business
 * layers and scope results to the logged-in user's branch, read from GlobalAcesso.UsuarioLogado.
 * Imprimir and Email pass the order id to BusinessNota and turn its result into a PDF response, or
 * into a flash message and a redirect. Index and Details call GerarBreadcrumb before rendering so
 * the view has a navigation trail.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System.IO;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.PedidosTodos;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    /// <summary>
    /// Every action needs an authenticated user, and each action also limits access by role through
    /// Security.AuthorizeFilter.
    /// </summary>
    [Authorize]
    public class PedidoTodosController : BaseController<Pedido>
    {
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
        private readonly BusinessNota _businessNota;
        /// <summary>
        /// The order business layer goes to the base controller, and each other business layer is
        /// kept in its own field for the actions below.
        /// </summary>
        public PedidoTodosController(BusinessLayerModel<Pedido> businessLayer, BusinessLayerModel<Filial> businessLayerFilial, BusinessLayerModel<TipoPedido> businessLayerTipoPedido,
                                     BusinessLayerModel<Condicao> businessLayerCondicao, BusinessLayerModel<Item> businessLayerItem, BusinessLayerModel<Unidade> businessLayerUnidade,
                                     BusinessLayerModel<PedidoItem> businessLayerPedidoItem, BusinessLayerModel<PedidoItemExcecao> businessLayerPedidoItemExcecao,
                                     BusinessLayerModel<Grupo1> businessLayerGrupos1, BusinessLayerModel<Grupo2> businessLayerGrupos2, BusinessLayerModel<Grupo3> businessLayerGrupos3,
                                     BusinessLayerModel<Pessoa> businessLayerPessoa, BusinessLayerModel<Tabela> businessLayerTabela, BusinessLayerModel<Grupo2Excecao> businessLayerGrupo2Excecao,
                                     BusinessLayerModel<Usuario> businessLayerUsuario, BusinessNota businessNota) : base(businessLayer)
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
            // Setting the title here makes "Pedidos" the label of the root breadcrumb node that
            // GerarBreadcrumb adds.
            ViewBag.Title = "Pedidos";
        }

        /// <summary>
        /// Always adds the root node linking to the Pedido Index. When an order is given, it adds a
        /// node labelled with the order's ToString that links to Details by Handle. When
        /// ultimoNivel is given, it adds a final unlinked node.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Pedido entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Pedido");
            if (entidade != null)
            {
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Pedido", new { id = entidade.Handle });
            }
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }


        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Index(IndexFilterViewModel filtro, RotaCadastroEnum? rota, int? origem)
        {
            var usuario = _businessLayerUsuario.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.UsuarioId).FirstOrDefault();

            // The base query keeps orders with a positive Handle that belong to the SowZalneren
            // platform.
            var sFilter = businessLayer.Consultar(c => c.Handle > 0 && c.Plataforma == PlataformaEnum.SowZalneren);
            // Orders whose HandleUsuario is the logged-in user are left out of this list.
            sFilter = sFilter.Where(w => w.HandleUsuario != GlobalAcesso.UsuarioLogado.UsuarioId);
            // Only orders of the logged-in user's branch are shown.
            sFilter = sFilter.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);

            // The date filter compares Data for exact equality with the chosen value, and it
            // applies only when a date was sent.
            if (filtro.DataDigitacao.HasValue) sFilter = sFilter.Where(w => w.Data == filtro.DataDigitacao.Value);
            if (filtro.NumeroPedido.HasValue) sFilter = sFilter.Where(w => w.Numero == filtro.NumeroPedido);



            // All matching orders go to the view with no paging. The filter is passed back so the
            // form keeps the values the user entered.
            var viewModel = new IndexViewModel()
            {
                Resultado = sFilter.ToList(),
                Filtro = filtro
            };

            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            // The lookup also requires the user's branch. An id that belongs to another branch
            // therefore returns 404, the same as an id that does not exist.
            var entidade = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();
            if (entidade == null)
                return HttpNotFound();
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Origem = origem,
            };
            // The order's items are loaded by a separate query on HandlePedido.
            viewModel.Itens = _businessLayerPedidoItem.Consultar(c => c.HandlePedido == id).ToList();
            // The trail here is Pedidos, then the order, then "Consultar Registro".
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
            return View(viewModel);
        }
        
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Imprimir(int id)
        {
            // BusinessNota returns a result with IsValid, Msg and Data. On failure the message is
            // flashed and the user goes back to the order's Details page.
            var retApi = _businessNota.Imprimir(id);
            if (!retApi.IsValid)
            {
                this.ShowMessage(MessageType.Error, retApi.Msg);

                return this.RedirectToAction("Details", new { id = id});
            }

            // On success Data is cast to string and read as a file path on the server. Its bytes
            // are returned as a PDF.
            var fileData = System.IO.File.ReadAllBytes((string)retApi.Data);
            var mimeType = "application/pdf";
            return new FileContentResult(fileData, mimeType);
        }

        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Email(RotaCadastroEnum? rota, int? origem, int id)
        {
            // The outcome of the send is only reported as a flash message, either the returned
            // error or a success text. The action redirects in both cases.
            var retApi = _businessNota.Email(id);
            if (!retApi.IsValid)
            {
                this.ShowMessage(MessageType.Error, retApi.Msg);
            }
            else
            {
                this.ShowMessage(MessageType.Success, "Email enviado com suecesso.");
            }
            
            // When rota was sent, the user returns to this order's Details with rota and origem
            // kept. Otherwise they go to Index.
            if(rota.HasValue)
                return this.RedirectToAction("Details", new { rota = rota, origem = origem, id = id });
            
            return this.RedirectToAction("Index", new { rota = rota, origem = origem });
        }

    }
}
