/*
 * Serves the admin screens that list, show and edit HorarioFuncionamento records, reached either
 * directly or from a branch (Filial) screen. Each action loads records through the injected
 * business layer, builds a view model, and calls GerarBreadcrumb with the same rota and origem so
 * the trail matches the entry path. rota picks the trail shape: Filial1 for group then branch,
 * Filial for branch alone, and any other value for top level. In both nested routes origem is a
 * branch handle, and Index also narrows its list to that branch. The Edit POST passes the entity
 * to Update and, on success, redirects to Details with rota and origem carried along.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.HorarioFuncionamentos;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;
using Andor = Zalneren.PedidoWhatsapp.Admin.Model;
using Entity = Zalneren.PedidoWhatsapp.Admin.Model.HorarioFuncionamento;
using Rotas = Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action requires an authenticated user, and each action adds its own role list; the
    /// Edit actions leave out Consulta.
    /// </summary>
    [Authorize]
    public class HorarioFuncionamentoController : BaseController<Entity>
    {
        #region Constructor

        /// <summary>
        /// Read only by GerarBreadcrumb, to find the group above the branch in the Filial1 route.
        /// </summary>
        readonly BusinessLayerModel<Andor.GrupoFilial> businessLayerGrupoFilial;

        /// <summary>
        /// Read by GerarBreadcrumb to load the branch named by origem in both nested routes.
        /// </summary>
        readonly BusinessLayerModel<Andor.Filial> businessLayerFilial;

        public HorarioFuncionamentoController(BusinessLayerModel<Entity> businessLayer,
            BusinessLayerModel<Andor.GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Andor.Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // Set here so GerarBreadcrumb can use the title as the label of this screen's node.
            ViewBag.Title = "Horario Funcionamento";
        }

        /// <summary>
        /// Adds nodes from the top level down. entidade adds a node for the record itself, and
        /// ultimoNivel, when not null, closes the trail with a final label such as "Alterar
        /// Registro".
        /// </summary>
        public void GerarBreadcrumb(Rotas.RotaCadastroEnum? rota, int? origem, Entity entidade = null,
            string ultimoNivel = null)
        {
            // The group is reached through filial.HandleGrupoFilial, giving the Grupo Filial list,
            // the group, the branch list, the branch, this list and, if given, the record.
            if (rota == Rotas.RotaCadastroEnum.Filial1)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).
                    FirstOrDefault();
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).
                    FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index",
                    "GrupoFilial", null);
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details",
                    "GrupoFilial", new { id = grupoFilial.Handle });
                // For the Filial screens in this route the group handle is sent as origem, not the
                // branch handle.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index",
                    "Filial", new { rota = Rotas.RotaCadastroEnum.Filial1, origem = grupoFilial.Handle });
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details",
                    "Filial", new { rota = Rotas.RotaCadastroEnum.Filial1, origem = grupoFilial.Handle, id = filial.Handle });
                // Links back to this list reuse the incoming rota and origem so that Index applies
                // the same branch filter.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index",
                    "HorarioFuncionamento", new { rota, origem });
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details",
                        "HorarioFuncionamento", new { rota, origem, id = entidade.Handle });
                }
            }
            else if (rota == Rotas.RotaCadastroEnum.Filial)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).
                    FirstOrDefault();

                // The Filial route starts at the top-level branch list, with no group levels.
                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index",
                    "Filial", null);
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details",
                    "Filial", new { id = filial.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index",
                    "HorarioFuncionamento", new { rota, origem });
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details",
                        "HorarioFuncionamento", new { rota, origem, id = entidade.Handle });
                }
            }
            else
            {
                // Without a nested rota the trail uses the Cadastro_Default route and carries no
                // rota or origem values.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index",
                    "HorarioFuncionamento");
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details",
                        "HorarioFuncionamento", new { id = entidade.Handle });
                }
            }

            //Chama metodo para Finalizar rota se estiver preenchido
            if (ultimoNivel != null) Breadcrumb.FinalNode(ultimoNivel);
        }

        #endregion

        // GET: ~/Cadastro/HorarioFuncionamento/Index
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(Rotas.RotaCadastroEnum? rota, int? origem)
        {
            //Consultar lista principal
            var query = businessLayer.Consultar(c => c.Handle > 0);

            // Only the two nested routes filter. Example: rota=Filial with origem=7 lists only
            // records whose HandleFilial is 7, and with rota null every record with Handle above 0
            // is listed.
            if (rota == Rotas.RotaCadastroEnum.Filial || rota == Rotas.RotaCadastroEnum.Filial1)
            {
                query = query.Where(w => w.HandleFilial == origem);
            }

            // ToList runs the query here, so the view receives a list that is already loaded.
            var viewModel = new IndexViewModel()
            {
                Resultado = query.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        //GET: ~/Cadastro/HorarioFuncionamento/Edit/?id=0
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(Rotas.RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault gives the record or null, and on null the breadcrumb adds no record
            // node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).
                FirstOrDefault();
            EditViewModel viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        //POST: ~/Cadastro/HorarioFuncionamento/Edit/?id=0
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(Rotas.RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When the model state is invalid, Update is skipped and the posted view model is
            // shown again.
            if (ModelState.IsValid)
            {
                // Update returns a message object whose IsValid chooses between the redirect and a
                // warning with msg.Msg.
                var msg = businessLayer.Update(viewModel.Entidade);

                if (msg.IsValid)
                {
                    // Sends rota and origem along so that Details rebuilds the same breadcrumb
                    // trail.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    this.ShowMessage(MessageType.Warning, msg.Msg, showAfterRedirect: true);
                }
            }

            // Passes null as the entity, so no record node is added when the form is shown again.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        //GET: ~/Cadastro/HorarioFuncionamento/Details/?id=0
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(Rotas.RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).
                FirstOrDefault();

            // Rota and Origem are copied into the view model so the view has the entry path as
            // well as the record.
            DetailViewModel viewModel = new DetailViewModel()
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
