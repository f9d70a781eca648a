/*
 * Serves read-only pages and a JSON lookup for units. Index and LookupDataJson limit results to
 * the logged-in user's branch (HandleFilial) and to Plataforma SowZalneren or Ambas, while Details
 * checks only id and branch. Index and Details read the branch from the JSON-serialized Acesso in
 * the identity name, and LookupDataJson reads it from GlobalAcesso.UsuarioLogado. Each page action
 * builds its breadcrumb through GerarBreadcrumb, whose root label comes from the ViewBag title set
 * in the constructor.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Unidades;
using Newtonsoft.Json;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    [Authorize]
    public class UnidadeController : BaseController<Unidade>
    {
        BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        BusinessLayerModel<Filial> businessLayerFilial;

        public UnidadeController(BusinessLayerModel<Unidade> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // This title becomes the root breadcrumb label for every action in this controller.
            ViewBag.Title = "Unidades";
            ViewBag.Description = "Cadastro das unidades.";
        }


        /// <summary>
        /// Adds the root link to Index, then a Details link for the entity keyed by its Handle,
        /// then a non-linked final label. Each later node appears only when its argument is not
        /// null.
        /// </summary>
        public void GerarBreadcrumb(Unidade entidade = null, string ultimoNivel = null)
        {
            #region Breadcrumb
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Unidade");

            if (entidade != null)
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Unidade", new { id = entidade.Handle});
            
            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
            #endregion
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            #region Pegando Acesso Logado

            // Decodes the Acesso whose HandleFilial scopes the listing to the user's branch.
            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);

            #endregion
            // Index takes no filter, so every matching unit in the branch counts toward the
            // 250-row limit below.
            IQueryable<Model.Unidade> consultas = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acesso.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            // With 400 units the warning appears and the view receives only the first 250, in the
            // order the query returns them.
            if (consultas.Count() > 250)
                this.ShowMessage(MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.", false);

            IndexViewModel model = new IndexViewModel() { Resultado = consultas.Take(250).ToList() };
            GerarBreadcrumb();
            return View(model);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            #region Pegando Acesso Logado

            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);

            #endregion

            // Null when the id is missing or belongs to another branch. The view then gets a null
            // Entidade, and the breadcrumb shows only the root and "Consultar Registro".
            Unidade unidade = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == acesso.HandleFilial).FirstOrDefault();

            DetailViewModel model = new DetailViewModel() { Entidade = unidade, Rota = rota, Origem = origem };
            GerarBreadcrumb(unidade, "Consultar Registro");
            return View(model);
        }

        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            IQueryable<Unidade> resultado = businessLayer.Consultar(c => c.Handle > 0);

            // Branch and platform are applied here as a second Where. It composes with the Handle
            // > 0 query into one query before ToList.
            resultado = resultado.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));

            if (!string.IsNullOrEmpty(busca))
            {
                // "7" finds the unit with Handle 7 or any unit whose description contains "7",
                // ignoring case.
                resultado = resultado.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Descricao.ToLower().Contains(busca.ToLower()));
            }

            // ToList executes the query here, so Count and the JSON serializer reuse the in-memory
            // rows.
            var tb = from s in resultado.ToList()
                     select new { Handle = s.Handle.ToString(), Value = s.Lookup, Label = s.Descricao };

            return Json(new { Dados = tb, Quantidade = tb.Count() });
        }
    }
}
