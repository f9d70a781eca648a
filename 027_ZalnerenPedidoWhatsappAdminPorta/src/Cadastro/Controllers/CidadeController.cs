/*
 * MVC controller for the city registry pages, open only to signed-in users, that lists, shows and
 * edits city records through the injected business layer. Every action takes an optional route
 * enum and origin id, loads its data into a view model and then calls GerarBreadcrumb, which uses
 * the same two values to decide the navigation trail. For the Filial and Gerenciador routes the
 * origin is a branch handle: the list is filtered by it, and the breadcrumb looks up that branch
 * (and, for Filial, its group) to build parent links. The posted edit saves through Update,
 * redirects to details on success and otherwise redisplays the form with the returned message.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Cidades;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class CidadeController : BaseController<Cidade>
    {
        /// <summary>
        /// Both branch-related layers are used only to resolve parent records for the breadcrumb
        /// trail.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        public CidadeController(BusinessLayerModel<Cidade> businessLayer,
                                BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
                                BusinessLayerModel<Filial> businessLayerFilial)
                               : base(businessLayer)
        {
            // Also sets the inherited field that the actions query through.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            ViewBag.Title = "Cidade";
        }

        /// <summary>
        /// Appends nodes in order from the outermost parent down to the city list, then the current
        /// record when one is given, and finally an unlinked label when ultimoNivel is not null.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Cidade entidade = null, string ultimoNivel = null)
        {
            switch (rota)
            {
                case RotaCadastroEnum.Filial:
                    {
                        // The group is found through the branch's HandleGrupoFilial, so the branch
                        // must be fetched first.
                        Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                        GrupoFilial grupofilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();
                        Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                        Breadcrumb.AddNode(grupofilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupofilial.Handle });
                        // Child-route links carry rota and origem so pages reached from them keep
                        // the same parent context.
                        Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupofilial.Handle });
                        Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupofilial.Handle, id = filial.Handle });
                        Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Cidade", new { rota, origem });
                        if (entidade != null)
                        {
                            Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Cidade", new { rota, origem, id = entidade.Handle });
                        }
                    }
                    break;
                // Same as the Filial case but one level shallower: the branch is the root, with no
                // group node.
                case RotaCadastroEnum.Gerenciador:
                    {
                        Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                        Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                        Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });
                        Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Cidade", new { rota, origem });
                        if (entidade != null)
                        {
                            Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Cidade", new { rota, origem, id = entidade.Handle });
                        }
                    }
                    break;
                // A null or unlisted route gives a flat trail: city list, then the record.
                default:
                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Cidade");
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Cidade", new { id = entidade.Handle });
                    }
                    break;
            }
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Only records with a positive handle are listed.
            var query = businessLayer.Consultar(c => c.Handle > 0);
            if (rota == RotaCadastroEnum.Filial || rota == RotaCadastroEnum.Gerenciador)
            {
                // For the two nested routes the origin is treated as the branch handle to filter
                // on.
                query = query.Where(w => w.HandleFilial == origem);
            }
            // Caps the list at 250 rows: with 300 matches only the first 250 are loaded, with 100
            // all 100 are.
            var total = query.Count() >= 250;
            var viewModel = new IndexViewModel { Resultado = total ? query.Take(250).ToList() : query.ToList() };
            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault yields null for an unknown id; the breadcrumb then omits the record
            // node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel { Entidade = entidade };
            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When binding or validation fails, Update is never called and the form is simply
            // shown again.
            if (ModelState.IsValid)
            {
                var resultado = businessLayer.Update(viewModel.Entidade);
                if (resultado.IsValid)
                {
                    // The redirect passes rota and origem on so the details page keeps the same
                    // breadcrumb context.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    this.ShowMessage(MessageType.Warning, resultado.Msg, true);
                }
            }
            // Reached on invalid input or a rejected update; no entity is passed, so the trail
            // ends at the list node plus this label.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem are copied into the view model so the details view can build links
            // that keep the context.
            var viewModel = new DetailViewModel { Entidade = entidade, Rota = rota, Origem = origem };
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
            return View(viewModel);
        }
    }
}
