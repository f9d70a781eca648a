/*
 * MVC controller for price tables: it lists them, edits one and shows one, under an authenticated
 * area with per-action role checks. The optional rota and origem parameters say how the user got
 * here: Rota01 and Rota02 both mean origem is a Filial Handle, so the list is narrowed to that
 * branch's tables. Without a rota the list is unscoped. Each action loads data through the Tabela
 * business layer and fills a view model. For a single table it adds a formula lookup limited to
 * that table's Filial. It then calls GerarBreadcrumb with the same rota and origem before
 * returning the view.
 */
using Ninject;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Tabelas;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Any signed-in user passes this class-level check; each action's AuthorizeFilter then narrows
    /// the allowed roles, and only Edit leaves out Consulta.
    /// </summary>
    [System.Web.Mvc.Authorize]
    public class TabelaController : Infra.Mvc.Controllers.BaseController<Tabela>
    {
        /// <summary>
        /// Used only to resolve the group that owns the origin Filial when building the Rota01
        /// breadcrumb.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        /// <summary>
        /// Supplies the formula choices, always filtered to the Filial of the table being shown or
        /// edited.
        /// </summary>
        private readonly BusinessLayerModel<Formula> businessLayerFormula;

        public TabelaController(BusinessLayerModel<Tabela> businessLayer,
                                BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
                                BusinessLayerModel<Filial> businessLayerFilial,
                                BusinessLayerModel<Formula> businessLayerFormula) : base(businessLayer)
        {
            // Stores the Tabela layer in the inherited field that every action queries.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            this.businessLayerFormula = businessLayerFormula;
            // The title also labels the table-list node in every breadcrumb variant.
            this.ViewBag.Title = "Tabelas de Preço";
        }
        #region AuxiliaryMethods
        /// <summary>
        /// Builds the navigation trail from the route context, ending with the optional table node
        /// and then the optional final label. With rota Rota01 and origem 5, it reads Grupo Filial
        /// &gt; group &gt; Filial &gt; branch 5 &gt; Tabelas de Preço &gt; table &gt; ultimoNivel.
        /// Rota02 drops the group levels, and any other rota gives just Tabelas de Preço &gt;
        /// table.
        /// </summary>
        public void GerarBreadcrumb(Infra.Rotas.RotaCadastroEnum? rota, int? origem, Tabela entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.Rota01)
            {
                var entidadePadrao = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group is found through the branch's HandleGrupoFilial, since origem here is
                // the branch, not the group.
                var byHandle = businessLayerGrupoFilial.Consultar(c => c.Handle == entidadePadrao.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial", null);
                Breadcrumb.AddNode(byHandle.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = byHandle.Handle });

                // Filial nodes use the child route with the group Handle as their origem, so those
                // links reopen the branch list inside its group.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Rota01, origem = byHandle.Handle });
                Breadcrumb.AddNode(entidadePadrao.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Rota01, origem = byHandle.Handle, id = entidadePadrao.Handle });

                Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Tabela", new { rota = rota, origem = origem });

                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Tabela", new { rota = rota, origem = origem, id = entidade.Handle });
            }
            else if (rota == RotaCadastroEnum.Rota02)
            {
                var entidadePadrao = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial", null);
                Breadcrumb.AddNode(entidadePadrao.ToString(), "Cadastro_Default", "Details", "Filial", new { id = entidadePadrao.Handle });

                Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Tabela", new { rota = rota, origem = origem });

                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Tabela", new { rota = rota, origem = origem, id = entidade.Handle });
            }
            else
            {
                // With no rota, the default route is used and no origem is carried in the links.
                Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Default", "Index", "Tabela");
                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Tabela", new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
        }
        #endregion

        #region ActionResult
        /// <summary>
        /// Action responsável por navegar e fazer o carregamento da tela Index (primeira tela de busca de um determinado cadastro)
        /// </summary>
        /// <returns>Retorna a view .../Index.cshtml</returns>
        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Starts from every table with a positive Handle; a null or unrecognised rota keeps
            // this full list.
            var query = businessLayer.Consultar(c => c.Handle > 0);
            switch (rota)
            {
                case RotaCadastroEnum.Rota01:
                case RotaCadastroEnum.Rota02:
                    // Both routes carry a Filial Handle in origem, so they share one filter.
                    query = query.Where(w => w.HandleFilial == origem);
                    break;
            }

            var viewModel = new IndexViewModel()
            {
                Resultado = query.ToList()
            };
            // No entity or final label is passed, so the trail ends at the table-list node.
            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // An id with no matching table returns 404 before any lookup or breadcrumb work.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            if (entidade == null)
                return HttpNotFound();
            var viewModel = new EditViewModel
            {
                Entidade = entidade,
                ListaFormula = businessLayerFormula.Lookup(l => l.Handle > 0 && l.HandleFilial == entidade.HandleFilial, "")
            };
            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // An invalid model or a failed update both fall through and redisplay the form with
            // the posted values.
            if (ModelState.IsValid)
            {
                var result = businessLayer.Update(viewModel.Entidade);
                // On success it redirects to Details with the same rota and origem, so the route
                // context survives the round trip.
                if (result.IsValid)
                    return RedirectToAction("Details", new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
                else
                {
                    this.ShowMessage(MessageType.Error, result.Msg, true);
                }
            }
            // The formula list is rebuilt before redisplay, using the HandleFilial from the posted
            // entity.
            viewModel.ListaFormula = businessLayerFormula.Lookup(l => l.Handle > 0 && l.HandleFilial == viewModel.Entidade.HandleFilial, "");
            // The entity is passed as null, so the trail ends at the table list followed by the
            // final label.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            if (entidade == null)
                return HttpNotFound();
            var viewModel = new DetailsViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem,
                ListaFormula = businessLayerFormula.Lookup(l => l.Handle > 0 && l.HandleFilial == entidade.HandleFilial, "")
            };
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
            return View(viewModel);
        }
        #endregion
    }
}
