/*
 * Serves the admin list, detail and edit pages for Grupo2 records, optionally scoped to a parent
 * Filial by a route mode (rota) and a parent handle (origem). Index filters by HandleFilial when
 * rota is Filho or NetoMaior, while Edit and Details load one record by handle. Every action
 * builds its breadcrumb trail through GerarBreadcrumb, which looks up the parent Filial, and for
 * Filho also its GrupoFilial, through the injected business layers. The POST Edit saves through
 * businessLayer.Update and redirects to Details on success, otherwise it shows the form again.
 */
using System.Web.Mvc;
using System.Linq;
using System.Linq.Expressions;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Any authenticated user passes this attribute, and each action narrows access with
    /// AuthorizeFilter: the read actions also admit Consulta, while both Edit actions leave it out.
    /// </summary>
    [Authorize]
    public class Grupo2Controller:BaseController<Grupo2>
    {
        /// <summary>
        /// Used only by GerarBreadcrumb, to find the GrupoFilial that owns the origin Filial.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        /// <summary>
        /// Used only by GerarBreadcrumb, to load the Filial whose handle arrives as origem.
        /// </summary>
        private readonly BusinessLayerModel<Filial> businessLayerFilial;
        public Grupo2Controller(BusinessLayerModel<Grupo2> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer) 
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // The title also serves as the label of the Grupo2 list node in the breadcrumb.
            ViewBag.Title = "Grupo 2";
        }

        /// <summary>
        /// Adds nodes from the root down: for Filho, the GrupoFilial list, the group, its Filial
        /// list, the Filial, then Grupo2; for NetoMaior, the Filial list, the Filial, then Grupo2;
        /// otherwise only Grupo2. The entity node is added only when entidade is given.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Grupo2 entidade = null, string ultimoNivel = null)
        {
            switch (rota)
            {
                case RotaCadastroEnum.Filho:
                    var filiaL = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                    // The group is found through the Filial's HandleGrupoFilial, not through
                    // origem.
                    var grupoFilia = businessLayerGrupoFilial.Consultar(c => c.Handle == filiaL.HandleGrupoFilial).FirstOrDefault();

                    Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                    Breadcrumb.AddNode(grupoFilia.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilia.Handle });
                    // The Filial list link takes the group's handle as its own origem, so it opens
                    // the Filial list scoped to that group.
                    Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilia.Handle});
                    Breadcrumb.AddNode(filiaL.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.Filho, origem = grupoFilia.Handle, id = filiaL.Handle });

                    // Passing rota and origem on keeps this link pointing at the same filtered
                    // list.
                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo2", new { rota, origem });
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Grupo2", new { rota, origem, id = entidade.Handle });
                    }

                    break;
                case RotaCadastroEnum.NetoMaior:
                    var filiaL_ = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                    Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                    Breadcrumb.AddNode(filiaL_.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filiaL_.Handle });

                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "Grupo2", new { rota, origem });
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Grupo2", new { rota, origem, id = entidade.Handle });
                    }

                    break;
                // Covers a null rota and any other enum value, giving unscoped links.
                default:
                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "Grupo2");
                    if (entidade != null)
                    {
                        Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Grupo2", new { id = entidade.Handle });
                    }
                    break;
            }

            // When ultimoNivel is null, as in Index, the trail ends at the last node added.
            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Starts with every record whose Handle is above zero, and the filters below are added
            // onto this query.
            var register = businessLayer.Consultar(c => c.Handle > 0);
            switch (rota)
            {
                case RotaCadastroEnum.Filho:
                    // Both modes filter alike; for example, origem 5 keeps only records with
                    // HandleFilial 5.
                    register = register.Where(w => w.HandleFilial == origem);
                    break;
                case RotaCadastroEnum.NetoMaior:
                    register = register.Where(w => w.HandleFilial == origem);
                    break;
            }
            // ToList runs the built query once and hands the view a materialized list.
            var viewModel = new Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2s.IndexViewModel { Resultado = register.ToList() };
            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit( RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault yields null for an unknown id, and GerarBreadcrumb then adds no
            // entity node.
            var register = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2s.EditViewModel { Entidade = register };
            GerarBreadcrumb(rota, origem, register, "Alterar Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit( RotaCadastroEnum? rota, int? origem, Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2s.EditViewModel viewModel)
        {
            // When model binding fails, Update is skipped and the form is shown again with its
            // errors.
            if (ModelState.IsValid)
            {
                var saveRegister = businessLayer.Update(viewModel.Entidade);
                if (saveRegister.IsValid)
                {
                    // The redirect carries rota and origem, so Details keeps the same scope and
                    // breadcrumb.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                // The message is shown only when the business layer rejects the update.
                this.ShowMessage(MessageType.Error, saveRegister.Msg, true);
            }
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var register = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem are handed to the view along with the entity.
            var viewModel = new Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Grupo2s.DetailViewModel { Entidade = register, Rota = rota, Origem = origem };
            GerarBreadcrumb(rota, origem, register, "Consultar Registro");
            return View(viewModel);
        }
    }
}
