namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
    using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
    using Zalneren.PedidoWhatsapp.Admin.Model;
    using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
    using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Condicoes;
    using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Newtonsoft.Json;

    /// <summary>
    /// Representa um controlador para <see cref="Condicao"/>
    /// </summary>
    [Authorize]
    public class CondicaoController : BaseController<Condicao>
    {
        /// <summary>
        /// Repository Grupo
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;

        /// <summary>
        /// Repository Filial
        /// </summary>
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CondicaoController"/>.
        /// </summary>
        /// <param name="businessLayer">
        /// Uma referência para um <see cref="BusinessLayerModel{Condicao}"/>.
        /// </param>
        /// <param name="businessLayerGrupoFilial">
        /// Uma referência para um <see cref="BusinessLayerModel{GrupoFilial}"/>.
        /// </param>
        /// <param name="businessLayerFilial">
        /// Uma referência para um <see cref="BusinessLayerModel{Filial}"/>.
        /// </param>
        public CondicaoController(
            BusinessLayerModel<Condicao> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial)
            : base(businessLayer)
        {
            // The base constructor also receives businessLayer, and this line assigns the same
            // instance again.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            ViewBag.Title = "Condições";
            ViewBag.Description = "Cadastro das condições de pagamento.";
        }

        /// <summary>
        /// The gerar breadcrumb.
        /// </summary>
        /// <param name="entidade">
        /// The entidade.
        /// </param>
        /// <param name="ultimoNivel">
        /// The últimoNivel.
        /// </param>
        public void GerarBreadcrumb(Condicao entidade = null, string ultimoNivel = null)
        {
            // The list node always comes first; the record node and the final node are added only
            // when their arguments are present.
            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "Condicao");

            if (entidade != null)
            {
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "Condicao", new { id = entidade.Handle });
            }

            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        /// <summary>
        /// Exibe a página de pesquisa.
        /// </summary>
        /// <returns>
        /// Um resultado de ação.
        /// </returns>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            // The identity name holds the user's access data serialized as JSON; the branch
            // filters below depend on it.
            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);

            var entidadeVM = new IndexViewModel();

            var resultado = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == acesso.HandleFilial && (c.Plataforma == PlataformaEnum.SowZalneren || c.Plataforma == PlataformaEnum.Ambas));

            // Count() runs the query once and Take(250) runs it again, so the warning and the list
            // come from two separate evaluations.
            if (resultado.Count() > 250)
            {
                this.ShowMessage(MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.");
            }

            // At most 250 rows reach the view; when the total is over 250 the user sees the
            // warning and only the first 250.
            entidadeVM.Resultado = resultado.Take(250).ToList();

            GerarBreadcrumb(null, null);
            return View(entidadeVM);
        }

        /// <summary>
        /// Busca pelo identificador na base de dados e exibe os detalhes correspondentes.
        /// </summary>
        /// <param name="rota">
        /// Uma referência para <see cref="RotaCadastroEnum"/>.
        /// </param>
        /// <param name="origem">
        /// The origem.
        /// </param>
        /// <param name="id">
        /// Identificador.
        /// </param>
        /// <returns>
        /// Um resultado de ação.
        /// </returns>
        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            Acesso acesso = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);

            var entidadeVM = new DetailViewModel();

            // The branch filter makes an id from another branch give a null Entidade rather than
            // that branch's record; unlike Index, no platform filter applies here.
            entidadeVM.Entidade = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == acesso.HandleFilial).FirstOrDefault();

            entidadeVM.Rota = rota;
            entidadeVM.Origem = origem;

            // With a null Entidade the breadcrumb skips the record node and shows only the list
            // and final nodes.
            GerarBreadcrumb(entidadeVM.Entidade, "Consultar Registro");
            return View(entidadeVM);
        }

        /// <summary>
        /// Busca json pela descricao e exibe os detalhes correspondentes.
        /// </summary>
        /// <param name="busca">
        /// Texto de busca (identificador ou descrição).
        /// </param>
        /// <returns>
        /// Um resultado de ação.
        /// </returns>
        [HttpPost]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            var entidade = businessLayer.Consultar(c => c.Handle > 0);

            // Here the branch comes from GlobalAcesso.UsuarioLogado, not from the identity JSON as
            // in Index and Details.
            entidade = entidade.Where(w => w.HandleFilial == Zalneren.PedidoWhatsapp.Admin.BusinessLayer.GlobalAcesso.UsuarioLogado.HandleFilial && (w.Plataforma == PlataformaEnum.SowZalneren || w.Plataforma == PlataformaEnum.Ambas));

            // An empty or null search returns every condition that passes the branch and platform
            // filter, with no 250 cap.
            if (!string.IsNullOrEmpty(busca))
            {
                // The id match is exact on the handle's text and the description match is a
                // case-insensitive substring, so "12" finds handle 12 and any description
                // containing "12".
                entidade = entidade.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Descricao.ToLower().Contains(busca.ToLower()));
            }

            // ToList() fixes the result set before projecting, so the Count() below counts that
            // list instead of querying again.
            var results = entidade.ToList().Select(s => new
                                                        {
                                                            id = s.Handle.ToString(),
                                                            text = s.Lookup,
                                                            descricao = s.Descricao,
                                                            sowzalneren = s.SowZalneren
                                                        });

            // total_count always equals the number of returned items, because this lookup has no
            // paging.
            var jsonData = new
                           {
                               results,
                               total_count = results.Count()
                           };
            return Json(jsonData);
        }
    }
}
