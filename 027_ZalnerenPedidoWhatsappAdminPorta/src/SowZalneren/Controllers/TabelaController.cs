/*
 * Serves read-only pages and a JSON lookup for price tables. Index and LookupDataJson limit
 * results to the logged-in user's branch (HandleFilial) and to Plataforma SowZalneren or Ambas.
 * Details filters only by id and branch. Index and Details decode the user's Acesso from JSON in
 * the identity name, query the business layer, build the breadcrumb through GerarBreadcrumb and
 * render a view model. LookupDataJson instead takes the branch from GlobalAcesso.UsuarioLogado and
 * returns rows shaped for a lookup widget.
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
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Tabelas;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    [Authorize]
    public class TabelaController : BaseController<Model.Tabela>
    {
        BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        BusinessLayerModel<Filial> businessLayerFilial;

        public TabelaController(BusinessLayerModel<Tabela> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial; 
            this.businessLayerFilial = businessLayerFilial;
            // Set once per controller instance; GerarBreadcrumb reuses this title as the label of
            // the root node.
            ViewBag.Title = "Tabela de Preço";
            ViewBag.Description = "Cadastro de Tabela";
        }


        /// <summary>
        /// Builds the trail root, then entity, then final label. With no arguments, as in Index,
        /// only the root node is added; an entity adds a Details link keyed by its Handle.
        /// </summary>
        public void GerarBreadcrumb(Tabela entidade = null, string ultimoNivel = null)
        {
            #region Breadcrumb
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Tabela");

            if (entidade != null)
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Tabela", new { id = entidade.Handle});
            
            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
            #endregion
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(IndexFilterViewModel filtro)
        {
            #region Pegando Acesso Logado

            // The identity name holds a JSON-serialized Acesso, and its HandleFilial scopes the
            // query below to the user's branch.
            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(HttpContext.User.Identity.Name);

            #endregion

            // Kept as an IQueryable so the optional description filter is composed into the same
            // query before it runs.
            IQueryable<Model.Tabela> consultas = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acesso.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            if (!string.IsNullOrEmpty(filtro.Descricao))
            {
                // Lowercasing both sides makes the match case-insensitive, so a filter of "Promo"
                // matches "TABELA PROMO".
                consultas = consultas.Where(w => w.Descricao.ToLower().Contains(filtro.Descricao.ToLower()));
            }
                
            // Count executes the query on its own, apart from the Take below. With 300 matches,
            // the warning shows and only the first 250 are listed.
            if (consultas.Count() > 250)
                this.ShowMessage(MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.", false);

            IndexViewModel model = new IndexViewModel() { Resultado = consultas.Take(250).ToList() , Filtro = filtro };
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

            // FirstOrDefault yields null when the id does not exist or belongs to another branch.
            // That null reaches the view, and GerarBreadcrumb then skips the entity node.
            Tabela tabela = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == acesso.HandleFilial).FirstOrDefault();

            DetailViewModel model = new DetailViewModel() { Entidade = tabela, Rota = rota, Origem = origem };
            GerarBreadcrumb(tabela, "Consultar Registro");
            return View(model);
        }

        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            IQueryable<Tabela> resultado = businessLayer.Consultar(c => c.Handle > 0 && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            resultado = resultado.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial);

            if (!string.IsNullOrEmpty(busca))
            {
                // Busca matches either the exact Handle as text, such as "12", or any part of the
                // description, ignoring case.
                resultado = resultado.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Descricao.ToLower().Contains(busca.ToLower()));
            }

            // ToList runs the query once, so the projection and the Count below work in memory.
            // Handle is sent as a string, with Lookup as Value and Descricao as Label.
            var tb = from s in resultado.ToList()
                     select new { Handle = s.Handle.ToString(), Value = s.Lookup, Label = s.Descricao };

            return Json(new { Dados = tb, Quantidade = tb.Count() });
        }
    }
}
