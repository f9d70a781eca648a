/*
 * Lists, shows and edits Unidade records, either all of them or only those under one Filial. The
 * rota and origem request values pick that scope. Index narrows the list by HandleFilial when rota
 * is Filial or Relatorio, and every action calls GerarBreadcrumb so the trail matches the path the
 * user came by. GerarBreadcrumb looks up the parent Filial, and for the Filial route also its
 * GrupoFilial, then passes rota and origem on through the child links. The Edit POST saves through
 * businessLayer.Update and redirects to Details on success; otherwise it shows the form again with
 * the returned message.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Consts;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Unidades;
using Zalneren.PedidoWhatsapp.Admin.Portal.Consts;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class UnidadeController : BaseController<Unidade>
    {
        /// <summary>
        /// Used only by GerarBreadcrumb, to turn origem into the parent records whose names and
        /// handles appear in the trail.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        public UnidadeController(
            BusinessLayerModel<Unidade> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            // This stores the layer in the inherited businessLayer field, which all the actions
            // query.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // ViewBag.Title doubles as the label of this controller's Index node in the
            // breadcrumb.
            ViewBag.Title = "Unidade";
        }

        /// <summary>
        /// Adds nodes from root to leaf. rota picks the chain, origem is read as a Filial handle, a
        /// non-null entidade adds its Details node, and a non-null ultimoNivel adds a closing
        /// FinalNode with that text.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Unidade entidade = null, string ultimoNivel = null)
        {
            switch (rota)
            {
                case RotaCadastroEnum.Filial:

                    // The group is reached through filial.HandleGrupoFilial, giving the chain
                    // Grupo Filial list, group, Filial list, filial, Unidade list.
                    var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                    var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                    // Controller names are taken from the type name with "Controller" removed, so
                    // GrupoFilialController becomes "GrupoFilial".
                    Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", actionName: "Index", controllerName: typeof(GrupoFilialController).Name.Replace("Controller", ""));
                    Breadcrumb.AddNode($"{grupoFilial}", "Cadastro_Default", actionName: "Details", controllerName: typeof(GrupoFilialController).Name.Replace("Controller", ""), new { id = grupoFilial.Handle });
                    // The Filial links use origem = the group's handle, because that list is
                    // scoped by group rather than by filial.
                    Breadcrumb.AddNode("Filial", "Cadastro_Filho", actionName: "Index", controllerName: typeof(FilialController).Name.Replace("Controller", ""), new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle });
                    Breadcrumb.AddNode($"{filial}", "Cadastro_Filho", actionName: "Details", controllerName: typeof(FilialController).Name.Replace("Controller", ""), new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle, id = filial.Handle });

                    // The incoming rota and origem go back into the link, so following it rebuilds
                    // the same filtered list.
                    Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Filho", actionName: "Index", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""), new { rota, origem });

                    if (entidade != null)
                    {
                        Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", actionName: "Details", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""), new { rota, origem, id = entidade.Handle });
                    }

                    break;
                // Relatorio starts the chain at the Filial list on the plain Cadastro_Default
                // route, with no group level.
                case RotaCadastroEnum.Relatorio:
                    var filialRelatorio = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                    Breadcrumb.AddNode("Filial", "Cadastro_Default", actionName: "Index", controllerName: typeof(FilialController).Name.Replace("Controller", ""));
                    Breadcrumb.AddNode($"{filialRelatorio}", "Cadastro_Default", actionName: "Details", controllerName: typeof(FilialController).Name.Replace("Controller", ""), new { id = filialRelatorio.Handle });
                    Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Filho", actionName: "Index", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""), new { rota, origem });

                    if (entidade != null)
                    {
                        Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", actionName: "Details", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""), new { rota, origem, id = entidade.Handle });
                    }
                    break;
                // With no rota, or any other value, there is no parent, and links carry only the
                // id.
                default:
                    Breadcrumb.AddNode($"{ViewBag.Title}", "Cadastro_Default", actionName: "Index", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""));
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", actionName: "Details", controllerName: typeof(UnidadeController).Name.Replace("Controller", ""), new { id = entidade.Handle });
                    }
                    break;
            }

            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Handle > 0 is the base query for every scope; the switch below may narrow it
            // further.
            var entidades = businessLayer.Consultar(c => c.Handle > 0);

            switch (rota)
            {
                case RotaCadastroEnum.Filial:
                case RotaCadastroEnum.Relatorio:
                    // Both scoped routes treat origem as the owning Filial's handle.
                    entidades = entidades.Where(w => w.HandleFilial == origem);
                    break;
                default:
                    break;
            }

            // ToList runs the query here, so the view gets a finished list.
            var viewModel = new IndexViewModel()
            {
                Resultado = entidades.ToList()
            };
            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = ConstantesRoles.ROLE_POST_PUT)]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault gives null when no record has this id; GerarBreadcrumb then skips the
            // entity node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, ConstantesBreadcrumb.UPDATE);

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = ConstantesRoles.ROLE_POST_PUT)]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When model binding or validation fails, Update is skipped and the form is shown
            // again.
            if (ModelState.IsValid)
            {
                var retorno = businessLayer.Update(viewModel.Entidade);

                if (retorno.IsValid)
                {
                    // The redirect keeps rota and origem, so Details shows the same trail and
                    // scope.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }

                // Execution falls through to show the form again with the submitted values.
                this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            // On this path the trail has no entity node and ends with "Novo Registro".
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = ConstantesRoles.ROLE_GET)]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Rota and Origem are copied into the view model so the view can build links that keep
            // the current scope.
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entidade, ConstantesBreadcrumb.READ);

            return View(viewModel);
        }
    }
}
