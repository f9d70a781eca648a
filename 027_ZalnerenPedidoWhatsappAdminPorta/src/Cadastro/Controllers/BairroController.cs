/*
 * Lists, shows and edits Bairro records for authenticated users, with a separate role list on each
 * action. Each action loads data through the Bairro business layer, builds a view model and then
 * calls GerarBreadcrumb to lay out the navigation trail. The optional rota and origem values
 * travel through every action and redirect. When a list is opened from a Filial, or from a
 * GrupoFilial through a Filial, it stays limited to that Filial and its breadcrumb keeps the
 * parent path.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Bairros;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
	[Authorize]
	public class BairroController : BaseController<Bairro>
	{
		/// <summary>
		/// These two business layers are used only by GerarBreadcrumb, to look up parent records
		/// and show their names.
		/// </summary>
		private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
		private readonly BusinessLayerModel<Filial> businessLayerFilial;

		public BairroController(BusinessLayerModel<Bairro> businessLayer, BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Filial> businessLayerFilial)
			: base(businessLayer)
		{
			this.businessLayer = businessLayer;
			this.businessLayerGrupoFilial = businessLayerGrupoFilial;
			this.businessLayerFilial = businessLayerFilial;

			// This title is reused as the label of the Bairro list node in every branch of
			// GerarBreadcrumb.
			ViewBag.Title = "Bairro";
		}

		public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Bairro entidade = null, string ultimoNivel = null)
		{
			// On this route origem holds a Filial handle, not a group handle, and the group is
			// found through filial.HandleGrupoFilial. Both lookup results are used without a null
			// check, so origem is expected to match an existing Filial.
			if (rota == RotaCadastroEnum.GrupoFilial)
			{
				Filial filial = this.businessLayerFilial.Consultar((c) => c.Handle == origem).FirstOrDefault();
				GrupoFilial grupoFilial = this.businessLayerGrupoFilial.Consultar((c) => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

				Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
				Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });

				// The Filial nodes use the child route, with the group handle as their origem, so
				// the Filial pages keep the group context.
				Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.GrupoFilial, origem = grupoFilial.Handle });
				Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.GrupoFilial, origem = grupoFilial.Handle, id = filial.Handle });

				Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Bairro", new { rota, origem });

				if (entidade != null)
					Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Bairro", new { rota, origem, id = entidade.Handle });
			}
			else if (rota == RotaCadastroEnum.Filial)
			{
				Filial filial = this.businessLayerFilial.Consultar((c) => c.Handle == origem).FirstOrDefault();

				Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
				Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });

				Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Bairro", new { rota, origem });

				if (entidade != null)
					Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Bairro", new { rota, origem, id = entidade.Handle });
			}
			else
			{
				// With no route, or any other route value, the trail starts at the top-level
				// Bairro list.
				Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Default", "Index", "Bairro");

				if (entidade != null)
					Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Bairro", new { id = entidade.Handle });
			}

			// When ultimoNivel is given, it becomes the last, unlinked label, such as the action
			// being performed.
			if (ultimoNivel != null)
				Breadcrumb.FinalNode(ultimoNivel);
		}

		[HttpGet]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
		public ActionResult Index(RotaCadastroEnum? rota, int? origem)
		{
			// Both routes filter by HandleFilial == origem, because origem is a Filial handle in
			// either case.
			var itens = businessLayer.Consultar(c => c.Handle > 0);
			if (rota == RotaCadastroEnum.GrupoFilial || rota == RotaCadastroEnum.Filial)
				itens = itens.Where(c => c.HandleFilial == origem);

			// The count runs as its own query before the list is loaded. With 500 matches, only
			// the first 350 are returned; with 349, all are returned.
			bool exceedLimit = System.Linq.Queryable.Count(itens) >= 350;
			
			var viewModel = new IndexViewModel
			{
				Resultado = exceedLimit ? itens.Take(350).ToList() : itens.ToList()  
			};

			GerarBreadcrumb(rota, origem);
			return View(viewModel);
		}

		[HttpGet]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
		public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
		{
			// If no record has this id, the entity is null and the view receives an empty model.
			var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
			var viewModel = new EditViewModel { Entidade = entidade };

			GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
			return View(viewModel);
		}

		[HttpPost]
		[ValidateAntiForgeryToken]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
		public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
		{
			if (ModelState.IsValid)
			{
				viewModel.Entidade.Cidade = null;
				var result = businessLayer.Update(viewModel.Entidade);
				if (result.IsValid)
				{
					// After a successful update, the redirect keeps rota and origem so the Details
					// page keeps the same scope and trail.
					return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
				}
				else
				{
					// On failure the message is shown, and the code falls through to show the
					// posted form again.
					this.ShowMessage(MessageType.Error, result.Msg, true);
				}
			}

			// No entity is passed here, so the trail skips the record node and ends at the
			// "Alterar Registro" label.
			GerarBreadcrumb(rota, origem, null, "Alterar Registro");
			return View(viewModel);
		}

		[HttpGet]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
		public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
		{
			var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
			// Rota and Origem are placed in the model so the view can build links in the same
			// route context.
			var viewModel = new DetailViewModel { Entidade = entidade, Rota = rota, Origem = origem };

			GerarBreadcrumb(rota, origem, entidade, "Consultar Registro");
			return View(viewModel);
		}
	}
}
