/*
 * Handles the admin screens for ItemClassificacao records: listing, viewing, creating, editing and
 * deleting them through the injected business layer. Each GET action reads data, wraps it in a
 * view model specific to that action, builds the breadcrumb trail and renders the view. Each POST
 * action runs only when ModelState is valid, then calls Update, Insert or Delete. On a valid
 * result it redirects; otherwise it shows the returned message and re-renders the posted view
 * model. The breadcrumb is built only on paths that render a view, never on redirects.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Security;

using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;

using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.ItemClassificacaos;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Controllers
{
    #region Using
    #endregion

    /// <summary>
    /// Every action requires an authenticated user, and each AuthorizeFilter narrows access by
    /// role; only Index and Details also admit the Consulta role.
    /// </summary>
    [Authorize]
    public class ItemClassificacaoController : BaseController<ItemClassificacao>
    {
        #region Construtor

        public ItemClassificacaoController(BusinessLayerModel<ItemClassificacao> businessLayer)
            : base(businessLayer)
        {
            // The same instance was already handed to the base constructor, and ViewBag.Title set
            // here becomes the label of the breadcrumb's root node.
            this.businessLayer = businessLayer;
            ViewBag.Title = "Item Classificacao";
        }

        #endregion Construtor

        #region Métodos

        /// <summary>
        /// Geração da breadcrumb
        /// </summary>
        /// <param name="entidade">Entidade</param>
        /// <param name="ultimoNivel">Último nó</param>
        public void GerarBreadcrumb(ItemClassificacao entidade = null, string ultimoNivel = null)
        {
            #region Main
            // The root node is added on every call, so each trail starts with a link to the Index
            // listing on the Admin_Default route.
            Breadcrumb.AddNode(ViewBag.Title, "Admin_Default", "Index", "ItemClassificacao");
            #endregion Main

            #region Details
            // A record node is added only when an entity is passed, labelled with the entity's
            // ToString and linked to Details with its Handle as id; a null record from a failed
            // lookup skips it.
            if (entidade != null)
                Breadcrumb.AddNode(entidade.ToString(),
                "Admin_Default", "Details", "ItemClassificacao", new { id = entidade.Handle });
            #endregion Details

            #region Último Nivel
            // The closing node carries the caller's text, such as "Alterar Registro", and is
            // omitted when none is given.
            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
            #endregion Último Nivel

        }

        #endregion Métodos

        #region Actions

        #region Index
        /// <summary>
        /// Action Inicial - Index
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            // Only records with Handle greater than zero are listed, and ToList runs the query
            // before the view renders.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);
            var viewModel = new IndexViewModel
            {
                Resultado = resultado.ToList()
            };
            GerarBreadcrumb();

            return View(viewModel);
        }
        #endregion Index

        #region Edit
        /// <summary>
        /// Action de Edit
        /// </summary>
        /// <param name="id">Ids</param>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(int id)
        {
            // FirstOrDefault yields null when no record has this id, so the view receives a null
            // Entidade and the breadcrumb has no record node.
            var registro = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault(); var viewModel = new EditViewModel
            {
                Entidade = registro
            };
            GerarBreadcrumb(registro, "Alterar Registro");
            return View(viewModel);
        }

        /// <summary>
        /// Salvar alterações do registro
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(EditViewModel viewModel)
        {
            // An invalid model state or a failed Update both fall through to redisplay the form
            // with the posted values.
            if (ModelState.IsValid)
            {
                var retorno = businessLayer.Update(viewModel.Entidade);
                if (retorno.IsValid)
                    return RedirectToAction("Details", new { id = viewModel.Entidade.Handle });
                else
                   this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            // Null is passed here, so the redisplayed edit form shows no record node, unlike the
            // Create and Delete redisplays, which pass the posted entity.
            GerarBreadcrumb(null, "Editando Registro");
            return View(viewModel);
        }
        #endregion Edit

        #region Create

        /// <summary>
        /// Criar um registro
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(int? origem)
        {
            // A fresh entity backs the empty form and also feeds the breadcrumb's record node
            // through its ToString and Handle.
            var entidade = new ItemClassificacao();
            var viewModel = new CreateViewModel
            {
                Entidade = entidade
            };

            GerarBreadcrumb(entidade, "Novo Registro");
            return View(viewModel);
        }

        /// <summary>
        /// Incluir um registro
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(int? origem, CreateViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                var retorno = businessLayer.Insert(viewModel.Entidade);
                // The Handle is read after Insert, and origem is carried into the Details route
                // values alongside it.
                if (retorno.IsValid)
                    return RedirectToAction("Details", new { origem, id = viewModel.Entidade.Handle });
                else
                    this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");
            return View(viewModel);
        }

        #endregion Create

        #region Delete
        /// <summary>
        /// Deletar um registro
        /// </summary>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Delete(int? origem, int id)
        {
            var registro = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new DeleteViewModel
            {
                Entidade = registro
            };
            GerarBreadcrumb(registro, "Deletando Registro");
            return View(viewModel);
        }

        /// <summary>
        /// Deletar um registro
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Delete(int? origem, DeleteViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // The entity posted back by the delete confirmation form is what gets deleted; on
                // success the user returns to Index, since the record no longer exists to show.
                var retorno = businessLayer.Delete(viewModel.Entidade);
                if (retorno.IsValid)
                    return RedirectToAction("Index");
                else
                    this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            GerarBreadcrumb(viewModel.Entidade, "Deletando Registro");
            return View(viewModel);
        }
        #endregion Delete

        #region Details
        /// <summary>
        /// Exibição do registro
        /// </summary>
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(int id)
        {
            // No HTTP verb attribute is applied here, so Details answers any method; a missing id
            // again gives a null Entidade.
            var registro = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new DetailViewModel
            {
                Entidade = registro
            };
            GerarBreadcrumb(registro, "Consultar Registro");
            return View(viewModel);
        }
        #endregion Details

        #endregion Actions
    }
}
