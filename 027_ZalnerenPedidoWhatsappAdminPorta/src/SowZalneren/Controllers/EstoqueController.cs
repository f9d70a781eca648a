/*
 * Serves the stock screens of this area: a capped list, a detail page and a JSON lookup, each
 * limited to the signed-in user's branch. Index and Details read the branch by deserializing the
 * identity name as an Acesso object, while LookupDataJson reads it from GlobalAcesso.UsuarioLogado
 * and also filters by platform. Both page actions finish by calling GerarBreadcrumb, whose root
 * node uses the ViewBag.Title set in the constructor.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Estoques;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    [Authorize]
    public class EstoqueController : BaseController<Estoque>
    {
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        private readonly BusinessLayerModel<Estoque> businessLayerEstoque;

        /// <summary>
        /// Two Estoque business layers arrive: the first goes to the base constructor and is also
        /// stored in businessLayer, which every action here queries, and the second is kept in
        /// businessLayerEstoque.
        /// </summary>
        public EstoqueController(
            BusinessLayerModel<Estoque> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial,
            BusinessLayerModel<Estoque> businessLayerEstoque
            ) : base(businessLayer)
        {
            this.businessLayerEstoque = businessLayerEstoque;
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // GerarBreadcrumb uses ViewBag.Title as its root label, so it must be set before any
            // action runs.
            ViewBag.Title = "Estoque";
            ViewBag.Description = "Estoque";
        }

        /// <summary>
        /// Builds up to three levels: the stock list, then the given record linked to Details by
        /// its Handle, then a plain final label; Index passes nothing, so only the list node is
        /// added.
        /// </summary>
        public void GerarBreadcrumb(Estoque entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Estoque");

            if (entidade != null)
            {
                Breadcrumb.AddNode("" + entidade, "SowZalneren_Default", "Details", "Estoque", new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            // The identity name holds the user's access data as JSON, and its HandleFilial limits
            // the query to that branch.
            var acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);
            var estoques = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acesso.HandleFilial);            
            // With 300 matching rows the warning is shown and the view gets only the first 250;
            // with 250 or fewer there is no warning.
            if (estoques.Count() > 250)
            {
                this.ShowMessage(MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.");
            }
            var viewModel = new IndexViewModel
            {
                Resultado = estoques.Take(250).ToList()
            };

            GerarBreadcrumb();
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);
            // Because the branch is part of the filter, an id from another branch gives null just
            // like a missing id; the breadcrumb then skips the record node.
            var entidade = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == acesso.HandleFilial).FirstOrDefault();
            var viewModel = new DetailViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(entidade, "Consultar Registro");
            return View(viewModel);
        }

        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            var query = businessLayer.Consultar(c => c.Handle > 0);

            // Keeps only records for the SowZalneren platform or for both platforms.
            query = query.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == Model.Enum.PlataformaEnum.SowZalneren || w.Plataforma == Model.Enum.PlataformaEnum.Ambas));
            if (!string.IsNullOrEmpty(busca))
            {
                // The search must equal the whole Handle text, so busca "42" matches Handle 42 but
                // not 420; lowercasing leaves digits unchanged.
                query = query.Where(w => w.Handle.ToString().Equals(busca.ToLower()));
            }

            // ToList runs the query first, so the projection runs in memory. Data is taken from
            // the SowZalneren property of each stock record.
            var lista = query
                .ToList()
                .Select(s => new { Id = s?.Handle.ToString(), Text = s?.Lookup, Data = s?.SowZalneren });
            return Json(new { results = lista, total = lista.Count() });
        }
    }
}
