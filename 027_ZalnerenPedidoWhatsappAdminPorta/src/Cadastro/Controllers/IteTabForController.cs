/*
 * Serves the admin list, detail and edit screens for IteTabFor records, with each action limited
 * to the roles in its filter. Every action reads records through the business layer's Consultar,
 * builds a breadcrumb trail with GerarBreadcrumb and returns a view. The rota and origem query
 * values pass through every action and redirect, so the parent context of a branch or branch group
 * stays in place. The edit post saves through Update and goes to Details on success; otherwise it
 * shows the form again with the error message.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Ninject;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.IteTabFors;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    [Authorize]
    public class IteTabForController : BaseController<IteTabFor>
    {        
        /// <summary>
        /// Used only by GerarBreadcrumb, to find the group that owns the branch in the
        /// GrupoFilial_Filial trail.
        /// </summary>
        private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
        /// <summary>
        /// Finds the branch named by origem for both nested breadcrumb trails.
        /// </summary>
        private readonly BusinessLayerModel<Filial> businessLayerFilial;

        public IteTabForController(BusinessLayerModel<IteTabFor> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;

            // The title is also the label of this controller's index node in the breadcrumb.
            ViewBag.Title = "IteTabFor";
        }


        /// <summary>
        /// In both nested routes origem is a Filial handle; any other rota, including null, gives
        /// the flat trail, and the entity node is added only when entidade is given.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, IteTabFor entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.GrupoFilial_Filial)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                // The group is reached through the branch's HandleGrupoFilial, so the URL only has
                // to carry the branch handle.
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                    Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                    Breadcrumb.AddNode($"{grupoFilial}", "Cadastro_Default", "Details", "GrupoFilial", new {id = grupoFilial.Handle});
                    // At the Filial level origem is the group handle, not the branch handle,
                    // because Filial is the child of the group in this route.
                    Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new {rota = RotaCadastroEnum.GrupoFilial_Filial, origem = grupoFilial.Handle});
                    Breadcrumb.AddNode($"{filial}", "Cadastro_Filho", "Details", "Filial", new {rota = RotaCadastroEnum.GrupoFilial_Filial,origem = grupoFilial.Handle, id=filial.Handle});
                    // Passing rota and origem unchanged makes the index link reopen the same
                    // branch-filtered list.
                    Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "IteTabFor", new {rota, origem});
                
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "IteTabFor", new {rota,origem, id = entidade.Handle});
                }
            }
            else if (rota == RotaCadastroEnum.Filial)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                
                Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                Breadcrumb.AddNode($"{filial}", "Cadastro_Default", "Details", "Filial", new {id = filial.Handle});
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Filho", "Index", "IteTabFor", new {rota, origem});

                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Filho", "Details", "IteTabFor", new {rota, origem, id = entidade.Handle});
                }
            }
            else
            {
                Breadcrumb.AddNode(ViewBag.Title, "Cadastro_Default", "Index", "IteTabFor");
                
                if (entidade != null)
                {
                    Breadcrumb.AddNode($"{entidade}", "Cadastro_Default", "Details", "IteTabFor", new {id = entidade.Handle});
                }
            }

            // The action label, such as "Alterar Registro", is added last through FinalNode, after
            // the entity node.
            if(ultimoNivel != null)
            {
                Breadcrumb.FinalNode(ultimoNivel);
            }            
        }

        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(RotaCadastroEnum? rota, int? origem)
        {
            // Handle > 0 selects every record with a positive handle; the branch filter below is
            // added before ToList loads the results.
            var entidades = businessLayer.Consultar(c => c.Handle > 0);

            // Both nested routes treat origem as the branch handle, so with origem 7 only items
            // whose HandleFilial is 7 are listed.
            if (rota == RotaCadastroEnum.GrupoFilial_Filial || rota == RotaCadastroEnum.Filial)
            {
                entidades = from x in entidades
                    where x.HandleFilial == origem
                    select x;
            }

            var viewModel = new IndexViewModel
                            {
                                Resultado = entidades.ToList(),
                            };

            GerarBreadcrumb(rota, origem);

            return View(viewModel);
        }


        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            // FirstOrDefault gives null when no record has this id; the view then gets a null
            // Entidade and the breadcrumb has no entity node.
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            var viewModel = new EditViewModel
                            {
                                Entidade = entidade,
                            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
            return View(viewModel);
        }


        [HttpPost, ValidateAntiForgeryToken, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            if (ModelState.IsValid)
            {
                // The result reports success through IsValid and the error text through Msg.
                var retorno = businessLayer.Update(viewModel.Entidade);

                // The redirect keeps rota and origem so the detail page keeps the same breadcrumb
                // context.
                if (retorno.IsValid)
                    return RedirectToAction(nameof(Details), new { rota, origem , id = viewModel.Entidade.Handle });

                // Uma mensagem amigável indicando o sucesso ou não das ações realizadas no servidor,  por primeiro parâmetro  é passada a instância do Controller, por segundo  o tipo da mensagem  e terceiro  o conteúdo da mensagem.
                this.ShowMessage(MessageType.Error, retorno.Msg, true);
            }

            // Reached when validation or Update fails; the posted data is shown again, and null is
            // passed so no entity node is added.
            GerarBreadcrumb(rota, origem, null, "Novo Registro");
            return View(viewModel);
        }

        [HttpGet, AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem , int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            // Rota and Origem are copied into the view model so the detail view has the route
            // context of the page.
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
