/*
 * Serves the list, edit and details pages for Formula records, optionally narrowed to one Filial
 * when the request comes through the Vendas or Compras route. Each action loads data through
 * businessLayer, fills a view model and then calls GerarBreadcrumb, which rebuilds the navigation
 * trail from the same rota and origem values. In both scoped routes origem holds a Filial handle:
 * Vendas also walks up to that Filial's GrupoFilial, while Compras starts the trail at the Filial.
 * The POST Edit saves through Update and redirects to Details on success, or shows the form again
 * with the returned message.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Formulas;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action here requires an authenticated user, and each one also carries its own
    /// AuthorizeFilter role list; the Consulta role appears only on Index and Details.
    /// </summary>
    [Authorize]
    public class FormulaController : BaseController<Formula>
    {

        /// <summary>
        /// Camada de negócios do Grupo Filial
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;

        /// <summary>
        /// Camada de negócios da Filial
        /// </summary>
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        /// <summary>
        /// Camada de negócios de Formulas
        /// </summary>
        private readonly BusinessLayerModel<Formula> businessLayerFormula;


        /// <summary>
        /// Método construtor que injeta a respectiva camada de negócios
        /// </summary>
        /// <param name="businessLayer">Camada de negócios Formula</param>
        /// <param name="businessLayerGrupoFilial">Camada de negócios GrupoFilial</param>
        /// <param name="businessLayerFilial">Camada de negócios Filial</param>
        /// <param name="businessLayerFormula">Camada de negócios de Formula</param>
        public FormulaController(BusinessLayerModel<Formula> businessLayer,
                                 BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
                                 BusinessLayerModel<Filial> businessLayerFilial,
                                 BusinessLayerModel<Formula> businessLayerFormula)
            : base(businessLayer)
        {
            // The actions in this class read and write only through businessLayer, not through
            // businessLayerFormula, even though both take a Formula business layer.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            this.businessLayerFormula = businessLayerFormula;
            // The title is set once here, and GerarBreadcrumb reuses it as the label of the
            // formula list node on every route.
            ViewBag.Title = "Fórmulas de Preço";
        }

        /// <summary>
        /// For Vendas or Compras the method expects origem to match an existing Filial, because the
        /// node labels come from filial.ToString() and grupoFilial.ToString(); an entidade adds a
        /// record node, and ultimoNivel closes the trail.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota,
                                    int? origem,
                                    Formula entidade = null,
                                    string ultimoNivel = null)
        {
            // Vendas trail: Grupo Filial list, the group, the Filial list for that group, the
            // Filial, the formula list, then the record if one is given.
            if (rota == RotaCadastroEnum.Vendas)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                // The group is found through filial.HandleGrupoFilial, so callers only pass the
                // Filial handle and the upper levels are worked out here.
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                this.Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                this.Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });

                // These Filial nodes use the Cadastro_Filho route with origem set to the group
                // handle, because on this path the Filial list is itself scoped to a group.
                this.Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Vendas, origem = grupoFilial.Handle });
                this.Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Vendas, origem = grupoFilial.Handle, id = filial.Handle });

                // The formula list node passes rota and origem back, so following it returns to
                // the same filtered list.
                this.Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Formula", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Formula",
                        new { rota = rota, origem = origem, id = entidade.Handle });
                }
            }
            else if (rota == RotaCadastroEnum.Compras)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                // Compras has no group level; the Filial nodes use the default route without
                // origem.
                this.Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                this.Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });

                this.Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Formula", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Formula",
                        new { rota = rota, origem = origem, id = entidade.Handle });
                }
            }
            else
            {
                // With no recognised route the formula list is a top-level node and the record
                // node carries only its id.
                this.Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Formula");

                if (entidade != null)
                {
                    this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Formula",
                        new { id = entidade.Handle });
                }
            }

            // A null ultimoNivel leaves the trail ending at the last linked node, as Index does.
            if (ultimoNivel != null)
            {
                this.Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        /// <summary>
        /// Action que exibe a interface do usuário para a tela de listagem da entidade Formula.
        /// </summary>
        [HttpGet]
        [Zalneren.PedidoWhatsapp.Admin.Portal.Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota,
                                  int? origem)
        {
            // The Handle > 0 condition is the base query; the Filial filter is added to it before
            // ToList runs it.
            var consulta = businessLayer.Consultar(c => c.Handle > 0);

            // Only these two routes filter by origem; a null or other rota lists all formulas with
            // a positive handle.
            if (rota == RotaCadastroEnum.Vendas || rota == RotaCadastroEnum.Compras)
            {
                consulta = consulta.Where(w => w.HandleFilial == origem);
            }

            var viewModel = new IndexViewModel()
            {
                Resultado = consulta.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        /// <summary>
        /// Action que exibe a interface do usuário para a tela de alterar a entidade Formula.
        /// </summary>
        [HttpGet]
        [Zalneren.PedidoWhatsapp.Admin.Portal.Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota,
                                 int? origem,
                                 int id)
        {
            // If no Formula has this id, entity is null; the view model then holds null and the
            // breadcrumb simply has no record node.
            var entity = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel()
            {
                Entidade = entity
            };

            GerarBreadcrumb(rota, origem, entity, "Alterar Registro");

            return View(viewModel);
        }

        /// <summary>
        /// Action que processa as informações de alterar a entidade Formula.
        /// </summary>
        /// <param name="viewModel">view modelo da entidade Formula</param>
        [HttpPost, ValidateAntiForgeryToken]
        [Zalneren.PedidoWhatsapp.Admin.Portal.Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota,
                                 int? origem,
                                 EditViewModel viewModel)
        {
            // An invalid model state skips Update entirely and falls through to redisplay the
            // submitted form.
            if (this.ModelState.IsValid)
            {
                var result = businessLayer.Update(viewModel.Entidade);

                if (result.IsValid)
                {
                    // The redirect carries rota and origem so that Details rebuilds the same
                    // scoped breadcrumb trail.
                    return RedirectToAction("Details",
                                            new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    // Only the business layer's message is shown; the form is returned with the
                    // user's posted values.
                    this.ShowMessage(MessageType.Error, result.Msg);
                }
            }
            // No entidade is passed here, so unlike the GET Edit this trail has no node for the
            // record itself.
            GerarBreadcrumb(rota, origem, ultimoNivel: "Alterar Registro");

            return View(viewModel);
        }

        /// <summary>
        /// Action que exibe a interface do usuário para a tela de consultar a entidade Formula.
        /// </summary>
        [HttpGet]
        [Zalneren.PedidoWhatsapp.Admin.Portal.Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota,
                                    int? origem,
                                    int id)
        {
            var entity = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // This is the only view model here that also receives Rota and Origem, alongside the
            // entity.
            var viewModel = new DetailsViewModel()
            {
                Entidade = entity,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entity, "Consultar Registro");

            return View(viewModel);
        }
    }
}
