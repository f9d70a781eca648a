/*
 * Lists, edits and shows per-kilometre freight table records in ASP.NET MVC. Each action takes
 * `rota` and `origem`, which say whether the page was reached under a branch group, under a
 * branch, or on its own. In the group and branch contexts, `origem` is a branch handle: `Index`
 * filters by it and `GerarBreadcrumb` resolves it into the navigation trail. The posted `Edit`
 * saves through the business layer and redirects to `Details` on success. Otherwise it shows the
 * form again with the error message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.TabelaFreteKms;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;


namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Every action needs a signed-in user. The per-action `AuthorizeFilter` roles then narrow
    /// access further.
    /// </summary>
    [Authorize]
    public class TabelaFreteKmController : BaseController<
        Zalneren.PedidoWhatsapp.Admin.Model.TabelaFreteKm>
    {
        /// <summary>
        /// Used only by `GerarBreadcrumb`, to find the group that owns the branch given in
        /// `origem`.
        /// </summary>
        private readonly
            Zalneren.PedidoWhatsapp.Admin.BusinessLayer.BusinessLayerModel<
            Zalneren.PedidoWhatsapp.Admin.Model.GrupoFilial> businessLayerGrupoFilial;

        /// <summary>
        /// Used only by `GerarBreadcrumb`, to load the branch whose handle is `origem`.
        /// </summary>
        private readonly
            Zalneren.PedidoWhatsapp.Admin.BusinessLayer.BusinessLayerModel<
            Zalneren.PedidoWhatsapp.Admin.Model.Filial> businessLayerFilial;

        #region Construtor
        public TabelaFreteKmController(
            BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.TabelaFreteKm> businessLayer,
            BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.GrupoFilial> businessLayerGrupoFilial,
            BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // Set here because `GerarBreadcrumb` uses `ViewBag.Title` as the label for this
            // controller's list node.
            ViewBag.Title = "Tabela Frete Km";
        }
        #endregion

        #region Breadcrumb
        /// <summary>
        /// Adds nodes from the outermost level inward. For example, `rota`=Grupo and `origem`=5
        /// with an entity gives: Grupo Filial &gt; group name &gt; Filial &gt; branch 5 &gt; Tabela
        /// Frete Km &gt; entity &gt; `ultimoNivel`.
        /// </summary>
        public void GerarBreadcrumb(
            RotaCadastroEnum? rota,
            int? origem,
            Zalneren.PedidoWhatsapp.Admin.Model.TabelaFreteKm entidade = null,
            string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.Grupo)
            {
                Zalneren.PedidoWhatsapp.Admin.Model.Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group comes from the branch's `HandleGrupoFilial`, not from `origem`, so
                // `origem` must be a branch handle here.
                Zalneren.PedidoWhatsapp.Admin.Model.GrupoFilial grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new
                {
                    id = grupoFilial.Handle
                });

                // `Cadastro_Filho` links carry `rota` and `origem` so the child pages keep their
                // context. For the branch list under a group, `origem` becomes the group handle.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new
                {
                    rota = RotaCadastroEnum.Grupo,
                    origem = grupoFilial.Handle
                });
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new
                {
                    rota = RotaCadastroEnum.Grupo,
                    origem = grupoFilial.Handle,
                    id = filial.Handle
                });

                // Links back to this controller's list, keeping the incoming `rota` and `origem`
                // unchanged.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "TabelaFreteKm", new
                {
                    rota = rota,
                    origem = origem
                });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "TabelaFreteKm", new
                    {
                        rota = rota,
                        origem = origem,
                        id = entidade.Handle
                    });
                }
            }
            else
            {
                if (rota == RotaCadastroEnum.Filial)
                {
                    Zalneren.PedidoWhatsapp.Admin.Model.Filial filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                    Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                    Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new
                    {
                        id = filial.Handle
                    });

                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "TabelaFreteKm", new
                    {
                        rota = rota,
                        origem = origem
                    });

                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "TabelaFreteKm", new
                        {
                            rota = rota,
                            origem = origem,
                            id = entidade.Handle
                        });
                    }
                }
                else
                {
                    // Neither Grupo nor Filial: plain `Cadastro_Default` links with no parent
                    // context.
                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "TabelaFreteKm");
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "TabelaFreteKm", new
                        {
                            id = entidade.Handle
                        });
                    }
                }
            }

            // The final label, such as "Alterar Registro", is added as a `FinalNode` rather than
            // as a linked node.
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }
        #endregion

        #region GESTÃO DE REGISTROS
        /// <summary>
        /// Read actions also allow the Consulta role; the edit actions leave it out.
        /// </summary>
        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Starts from every record with a positive handle; the optional filter below narrows
            // this query before `ToList` runs it.
            var resultado = businessLayer.Consultar(c => c.Handle > 0);

            if (rota == RotaCadastroEnum.Grupo || rota == RotaCadastroEnum.Filial)
            {
                // Both routes filter by `HandleFilial`, because `origem` is a branch handle in
                // either context.
                resultado = resultado.Where(w => w.HandleFilial == origem);
            }

            var viewModel = new IndexViewModel()
            {
                Resultado = resultado.ToList()
            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }

        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // `FirstOrDefault` yields null when no record has this `id`. That null is passed to
            // the view and the breadcrumb as is.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            var viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            // The entity goes to the breadcrumb so it appears as a linked node before "Alterar
            // Registro".
            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        /// <summary>
        /// The form must include the anti-forgery token.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // `Update` returns a result whose `IsValid` and `Msg` decide between redirecting
                // and showing an error.
                var ret = businessLayer.Update(viewModel.Entidade);

                if (ret.IsValid)
                {
                    // Redirecting after a successful post carries `rota`/`origem`, so `Details`
                    // rebuilds the same breadcrumb context.
                    return RedirectToAction("Details", new
                    {
                        rota = rota,
                        origem = origem,
                        id = viewModel.Entidade.Handle
                    });
                }

                // On failure, execution falls through so the posted data is shown again along with
                // the message.
                this.ShowMessage(MessageType.Error, ret.Msg, true);
            }

            // Also reached when model binding fails validation. No entity node is added here.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }

        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // `Rota` and `Origem` go to the view so that its links can keep the navigation
            // context.
            var viewModel = new DetailViewModel()
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };

            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }
        #endregion
    }
}
