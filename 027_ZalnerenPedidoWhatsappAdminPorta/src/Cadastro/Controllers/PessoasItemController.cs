/*
 * Lists, shows and edits PessoasItens records in MVC, either for all records or scoped to one
 * Filial when reached from the GrupoFilial or Filial screens. Each action reads through the
 * PessoasItens business layer and fills a view model. It then calls GerarBreadcrumb, which builds
 * a navigation trail matching the route and ends with a label for the current action. The edit
 * POST saves the record and redirects to Details with the same rota and origem, or shows the form
 * again with the error.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PessoasItes;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action needs an authenticated user, and each one narrows the allowed roles further:
    /// the read actions admit Consulta, while both Edit actions leave it out.
    /// </summary>
    [Authorize]
    public class PessoasItemController
        : BaseController<PessoasItens>
    {
        #region Objetos
        /// <summary>
        /// Used only by GerarBreadcrumb to look up the Filial named by origem and its parent group,
        /// which give the trail its labels and link ids.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        #endregion

        #region Construtor
        public PessoasItemController(
            BusinessLayerModel<PessoasItens> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // This title becomes the label of the PessoasItens list node in every breadcrumb
            // branch.
            ViewBag.Title = "PessoasItens";
        }


        #endregion

        #region Métodos
        /// <summary>
        /// In the GrupoFilial route, origem is still a Filial handle, and the group is reached
        /// through filial.HandleGrupoFilial. The trail then reads Grupo Filial list, group, Filial
        /// list, filial, PessoasItens list, and the entity if one is given.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, PessoasItens entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.GrupoFilial)
            {
                // This requires origem to match an existing Filial, because filial and grupoFilial
                // are dereferenced without a null check.
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();
                this.Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                this.Breadcrumb.AddNode($"{grupoFilial}", "Cadastro_Default", "Details", "GrupoFilial", new
                {
                    id = grupoFilial.Handle,
                });
                // Filial pages in this branch are scoped by group, so their origem is the group
                // handle, not the Filial handle passed in.
                this.Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new
                {
                    rota = RotaCadastroEnum.GrupoFilial,
                    origem = grupoFilial.Handle
                });
                this.Breadcrumb.AddNode($"{filial}", "Cadastro_Filho", "Details", "Filial", new
                {
                    rota = RotaCadastroEnum.GrupoFilial,
                    origem = grupoFilial.Handle,
                    id = filial.Handle,
                });


                // Cadastro_Filho links carry rota and origem so that following them keeps the list
                // filtered to the same Filial.
                this.Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Filho", "Index", "PessoasItem", new
                {
                    rota,
                    origem,
                });
                if (entidade != null)
                {
                    this.Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "PessoasItem", new
                    {
                        rota,
                        origem,
                        id = entidade.Handle
                    });
                }

            }
            else if (rota == RotaCadastroEnum.Filial)
            {

                // With origem = 5, the trail reads Filial list, Filial 5, then the PessoasItens
                // list linked with rota Filial and origem 5.
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                this.Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                this.Breadcrumb.AddNode($"{filial}", "Cadastro_Default", "Details", "Filial", new
                {
                    id = filial.Handle,
                });
                this.Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Filho", "Index", "PessoasItem", new
                {
                    rota,
                    origem,
                });
                if (entidade != null)
                {
                    this.Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "PessoasItem", new
                    {
                        rota,
                        origem,
                        id = entidade.Handle
                    });
                }
            }
            else
            {
                // When there is no route, or a route other than these two, the trail is flat and
                // its links carry no scope.
                this.Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Default", "Index", "PessoasItem");
                if (entidade != null)
                {
                    this.Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", "Details", "PessoasItem", new
                    {
                        id = entidade.Handle
                    });
                }

            }

            // The final node names the current action, such as Alterar Registro or Consultar
            // Registro.
            if (ultimoNivel != null)
            {
                this.Breadcrumb.FinalNode(ultimoNivel);
            }

        }
        #endregion

        #region Ações
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Only the two scoped routes filter by HandleFilial == origem. For example, rota
            // Filial with origem 5 lists only the items of Filial 5, and any other rota lists
            // every record with a positive Handle.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);
            if (rota == RotaCadastroEnum.GrupoFilial || rota == RotaCadastroEnum.Filial)
                resultado = resultado.Where(w => w.HandleFilial == origem);

            var model = new IndexViewModel()
            {
                Resultado = resultado.ToList()
            };
            GerarBreadcrumb(rota, origem);
            return View(model);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // If id matches nothing, the entity is null and GerarBreadcrumb adds no entity node.
            var cadastro = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var model = new EditViewModel()
            {
                Entidade = cadastro
            };
            GerarBreadcrumb(rota, origem, cadastro, "Alterar Registro");
            return View(model);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When the model is invalid or the update fails, control falls through and the
            // submitted form is shown again.
            if (ModelState.IsValid)
            {
                var retornoUpdate = businessLayer.Update(viewModel.Entidade);

                if (retornoUpdate.IsValid)
                {
                    // The redirect passes rota and origem so the Details page keeps the same scope
                    // and breadcrumb.
                    return RedirectToAction(nameof(Details), new
                    {
                        rota = rota,
                        origem = origem,
                        id = viewModel.Entidade.Handle
                    });
                }
                else
                {
                    this.ShowMessage(MessageType.Error, retornoUpdate.Msg, true);
                }
            }
            // A null entity is passed here, so the shown trail stops at the list node before the
            // final label.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Rota and Origem go into the model so the view receives the scope the page was opened
            // with.
            var model = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem

            };
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
            return View(model);
        }
        #endregion
    }
}
