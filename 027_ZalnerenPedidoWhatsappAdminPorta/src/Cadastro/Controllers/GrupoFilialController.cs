/*
 * Serves the list, create, edit, details and delete pages for GrupoFilial records through the
 * injected business layer. GET actions load an entity by Handle, wrap it in the matching view
 * model and build a breadcrumb. POST actions validate, call Insert, Update or Delete, and redirect
 * on success; otherwise they show the encoded error and redisplay the form. Index and Details
 * admit the Consulta role, Create and Edit drop it, and Delete is limited to Zalneren,
 * Administrador and Gerente.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoFiliais;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Net;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Authorize requires a signed-in user for every action, and each action's AuthorizeFilter then
    /// narrows the allowed roles.
    /// </summary>
    [Authorize]
    public class GrupoFilialController : BaseController<GrupoFilial>
    {
        public GrupoFilialController(BusinessLayerModel<GrupoFilial> businessLayer) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            // The title set here is reused by GerarBreadcrumb as the text of the first node.
            ViewBag.Title = "Grupo Filial";
        }

        /// <summary>
        /// Builds the trail in a fixed order: the list node always comes first, then a node linking
        /// to Details for the entity's Handle, then a final text node. The last two appear only
        /// when entidade or ultimoNivel is non-null.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, GrupoFilial entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Default", "Index", "GrupoFilial");
            if (entidade != null)
                Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = entidade.Handle });
            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // The Handle > 0 predicate returns every record with a positive handle, and ToList
            // materializes the results before the view renders.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);

            var viewModel = new IndexViewModel()
            {
                Resultado = resultado.ToList()
            };

            GerarBreadcrumb(rota, origem, null);

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(RotaCadastroEnum? rota, int? origem)
        {
            // A fresh GrupoFilial gives the form an empty entity to bind to.
            var viewModel = new CreateViewModel()
            {
                Entidade = new GrupoFilial()
            };

            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(RotaCadastroEnum? rota, int? origem, CreateViewModel viewModel)
        {
            // When validation fails or Insert reports an error, control falls through and
            // redisplays the posted model with its breadcrumb.
            if (ModelState.IsValid)
            {
                RetornoApi retorno = businessLayer.Insert(viewModel.Entidade);
                // The redirect takes its id from the same Entidade object that was passed to
                // Insert.
                if (retorno.IsValid)
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                else
                    this.ShowMessage(MessageType.Error, System.Web.HttpUtility.HtmlEncode(retorno.Msg));
            }

            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault gives null when no record matches, so the view gets a null Entidade
            // and the breadcrumb skips the entity node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                RetornoApi retorno = businessLayer.Update(viewModel.Entidade);
                if (retorno.IsValid)
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                else
                    this.ShowMessage(MessageType.Error, System.Web.HttpUtility.HtmlEncode(retorno.Msg));
            }

            // Unlike the GET, this passes no entity, so a redisplayed edit form shows no entity
            // node in the breadcrumb.
            GerarBreadcrumb(rota, origem, null, "Alterar Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Of the view models built here, only this one also carries rota and origem.
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente")]
        public ActionResult Delete(RotaCadastroEnum? rota, int? origem, int? id)
        {
            // A missing id is rejected with 400 before any query runs.
            if (id == null)
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);

            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new DeleteViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Excluir Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente")]
        public ActionResult Delete(RotaCadastroEnum? rota, int? origem, int id)
        {
            // The record is re-read by id instead of being taken from posted form data, and Delete
            // receives that fetched instance.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            RetornoApi retorno = businessLayer.Delete(entidade);
            // On success the action returns to the list without passing rota or origem.
            if (retorno.IsValid)
                return RedirectToAction("Index");
            else
                this.ShowMessage(MessageType.Error, System.Web.HttpUtility.HtmlEncode(retorno.Msg));

            // On failure the page is rebuilt from the same fetched entity, so the error shows
            // beside it.
            var viewModel = new DeleteViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Excluir Registro");

            return View(viewModel);
        }
    }
}
