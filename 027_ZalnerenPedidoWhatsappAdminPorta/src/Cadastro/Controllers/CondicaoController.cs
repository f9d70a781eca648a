/*
 * An MVC controller that lists, shows and edits Condicao records through the injected business
 * layer. Each action reads the optional rota and origem values, which decide whether the page is
 * reached directly or under a Filial, possibly nested under its GrupoFilial. GerarBreadcrumb turns
 * that context into the navigation trail. Every link and redirect passes rota and origem on, so
 * the context survives between pages. Read actions also admit the Consulta role, while both Edit
 * actions leave it out.
 */
#region Usings

using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Condicoes;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System.Linq;
using System.Web.Mvc;

#endregion Usings

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action needs an authenticated user, and each action's AuthorizeFilter then narrows the
    /// allowed roles.
    /// </summary>
    [Authorize]
    public class CondicaoController : BaseController<Condicao>
    {
        #region Fields

        /// <summary>
        /// Only GerarBreadcrumb uses the two extra business layers, to turn origem into the Filial
        /// and GrupoFilial names shown in the trail.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        #endregion

        #region Constructor

        public CondicaoController(
            BusinessLayerModel<Condicao> businessLayer,
            BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Filial> businessLayerFilial
        ) : base(businessLayer)
        {
            // The base constructor also receives businessLayer, and the inherited field is set
            // here too, so the actions below can query through it.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // Set once per controller instance, because every breadcrumb shape uses this title as
            // the label of the Condicao listing node.
            ViewBag.Title = "Condicao";
        }

        #endregion Constructor        

        #region Métodos

        /// <summary>
        /// Builds one of three trails from rota, and in both nested shapes origem is a Filial
        /// handle. For example, rota LOOK_Grupo_Filial_Filial with origem 7 loads Filial 7 and then
        /// its group. That gives Grupo Filial &gt; group &gt; Filial &gt; filial &gt; Condicao,
        /// plus the entity node when one is passed.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Condicao entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.LOOK_Grupo_Filial_Filial)
            {
                var filialEncontrada = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group is found through the Filial's HandleGrupoFilial, because origem
                // carries only the Filial handle.
                var grupoFilialEncontrada = businessLayerGrupoFilial.Consultar(c => c.Handle == filialEncontrada.HandleGrupoFilial).FirstOrDefault();
                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilialEncontrada.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilialEncontrada.Handle });
                // The Filial nodes carry the group handle as origem, which is what the Filial
                // pages expect under this route. The Condicao nodes below keep the Filial handle
                // instead.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.LOOK_Grupo_Filial_Filial, origem = grupoFilialEncontrada.Handle });
                Breadcrumb.AddNode(filialEncontrada.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.LOOK_Grupo_Filial_Filial, origem = grupoFilialEncontrada.Handle, id = filialEncontrada.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Condicao", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Condicao", new { rota = rota, origem = origem, id = entidade.Handle });
                }
            }
            else if (rota == RotaCadastroEnum.LOOK_Filial_Condicao)
            {
                var filialEncontrada = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode(filialEncontrada.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filialEncontrada.Handle });
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Condicao", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Condicao", new { rota = rota, origem = origem, id = entidade.Handle });
                }
            }
            else
            {
                // Without a recognised rota the trail uses the plain Cadastro_Default route, and
                // its links carry only the id.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Condicao");
                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Condicao", new { id = entidade.Handle });
                }
            }

            // The last-level label, such as "Consultar Registro", closes the trail after every
            // other node.
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        // GET: Cadastro/Condicao
        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // The query stays composable until ToList, so the Filial filter below joins the same
            // query instead of filtering in memory.
            var query = businessLayer.Consultar(c => c.Handle > 0);

            // Both nested routes filter the list the same way, because in each of them origem
            // identifies the parent Filial.
            if (rota == RotaCadastroEnum.LOOK_Grupo_Filial_Filial || rota == RotaCadastroEnum.LOOK_Filial_Condicao)
            {
                query = query.Where(w => w.HandleFilial == origem);
            }
            
            var viewModel = new IndexViewModel
            {
                Resultado = query.ToList()
            };

            // The listing passes no entity and no final label, so its trail ends at the Condicao
            // node.
            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        // GET: Cadastro/Condicao/Edit/5
        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var result = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel
            {
                Entidade = result,
            };

            // The loaded record feeds both the form and the breadcrumb entity node.
            GerarBreadcrumb(rota, origem, result, "Alterar Registro");
            return View(viewModel);
        }

        // POST: Cadastro/Condicao/Edit/5
        [HttpPost, ValidateAntiForgeryToken, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // An invalid model skips the update and re-renders the form with the posted values.
            if (ModelState.IsValid)
            {
                var result = businessLayer.Update(viewModel.Entidade);
                if (result.IsValid)
                {
                    // Redirecting with rota and origem lets Details rebuild the same trail for the
                    // saved record.
                    return RedirectToAction(nameof(Details), new { rota = rota, origem = origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    // On a failed update the message is shown, and control falls through to
                    // redisplay the form.
                    this.ShowMessage(MessageType.Error, result.Msg, true);
                }
            }

            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }        

        // GET: Cadastro/Condicao/Details/5
        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault(); 
            // Rota and Origem go into the view model so the view can build links that keep the
            // current navigation context.
            var viewModel = new DetailViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }

        #endregion Métodos
    }
}
