/*
 * Serves the list, edit and detail pages for Grupo1 records and builds a breadcrumb trail that
 * depends on the route the user came through. Each action reads or updates records through the
 * Grupo1 business layer, fills a view model and then calls GerarBreadcrumb. For the Filho route,
 * GerarBreadcrumb uses the Filial and GrupoFilial business layers to name the parent records in
 * the trail. The route and origem values are carried through links, redirects and the details view
 * model, so the user stays in the same nesting.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo1s;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Any signed-in user can reach the controller; each action's AuthorizeFilter then narrows
    /// access by role.
    /// </summary>
    [Authorize]
    public class Grupo1Controller : BaseController<Grupo1>
    {
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        /// <summary>
        /// The business layer is handed to the base class and also stored in the shared field that
        /// all actions use for queries and updates.
        /// </summary>
        public Grupo1Controller(BusinessLayerModel<Grupo1> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // The title becomes the label of the Grupo1 list node in every breadcrumb branch.
            ViewBag.Title = "Grupo 1";
        }

        /// <summary>
        /// Gerar breadcrumb para a action.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Grupo1 entidade = null, string ultimoNivel = null)
        {
            // In the Filho route, origem is a Filial handle and the trail climbs to that filial's
            // GrupoFilial. For example, with origem 7 and filial 7 belonging to group 3, the
            // Filial links carry origem 3 and the Grupo1 links carry origem 7.
            if (rota == RotaCadastroEnum.Filho)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();
                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode($"{grupoFilial}", "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle });
                Breadcrumb.AddNode($"{filial}", "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle, id = filial.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo1", new { rota, origem });
                if (entidade != null)
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "Grupo1", new { rota, origem, id = entidade.Handle });
            }
            else if (rota == RotaCadastroEnum.Neto)
            {
                // In the Neto route, the trail starts at the top-level Filial list, and origem is
                // the handle of the filial whose Grupo1 records are shown.
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode($"{filial}", "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo1", new { rota, origem });
                if (entidade != null)
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "Grupo1", new { rota, origem, id = entidade.Handle });
            }
            else
            {
                // Without a nesting route, the trail has only the default Grupo1 list and the
                // optional record.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Grupo1");
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", "Details", "Grupo1", new { id = entidade.Handle });
                }
            }

            // The last node is a caption for the current page; the list page passes none.
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Every record with a positive handle is selected, and the query is narrowed below
            // before it is materialised.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);

            // In both nested routes, only the records of the filial named by origem are shown.
            if (rota == RotaCadastroEnum.Filho || rota == RotaCadastroEnum.Neto)
                resultado = resultado.Where(w => w.HandleFilial == origem);

            var viewModel = new IndexViewModel()
            {
                Resultado = resultado.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // If no record has this id, FirstOrDefault yields null, and both the view and the
            // breadcrumb receive that null.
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
            // When model binding or validation fails, the update is skipped and the same form is
            // shown again with its errors.
            if (ModelState.IsValid)
            {
                // The update result reports success through IsValid and carries a Msg to display
                // when it fails.
                var retorno = businessLayer.Update(viewModel.Entidade);

                // On success, the user goes to the details page and keeps the same route and
                // origem.
                if (retorno.IsValid)
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                else
                    this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            // Rota and Origem are put in the view model so the details page can build links that
            // keep the current nesting.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }
    }
}
