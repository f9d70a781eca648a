/*
 * ASP.NET MVC controller that lists, shows and edits PromocaoItem records, with each action scoped
 * by the rota and origem route values. When rota is BkOffice or Loja, origem is treated as a
 * Filial handle: it filters the Index list and is the starting point for breadcrumb trails up
 * through Filial, and through GrupoFilial as well for BkOffice. Each GET action loads data through
 * businessLayer.Consultar, builds its view model, then calls GerarBreadcrumb before returning the
 * view. Edit posts go to businessLayer.Update and redirect to Details on success.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PromocaoItens;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class PromocaoItemController : BaseController<PromocaoItem>
    {

        /// <summary>
        /// Used only by GerarBreadcrumb to look up the parent records shown in the trail.
        /// </summary>
        readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        readonly BusinessLayerModel<Filial> businessLayerFilial;

        public PromocaoItemController(BusinessLayerModel<PromocaoItem> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            // This title is the label of the PromocaoItem list node in every breadcrumb trail.
            ViewBag.Title = "Promocao item";
            // The same instance also goes to the base constructor, so base and derived code share
            // one business layer.
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
        }

        /// <summary>
        /// Builds the trail from the outermost parent down to the current page. A non-null entidade
        /// adds its Details node, and a non-null ultimoNivel closes the trail as an unlinked final
        /// label.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, PromocaoItem entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.BkOffice)
            {
                // The lookups assume origem names an existing Filial. FirstOrDefault returns null
                // for no match, and the next line reads filial.HandleGrupoFilial.
                var filial        = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                var grupoFilial   = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle});
                // The Filial links use the child route with origem set to the group handle, so
                // each link carries its own parent's handle.
                Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.BkOffice, origem = grupoFilial.Handle });
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.BkOffice, origem = grupoFilial.Handle, id = filial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "PromocaoItem", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "PromocaoItem", new { rota = rota, origem = origem, id = entidade.Handle});
                }
            }
            else if(rota == RotaCadastroEnum.Loja)
            {
                // The Loja trail starts at the Filial list, with no group level above it.
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });

                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "PromocaoItem", new { rota = rota, origem = origem });

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "PromocaoItem", new { rota = rota, origem = origem, id = entidade.Handle});
                }
            }
            else
            {
                // With no recognised rota, the trail is flat and uses the default route with no
                // origem.
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "PromocaoItem");

                if (entidade != null)
                {
                    Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "PromocaoItem", new { id = entidade.Handle});
                }
            }

            if (ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // The Handle > 0 condition returns every record with a positive handle. Any Filial
            // filter is composed onto this query afterwards.
            var entidades = businessLayer.Consultar(c => c.Handle > 0);

            if (rota == RotaCadastroEnum.BkOffice || rota == RotaCadastroEnum.Loja)
            {
                // For example, rota=Loja and origem=7 keep only the items whose HandleFilial is 7.
                entidades = entidades.Where(w => w.HandleFilial == origem);
            }

            var viewModel = new IndexViewModel
            {
                Resultado = entidades.ToList()
            };
            // No entity and no final label are passed, so the trail ends at the list node.
            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel
            {
                Entidade = entidade
            };

            // The loaded entity adds its own Details node before the "Alterar Registro" label.
            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

            return View(viewModel);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When validation fails, the posted view model is shown again without calling Update.
            if (ModelState.IsValid)
            {
                var response = businessLayer.Update(viewModel.Entidade);
                // Passing rota and origem through keeps Details on the same scoped route and
                // trail.
                if (response.IsValid)
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });

                // On failure, the business layer's message is shown and the form is redisplayed
                // below.
                this.ShowMessage(MessageType.Error, response.Msg);
            }
            // With a null entity, this trail ends at the list node, followed by the "Novo
            // Registro" label.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");

            return View(viewModel);
        }


        [HttpGet]
        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem are passed to the view so its links can stay on the same scoped
            // route.
            var viewModel = new DetailViewModel
            {
                Entidade = entidade,
                Rota = rota,
                Origem = origem
            };
            GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");

            return View(viewModel);
        }
    }
}
