/*
 * Lists, edits and shows Grupo3 records, either on their own or scoped to a branch (Filial)
 * reached directly or through its branch group. Each action loads data through the business layer,
 * builds a view model, then calls GerarBreadcrumb with the same rota and origem so the trail and
 * its links keep the parent context. The rota and origem pair travels in route values from Index
 * to Details and Edit, and back again on redirect. The POST Edit saves changes, redirecting to
 * Details on success and redisplaying the form otherwise.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo3s;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class Grupo3Controller : BaseController<Grupo3>
    {
        /// <summary>
        /// Used in GerarBreadcrumb to look up the parent branch and its group for breadcrumb labels
        /// and ids.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public Grupo3Controller(BusinessLayerModel<Grupo3> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // The title set here is the label of the Grupo3 list node in every branch of
            // GerarBreadcrumb.
            ViewBag.Title = "Grupo 3";
        }

        /// <summary>
        /// Builds the trail in one of three shapes chosen by rota; in both scoped shapes origem is
        /// a branch handle.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Grupo3 entidade = null, string ultimoNivel = null)
        {

            if (rota == RotaCadastroEnum.FilialGrupoFilial)
            {
                var _filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group is reached through the branch's HandleGrupoFilial, since origem names
                // the branch, not the group.
                var _grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == _filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode($"{_grupoFilial}", "Cadastro_Default", "Details", "GrupoFilial", new { Id = _grupoFilial.Handle });

                // Filial nodes carry the group handle as origem so those pages stay scoped to the
                // group; for branch 7 in group 3, Index gets origem=3 and Details gets origem=3,
                // Id=7.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.FilialGrupoFilial, origem = _grupoFilial.Handle });
                Breadcrumb.AddNode($"{_filial}", "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.FilialGrupoFilial, origem = _grupoFilial.Handle, Id = _filial.Handle });

                // Grupo3 nodes repeat the incoming rota and origem so their links return to the
                // same scoped list.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo3", new { rota, origem });

                if (entidade != null)
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "Grupo3", new { rota, origem, Id = entidade.Handle });
            }
            else if (rota == RotaCadastroEnum.FilialLista)
            {
                var _filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode($"{_filial}", "Cadastro_Default", "Details", "Filial", new { Id = _filial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo3", new { rota, origem });

                if (entidade != null)
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "Grupo3", new { rota, origem, Id = entidade.Handle });
            }
            else
            {
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Grupo3");

                if (entidade != null)
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", "Details", "Grupo3", new { Id = entidade.Handle });
            }

            // Adds a closing node naming the current page, such as "Alterar Registro".
            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Selects every record with a positive handle as a query that the route filter below
            // composes onto.
            var dados = businessLayer.Consultar(c => c.Handle > 0);

            // Both scoped routes narrow the list to the records whose HandleFilial equals origem.
            if (rota == RotaCadastroEnum.FilialGrupoFilial || rota == RotaCadastroEnum.FilialLista)
                dados = dados.Where(w => w.HandleFilial == origem);

            var viewModel = new IndexViewModel
            {
                Resultado = dados.ToList()
            };

            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // If no record has this id, entidade is null and the breadcrumb leaves out the record
            // node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel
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
            // When validation or the update fails, control falls through and the posted model is
            // shown again.
            if (ModelState.IsValid)
            {
                var retorno = businessLayer.Update(viewModel.Entidade);

                if (retorno.IsValid)
                {
                    // The redirect keeps rota and origem so the Details trail keeps its parent
                    // context.
                    return RedirectToAction(nameof(Details), new { rota, origem, Id = viewModel.Entidade.Handle });
                }
                else
                {
                    this.ShowMessage(MessageType.Error, retorno.Msg);
                }
            }

            // With no entity passed, the redisplayed trail ends at the Grupo3 list node and the
            // final label.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem go into the view model so the view can build links that keep the
            // same context.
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
