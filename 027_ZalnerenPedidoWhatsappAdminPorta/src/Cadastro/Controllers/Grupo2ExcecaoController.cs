/*
 * Lists, shows and edits Grupo2Excecao records, either across all filiais or under one parent
 * filial chosen by the rota and origem route values. Each action queries the business layer, wraps
 * the result in a view model and then calls GerarBreadcrumb with the same rota and origem, so the
 * breadcrumb trail matches the parent chain. The POST Edit clears related references before Update
 * and, on success, redirects to Details with the route values kept.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2Excecoes;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class Grupo2ExcecaoController : BaseController<Grupo2Excecao>
    {
        /// <summary>
        /// Used only by GerarBreadcrumb, to find the group above a filial on the Filial route.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public Grupo2ExcecaoController(
            BusinessLayerModel<Grupo2Excecao> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial
            ) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // This title also serves as the label of the listing node in every breadcrumb branch.
            ViewBag.Title = "Grupo 2 Excecao";
        }

        /// <summary>
        /// rota chooses the trail and origem is the parent filial's Handle on both child routes; a
        /// null entidade adds no record node, and a non-null ultimoNivel ends the trail with an
        /// unlinked node. Example: rota Filial and origem 5 give Grupo Filial list, the group of
        /// filial 5, the Filial list under that group, filial 5, then the Grupo 2 Excecao list.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Grupo2Excecao entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.Filial)
            {
                var filial = this.businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // Assumes origem matches an existing filial; FirstOrDefault returns null
                // otherwise, and reading HandleGrupoFilial then throws.
                var grupoFilial = this.businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });

                // The Filial list node passes the group's Handle as origem, so the link returns to
                // that group's filtered list.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle });

                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filial, origem = grupoFilial.Handle, id = filial.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo2Excecao", new { rota, origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Grupo2Excecao", new { rota, origem, id = entidade.Handle });
                }
            }
            else if (rota == RotaCadastroEnum.Grupo2)
            {
                // On the Grupo2 route, origem is also looked up as a Filial, and the trail starts
                // at the general Filial list.
                var grupo = this.businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode(grupo.ToString(), "Cadastro_Default", "Details", "Filial", new { id = grupo.Handle  });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo2Excecao", new { rota, origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Grupo2Excecao", new { rota, origem, id = entidade.Handle });
                }
            }
            else
            {
                // With no parent route, plain Cadastro_Default nodes are used, without rota or
                // origem.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Grupo2Excecao");

                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Grupo2Excecao", new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Starts from records with a positive Handle; either child route then narrows them to
            // the filial given by origem.
            var query = this.businessLayer.Consultar(c => c.Handle > 0);

            if (rota == RotaCadastroEnum.Filial || rota == RotaCadastroEnum.Grupo2)
            {
                query = query.Where(w => w.HandleFilial == origem);
            }

            var viewModel = new IndexViewModel
            {
                Resultado = query.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [HttpGet]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // A missing id gives a null Entidade, and the breadcrumb then has no record node.
            var entidade = this.businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // Clears the three related references on the bound entity, so only its own values
                // reach Update.
                viewModel.Entidade.Grupo2 = null;
                viewModel.Entidade.Item = null;
                viewModel.Entidade.GrupoExcecao = null;

                var retorno = this.businessLayer.Update(viewModel.Entidade);

                if (retorno.IsValid)
                {
                    // Keeping rota and origem lets Details rebuild the same parent trail.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    // On failure, the message is shown and the form is shown again with the posted
                    // values.
                    this.ShowMessage(MessageType.Error, retorno.Msg);
                }
            }

            // No entity is passed here, so the trail has no record node before the final one.
            GerarBreadcrumb(rota, origem, ultimoNivel: "Novo Registro");

            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = this.businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Rota and Origem are passed to the view so that its links can keep the parent route.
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
