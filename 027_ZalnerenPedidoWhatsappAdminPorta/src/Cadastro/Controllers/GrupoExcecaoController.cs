/*
 * Serves the list, detail and edit pages for GrupoExcecao records, with a breadcrumb trail shaped
 * by the route context. Each action queries the business layer and then calls GerarBreadcrumb,
 * passing rota and origem through so the trail's links keep the parent context. When rota is
 * Filial or Filial2, origem is a Filial handle. It filters the list, and the breadcrumb looks up
 * that Filial to name the parent nodes. The posted edit goes to Update and redirects to Details on
 * success.
 */
using System.Linq;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoExcecoes;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action needs a signed-in user, and AuthorizeFilter narrows the roles per action: the
    /// Consulta role is listed only on the read actions Index and Details.
    /// </summary>
    [Authorize]
    public class GrupoExcecaoController : BaseController<GrupoExcecao>
    {
        /// <summary>
        /// Used only by GerarBreadcrumb to resolve parent names for the trail.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public GrupoExcecaoController(
            BusinessLayerModel<GrupoExcecao> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // This title is reused as the label of the list node in every breadcrumb shape.
            ViewBag.Title = "Grupo Excecao";
        }

        /// <summary>
        /// Adds nodes from root to leaf in one of three shapes chosen by rota. For example, rota
        /// Filial with origem 5 gives Grupo Filial, that Filial's group, Filial, Filial 5, the
        /// list, the entity if given, then ultimoNivel.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, GrupoExcecao entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.Filial)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group is found through the Filial's HandleGrupoFilial, so origem names the
                // Filial and not the group.
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial", null);
                Breadcrumb.AddNode($"{grupoFilial}", "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });

                // Cadastro_Filho links carry rota and origem, and these Filial links pass the
                // group's handle as origem so the Filial pages stay scoped to that group.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle });
                Breadcrumb.AddNode($"{filial}", "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle, id = filial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "GrupoExcecao", new { rota, origem });
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "GrupoExcecao", new { rota, origem, id = entidade.Handle });
                }
            }
            else if (rota == RotaCadastroEnum.Filial2)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial", null);
                Breadcrumb.AddNode($"{filial}", "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "GrupoExcecao", new { rota, origem });
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "GrupoExcecao", new { rota, origem, id = entidade.Handle });
                }
            }
            else
            {
                // Without a matching rota, the trail is just this controller's own list and
                // record.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "GrupoExcecao");
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", "Details", "GrupoExcecao", new { id = entidade.Handle });
                }
            }

            // ultimoNivel is added after all other nodes, naming the current page.
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // The query is only composed here; the optional filter below is added before ToList
            // runs it.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);

            // Both Filial routes keep only records whose HandleFilial equals origem; any other
            // rota lists every record with a positive Handle.
            if (rota == RotaCadastroEnum.Filial || rota == RotaCadastroEnum.Filial2)
            {
                resultado = resultado.Where(w => w.HandleFilial == origem);
            }

            var viewModel = new IndexViewModel()
            {
                Resultado = resultado.ToList()
            };

            this.GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            this.GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
            return View(viewModel);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // An invalid model skips Update and redisplays the form with the posted values.
            if (ModelState.IsValid)
            {
                // Grupo2 and Item are cleared before Update, so the update receives the entity
                // without those two related objects.
                viewModel.Entidade.Grupo2 = null;
                viewModel.Entidade.Item = null;
                var result = businessLayer.Update(viewModel.Entidade);
                if (result.IsValid)
                {
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                // On a failed update the message is shown and control falls through to redisplay
                // the form.
                this.ShowMessage(MessageType.Error, result.Msg, true);
            }

            this.GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem go into the view model so the detail view can link back within the
            // same parent context.
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };


            this.GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }
    }
}
