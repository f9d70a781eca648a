/*
 * Serves the admin pages that list, edit and show RamoAtividade records, plus a JSON lookup over
 * them. Index, Edit and Details read through the business layer and then call GerarBreadcrumb,
 * which builds the navigation trail from the rota and origem query values. The FilialCFG route
 * walks from the filial group down to one filial, FilialMatriz starts at the filial, and any other
 * rota gives a flat trail. A valid Edit POST calls Update and redirects to Details with the same
 * rota and origem.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
    using Zalneren.PedidoWhatsapp.Admin.Model;
    using Newtonsoft.Json;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Portal.Areas.Cadastro.Models.RamoAtividades;
    using Portal.Security;


    /// <summary>
    /// Every action needs an authenticated user, and each action narrows access further with its
    /// own AuthorizeFilter role list.
    /// </summary>
    [Authorize]
    public class RamoAtividadeController : BaseController<RamoAtividade>
    {
        /// <summary>
        /// Read only in the FilialCFG breadcrumb branch, to find the group that owns the origin
        /// filial.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        /// <summary>
        /// Resolves origem as a Filial handle in both filial breadcrumb branches.
        /// </summary>
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public RamoAtividadeController(BusinessLayerModel<RamoAtividade> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // The title is also the breadcrumb label of the RamoAtividade list node in every
            // branch of GerarBreadcrumb.
            this.ViewBag.Title = "RamoAtividade";

        }

        /// <summary>
        /// Adds nodes from the root down to the current page. A non-null entidade adds its Details
        /// node, and ultimoNivel, when given, is passed to FinalNode after all other nodes.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, RamoAtividade entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.FilialCFG)
            {
                // In this route origem is a Filial handle, and that filial's HandleGrupoFilial
                // leads to the group shown above it.
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });
                // The Filial links carry the group handle as origem, so they open that group's
                // filial list under the same route.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.FilialCFG, origem = grupoFilial.Handle });
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.FilialCFG, origem = grupoFilial.Handle, id = filial.Handle });

                // rota and origem are kept on the link so the RamoAtividade list stays filtered to
                // the same filial.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "RamoAtividade", new { rota, origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "RamoAtividade", new { rota, origem, id = entidade.Handle });
                }
            }
            else if (rota == RotaCadastroEnum.FilialMatriz)
            {
                // Here origem is also a Filial handle, with no group level above it in the trail.
                var grupoFilial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = grupoFilial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "RamoAtividade", new { rota, origem });
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "RamoAtividade", new { rota, origem, id = entidade.Handle });
                }
            }
            else
            {
                // With no filial route, the links use the default route and carry no rota or
                // origem.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "RamoAtividade");
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "RamoAtividade", new { id = entidade.Handle });
                }
            }

            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }


        #region GET

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            IQueryable<RamoAtividade> consulta = businessLayer.Consultar(c => c.Handle > 0);
            if (rota == RotaCadastroEnum.FilialCFG || rota == RotaCadastroEnum.FilialMatriz)
            {
                // Both filial routes filter by origem as the filial handle. A null or other rota
                // lists every record with a positive handle.
                consulta = consulta.Where(w => w.HandleFilial == origem);
            }

            // Counts in the query before loading anything. At 250 or more matches only the first
            // 250 are loaded and a warning is shown. For example, 300 matches load 250, and
            // exactly 250 also triggers the warning.
            var exibirAlerta = consulta.Count() >= 250;

            var viewModel = new IndexViewModel
            {
                Resultado = exibirAlerta ? consulta.Take(250).ToList() : consulta.ToList()
            };

            if (exibirAlerta)
            {
                this.ShowMessage(MessageType.Warning, "A consulta retornou 250 registros ou mais. Apenas os 250 primeiros estão sendo exibidos.");
            }

            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }


        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // An unknown id gives a null entidade, which reaches the view as is and makes
            // GerarBreadcrumb skip the record node.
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
            // An invalid model, or an Update that returns an invalid result, falls through and
            // shows the form again with the posted values.
            if (ModelState.IsValid)
            {
                var ret = businessLayer.Update(viewModel.Entidade);
                if (ret.IsValid)
                {
                    // Passing rota and origem lets Details rebuild the same breadcrumb trail.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    // The business layer's message is shown as an error on the form that is shown
                    // again.
                    this.ShowMessage(MessageType.Error, ret.Msg, true);
                }
            }

            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }


        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // rota and origem go into the view model along with the record.
            var viewModel = new DetailViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
            return View(viewModel);
        }


        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            Acesso status;
            status = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);

            var consulta = businessLayer.Consultar(c => c.Handle > 0);
            // Results are always limited to the logged-in user's filial, taken from GlobalAcesso
            // and not from the request.
            consulta = consulta.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);
            if (!string.IsNullOrEmpty(busca))
            {
                // Matches only exactly: either the handle's text equals busca, or the description
                // equals busca ignoring case. For example, "12" finds handle 12 or a description
                // of "12", but not "120".
                consulta = consulta.Where(w => (w.Handle.ToString().Equals(busca.ToLower()))
                        || (w.Descricao.ToString().ToLower().Equals(busca.ToLower())));
            }

            // ToList loads the rows first, so the projection and Handle.ToString run in memory.
            var arr = consulta.ToList().Select(s => new
            {
                Handle = s.Handle.ToString(),
                Value = s.Lookup,
                Text = s.Descricao
            });
            // total is the number of returned items, the same as the length of results.
            return Json(new { results = arr, total = arr.Count() });
        }
        #endregion

    }
}
