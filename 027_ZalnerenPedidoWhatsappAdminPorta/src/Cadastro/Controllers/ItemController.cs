/*
 * Serves the admin portal pages that list, edit and show Item records, optionally scoped to a
 * branch (Filial) whose handle arrives as origem. Each action queries the Item business layer,
 * builds a view model, then calls GerarBreadcrumb with the same rota and origem so the trail
 * matches the navigation path. Filho starts the trail at the branch group, Neto starts it at the
 * branch, and any other value starts it at the top-level Item list. The Edit actions list fewer
 * roles than Index and Details, leaving out Consulta.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Itens;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class ItemController : BaseController<Item>
    {
        /// <summary>
        /// Used only to look up the branch and its group when building breadcrumbs.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public ItemController(BusinessLayerModel<Item> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // This title becomes the label of the Item list node in every breadcrumb trail.
            ViewBag.Title = "Item";
        }

        /// <summary>
        /// Appends nodes from the root down to the Item level; a non-null entidade adds its details
        /// node, and ultimoNivel closes the trail with plain text.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Item entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.Filho)
            {
                // In this route origem is a Filial handle; the group is then reached through that
                // branch's HandleGrupoFilial.
                Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                GrupoFilial grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle });
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle, id = filial.Handle });
                // rota and origem go into the route values so the Item links stay within the same
                // branch scope.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Item", new { rota, origem });
                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Item", new { rota, origem, id = entidade.Handle });
            }
            else if (rota == RotaCadastroEnum.Neto)
            {
                Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Item", new { rota, origem });
                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Item", new { rota, origem, id = entidade.Handle });
            }
            else
            {
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Item");
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Item", new { id = entidade.Handle });
                }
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
            // The Handle > 0 condition returns every record with a positive handle.
            var result = businessLayer.Consultar(c => c.Handle > 0);

            // Both Filho and Neto narrow to items of the branch given by origem; any other rota
            // lists all items. The filter is added before ToList builds the list.
            if (rota == RotaCadastroEnum.Filho || rota == RotaCadastroEnum.Neto)
                result = result.Where(w => w.HandleFilial == origem);

            var indexViewModel = new IndexViewModel
            {
                Resultado = result.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(indexViewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // The breadcrumb gets this entity even if the lookup returns null, in which case no
            // details node is added.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // Only the entity's own fields are sent to Update; the Grupo1, Grupo2, Grupo3 and
                // Unidade references are cleared first.
                viewModel.Entidade.Grupo1 = null;
                viewModel.Entidade.Grupo2 = null;
                viewModel.Entidade.Grupo3 = null;
                viewModel.Entidade.Unidade = null;

                var retorno = businessLayer.Update(viewModel.Entidade);
                if (retorno.IsValid)
                {
                    // On success it goes to Details and keeps rota and origem, so the user stays
                    // in the same scope.
                    return RedirectToAction(nameof(Details), new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    // On failure the message is shown and the same view is rendered again below.
                    this.ShowMessage(MessageType.Error, retorno.Msg, true);
                }
            }
            // Reached when validation or the update fails; passing a null entity leaves out the
            // details node.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem are stored in the model as well, so the page can carry the current
            // scope forward.
            var viewModel = new DetailViewModel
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
