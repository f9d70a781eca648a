/*
 * Lists, edits and shows branch (Filial) records, optionally narrowed to one branch group when the
 * route says so. Each action loads data through the injected business layers, fills a view model,
 * builds the breadcrumb trail through GerarBreadcrumb and returns a view. The rota and origem
 * values are passed along by every action so that links and redirects keep the group context. The
 * Edit POST saves through Update and redirects to Details on success; otherwise it shows the form
 * again with an error message and a rebuilt group list.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Filiais;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class FilialController : BaseController<Filial>
    {
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Franquia> _businessLayerFranquia;

        #region Initializer
        public FilialController(
            BusinessLayerModel<Filial> businessLayer
            , BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial
            , BusinessLayerModel<Franquia> businessLayerFranquia
            ) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            _businessLayerFranquia = businessLayerFranquia;

            ViewBag.Title = "Filial";
        }
        #endregion Initializer

        #region Metodos Auxiliares
        /// <summary>
        /// Under a GrupoFilial route the trail is group list, that group, its branches, then the
        /// branch if given; any other route gives branch list, then the branch. ultimoNivel adds a
        /// final label such as "Alterar Registro".
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem,
            Filial entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.GrupoFilial)
            {
                // origem must be the handle of an existing group, because the nodes below read
                // this record's text and handle.
                var xGrupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(xGrupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = xGrupoFilial.Handle });
                // Child-route nodes carry rota and origem so their links reopen the same
                // group-scoped list.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Filial", new { rota = rota, origem = origem });
                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = rota, origem = origem, id = entidade.Handle });
            }
            else
            {
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Filial");
                if (entidade != null)
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Filial", new { id = entidade.Handle });
            }

            if (ultimoNivel != null) Breadcrumb.FinalNode(ultimoNivel);
        }
        #endregion Metodos Auxiliares

        #region Index
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Example: rota GrupoFilial with origem 3 keeps only branches whose HandleGrupoFilial
            // is 3; a null or other rota lists every branch with a positive handle.
            var queryResult = businessLayer.Consultar(c => c.Handle > 0);

            if (rota == RotaCadastroEnum.GrupoFilial)
                queryResult = queryResult.Where(w => w.HandleGrupoFilial == origem);

            var viewModel = new IndexViewModel
            {
                Resultado = queryResult.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }
        #endregion Index

        #region Edit
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // id must match an existing branch, since its franchise handle is read right away.
            var xRetorno = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // When HandleFranquia is null, a new empty Franquia is attached; a handle with no
            // matching row leaves Franquia null.
            Franquia franquia = new Franquia();
            if (xRetorno.HandleFranquia != null)
            {
               franquia  = _businessLayerFranquia.Consultar(c => c.Handle == xRetorno.HandleFranquia).FirstOrDefault();
            }
            xRetorno.Franquia = franquia;

            var viewModel = new EditViewModel
            {
                Entidade = xRetorno,
                ListaGrupoFilial = businessLayerGrupoFilial.Lookup(l => l.Handle > 0), 
            };

            GerarBreadcrumb(rota, origem, xRetorno, "Alterar Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // The result's IsValid decides between redirecting to Details and showing Msg as
                // an error.
                var xRetorno = businessLayer.Update(viewModel.Entidade);
                if (xRetorno.IsValid) return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                this.ShowMessage(MessageType.Error, xRetorno.Msg, true);
            }

            // The group list is rebuilt on every path that shows the form again, whether model
            // validation or Update failed.
            viewModel.ListaGrupoFilial = businessLayerGrupoFilial.Lookup(l => l.Handle > 0);

            GerarBreadcrumb(rota, origem, viewModel.Entidade, "Alterar Registro");

            return View(viewModel);
        }
        #endregion Edit

        #region Details
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var xRetorno = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new DetailViewModel { Entidade = xRetorno, Rota = rota, Origem = origem };
            viewModel.ListaGrupoFilial = businessLayerGrupoFilial.Lookup(l => l.Handle > 0);
            // Only the view model gets the default route; the breadcrumb still receives the
            // original null rota and so builds the plain branch trail.
            if (rota == null) viewModel.Rota = RotaCadastroEnum.Cadastro_Filial;

            GerarBreadcrumb(rota, origem, xRetorno, "Consultar Registro");

            return View(viewModel);
        }
        #endregion Details
    }
}
