/*
 * MVC controller for order types that serves a list screen, a detail screen and a JSON lookup feed
 * to authenticated users. Every action limits records to the logged user's branch (HandleFilial).
 * Index and the lookup also keep only records whose platform is Ambas or SowZalneren and whose
 * HandleFilialPedido equals the user's HandleFilialTrade, which is read from the Usuario business
 * layer. Index and Details get the identity by deserializing the JSON held in the identity name
 * into Acesso, while the lookup reads GlobalAcesso.UsuarioLogado. GerarBreadcrumb builds the
 * navigation trail before each view is returned.
 */
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Controllers
{
    [Authorize]
    public class TipoPedidoController : BaseController<TipoPedido>
    {
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        /// <summary>
        /// Used to load the logged user's record, whose HandleFilialTrade filters the order types.
        /// </summary>
        private readonly BusinessLayerModel<Usuario> businessLayerUsuario;

        public TipoPedidoController(BusinessLayerModel<TipoPedido> businessLayer,
                                             BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
                                             BusinessLayerModel<Filial> businessLayerFilial,
                                             BusinessLayerModel<Usuario> businessLayerUsuario) : base(businessLayer)
        {

            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            this.businessLayerUsuario = businessLayerUsuario;



            // The title also labels the first breadcrumb node in GerarBreadcrumb.
            ViewBag.Title = "Tipos de Pedido";
            ViewBag.Description = "Cadastro dos tipos de pedidos";
        }

        /// <summary>
        /// Every trail starts with the list node. An entity adds a node linking to its Details by
        /// Handle, and ultimoNivel, when given, becomes the final node.
        /// </summary>
        public void GerarBreadcrumb(TipoPedido entidade = null, string ultimoNivel = null)
        {
            //Gera BreadCrump

            Breadcrumb.AddNode(ViewBag.Title, "SowZalneren_Default", "Index", "TipoPedido");

            if (entidade != null)
                Breadcrumb.AddNode(entidade.ToString(), "SowZalneren_Default", "Details", "TipoPedido", new { id = entidade.Handle });

            if (ultimoNivel != null)
                Breadcrumb.FinalNode(ultimoNivel);
        }

        /// <summary>
        /// Tela de listagem das informações
        /// </summary>
        [HttpGet]


        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(Models.TipoPedidos.IndexFilterViewModel filtro)
        {
            //Recupera o id da filial atual da sessão
            var _appIdentity = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // The user is matched by both id and branch, and its HandleFilialTrade feeds the query
            // below.
            var _usuario = businessLayerUsuario.Consultar(c => c.Handle == _appIdentity.UsuarioId && c.HandleFilial == _appIdentity.HandleFilial).FirstOrDefault();
            //busca o resultado pelo filtro
            var result = businessLayer.Consultar(c => c.Handle > 0 && c.HandleFilial == _appIdentity.HandleFilial
            && (c.Plataforma == PlataformaEnum.Ambas || c.Plataforma == PlataformaEnum.SowZalneren) && c.HandleFilialPedido == _usuario.HandleFilialTrade);

            // Comparison is case-insensitive because both sides are lowercased. A null or empty
            // description leaves the result unfiltered.
            if (!String.IsNullOrEmpty(filtro.Descricao))
                result = result.Where(w => w.Descricao.ToLower().Contains(filtro.Descricao.ToLower()));


            // The count is taken before Take, so with 300 matches the warning appears and only the
            // first 250 rows reach the view.
            if (result.Count() > 250)
                ControllerExtension.ShowMessage(this, Infra.Mvc.Controllers.MessageType.Warning, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.");

            var model = new Models.TipoPedidos.IndexViewModel
            {
                Resultado = result.Take(250).ToList(),
                Filtro = filtro
            };

            GerarBreadcrumb();
            return View(model);
        }

        /// <summary>
        /// Cadastro de dados do formulario
        /// </summary>
        [HttpGet]


        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var _appIdentity = JsonConvert.DeserializeObject<Acesso>(System.Web.HttpContext.Current.User.Identity.Name);
            // The branch condition means an id belonging to another branch yields a null entity,
            // which the view receives as is.
            var entidade = businessLayer.Consultar(c => c.Handle == id && c.HandleFilial == _appIdentity.HandleFilial).FirstOrDefault();

            var model = new Models.TipoPedidos.DetailViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            // Produces the trail list, then entity, then "Consultar Registro".
            GerarBreadcrumb(entidade, "Consultar Registro");
            return View(model);
        }
        /// <summary>
        /// Retorna lista de lookup
        /// </summary>
        [HttpPost]


        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public JsonResult LookupDataJson(string busca = "")
        {
            var result = businessLayer.Consultar(c => c.Handle > 0);
            // This action reads the user from GlobalAcesso instead of deserializing the identity
            // name as the other actions do.
            var _usuario = businessLayerUsuario.Consultar(c => c.Handle == GlobalAcesso.UsuarioLogado.UsuarioId && c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial).FirstOrDefault();

            result = result.Where(w => w.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial 
                                  && (w.Plataforma == PlataformaEnum.Ambas 
                                  || w.Plataforma == PlataformaEnum.SowZalneren)
                                  && w.HandleFilialPedido == _usuario.HandleFilialTrade);


            // A term matches either the exact Handle text or a description substring. For example,
            // "12" returns Handle 12 and any description containing "12". The default empty term
            // returns every filtered record.
            if (!String.IsNullOrEmpty(busca))
                result = result.Where(w => w.Handle.ToString().Equals(busca.ToLower()) || w.Descricao.ToLower().Contains(busca.ToLower()));


            #region "Monta DropDown List com Combinação de Valores"

            // ToList runs the query before projecting, so Handle.ToString and Lookup are evaluated
            // in memory.
            var retorno = result.ToList().Select(s => new
            {
                Value = s.Handle.ToString(),
                Text = s.Lookup,
                Title = s.Descricao
            });

            #endregion

            // total_count is the number of projected items, and unlike Index there is no 250-row
            // cap here.
            return Json(new
            {
                resultados = retorno,
                total_count = retorno.Count()
            });
        }
    }
}
