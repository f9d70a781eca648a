/*
 * Lists, edits and shows user records, either all of them or only those of one branch, picked by
 * an optional route kind and origin id. Each action loads data through the user business layer,
 * fills a view model and then calls GerarBreadcrumb with the same route values to build the
 * navigation trail. The POST Edit saves through Update and redirects to Details on success, or
 * shows the form again with the returned message. Reading actions also admit the Consulta role;
 * editing actions do not.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Usuarios;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using System.Linq;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
	[Authorize]
	public class UsuariosController : BaseController<Usuario>
	{
		/// <summary>
		/// The branch and branch-group layers are used only to look up the names and handles shown
		/// in the breadcrumb for scoped routes.
		/// </summary>
		private readonly BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial;
		private readonly BusinessLayerModel<Filial> businessLayerFilial;

		public UsuariosController(
			BusinessLayerModel<Usuario> businessLayer,
			BusinessLayerModel<GrupoFilial> businessLayerGrupoFilial,
			BusinessLayerModel<Filial> businessLayerFilial
		) : base(businessLayer)
		{
			// Puts the injected user layer in the inherited field that every action queries.
			this.businessLayer = businessLayer;
			this.businessLayerGrupoFilial = businessLayerGrupoFilial;
			this.businessLayerFilial = businessLayerFilial;
			// This title is also the label of the users node in each breadcrumb.
			ViewBag.Title = "Usuários";
		}

		/// <summary>
		/// For Filho, origin is a branch handle and the trail is group list, group, branch list,
		/// branch, users, then the user if given. For Filial it starts at the branch list. Any
		/// other value, null included, gives users then the user. ultimoNivel, when not null, is
		/// added last as the final node.
		/// </summary>
		public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Usuario entidade = null, string ultimoNivel = null)
		{
			if (rota == RotaCadastroEnum.Filho)
			{
				var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
				// The group is found through the branch's HandleGrupoFilial, so the branch links
				// below carry the group handle as their origin.
				var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

				Breadcrumb.AddNode("Grupo Filial", Rotas.Cadastro_Default, Rotas.Action.Index, Rotas.Controller.GrupoFilial);
				Breadcrumb.AddNode(grupoFilial.ToString(), Rotas.Cadastro_Default, Rotas.Action.Details, Rotas.Controller.GrupoFilial, new { id = grupoFilial.Handle });
				Breadcrumb.AddNode("Filial", Rotas.Cadastro_Filho, Rotas.Action.Index, Rotas.Controller.Filial, new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle });
				Breadcrumb.AddNode(filial.ToString(), Rotas.Cadastro_Filho, Rotas.Action.Details, Rotas.Controller.Filial, new { rota = RotaCadastroEnum.Filho, origem = grupoFilial.Handle, id = filial.Handle });

				// Passing rota and origin along makes the users link reopen the same branch-scoped
				// list.
				Breadcrumb.AddNode(ViewBag.Title, Rotas.Cadastro_Filho, Rotas.Action.Index, Rotas.Controller.Usuarios, new { rota, origem });
				if (entidade != null)
				{
					Breadcrumb.AddNode(entidade.ToString(), Rotas.Cadastro_Filho, Rotas.Action.Details, Rotas.Controller.Usuarios, new { rota, origem, id = entidade.Handle });
				}
			}
			else if (rota == RotaCadastroEnum.Filial)
			{
				var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

				Breadcrumb.AddNode("Filial", Rotas.Cadastro_Default, Rotas.Action.Index, Rotas.Controller.Filial);
				Breadcrumb.AddNode(filial.ToString(), Rotas.Cadastro_Default, Rotas.Action.Details, Rotas.Controller.Filial, new { id = filial.Handle });

				Breadcrumb.AddNode(ViewBag.Title, Rotas.Cadastro_Filho, Rotas.Action.Index, Rotas.Controller.Usuarios, new { rota, origem });
				if (entidade != null)
				{
					Breadcrumb.AddNode(entidade.ToString(), Rotas.Cadastro_Filho, Rotas.Action.Details, Rotas.Controller.Usuarios, new { rota, origem, id = entidade.Handle });
				}
			}
			else
			{
				Breadcrumb.AddNode(ViewBag.Title, Rotas.Cadastro_Default, Rotas.Action.Index, Rotas.Controller.Usuarios);

				if (entidade != null)
				{
					Breadcrumb.AddNode(entidade.ToString(), Rotas.Cadastro_Default, Rotas.Action.Details, Rotas.Controller.Usuarios, new { id = entidade.Handle });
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
			// Starts from every user with a positive handle. A branch filter is added below for
			// scoped routes.
			IQueryable<Usuario> pesquisa = businessLayer.Consultar(c => c.Handle > 0);

			// Both scoped route kinds treat origin as a branch handle and keep only users whose
			// HandleFilial matches it.
			if (rota == RotaCadastroEnum.Filho || rota == RotaCadastroEnum.Filial)
			{
				pesquisa = pesquisa.Where(w => w.HandleFilial == origem);
			}

			var viewModel = new IndexViewModel()
			{
				Resultado = pesquisa.ToList()
			};
			GerarBreadcrumb(rota, origem);

			return View(viewModel);
		}

		[HttpGet]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
		public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
		{
			var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
			var viewModel = new EditViewModel()
			{
				Entidade = entidade
			};

			GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");

			return View(viewModel);
		}

		[HttpPost]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
		[ValidateAntiForgeryToken]
		public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
		{
			// When model binding fails, no update is attempted and the form is shown again.
			if (ModelState.IsValid)
			{
				var retornoApi = businessLayer.Update(viewModel.Entidade);
				if (retornoApi.IsValid)
				{
					// rota and origin go into the redirect so Details keeps the same scope and
					// breadcrumb.
					return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
				}
				else
				{
					this.ShowMessage(MessageType.Error, retornoApi.Msg, true);
				}
			}

			// Rebuilds the trail from the posted entity, since this request has no breadcrumb yet
			// when the form is shown again.
			GerarBreadcrumb(rota, origem, viewModel.Entidade, "Alterar Registro");

			return View(viewModel);
		}

		[HttpGet]
		[AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
		public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
		{
			var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
			// Rota and Origin are put in the view model next to the entity, so the view gets the
			// scope of this request.
			var viewModel = new DetailViewModel()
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
