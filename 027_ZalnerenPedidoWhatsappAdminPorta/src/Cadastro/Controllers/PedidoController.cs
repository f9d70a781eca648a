/*
 * Serves the admin screens that list, show and edit orders (Pedido), each reachable at top level
 * or nested under a branch (Filial). Every action takes the same optional rota and origem pair;
 * GerarBreadcrumb reads them to choose the navigation trail and which route the trail's links use.
 * Index builds a SQL query from the filter, runs it, and shows at most 250 rows. The Edit pair
 * loads an order by Handle and saves only its HandleTrade value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Pedidos;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Security;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Controllers
{
    /// <summary>
    /// Index and Details also admit the Consulta role, while both Edit actions leave it out, so
    /// that role can view orders but not change them.
    /// </summary>
    [Authorize()]
    public class PedidoController : BaseController<Zalneren.PedidoWhatsapp.Admin.Model.Pedido>
    {
        /// <summary>
        /// Used only by GerarBreadcrumb to look up the branch group shown in nested trails.
        /// </summary>
        private readonly BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.GrupoFilial> businessLayerGrupoFilial;
        private readonly BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.Filial> businessLayerFilial;
        public PedidoController(BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.Pedido> businessLayer, BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.GrupoFilial> businessLayerGrupoFilial, BusinessLayerModel<Zalneren.PedidoWhatsapp.Admin.Model.Filial> businessLayerFilial) : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            this.businessLayerGrupoFilial = businessLayerGrupoFilial;
            this.businessLayerFilial = businessLayerFilial;
            // Also the label of the order node in every breadcrumb trail.
            ViewBag.Title = "Pedido";
        }

        /// <summary>
        /// The trail depends on rota. With DefaultChild, origem is a Filial handle and its group is
        /// looked up, giving Grupo Filial list, group, Filial list, branch, orders list. With
        /// ChildChild_Filial the trail starts at the Filial list. Any other value, null included,
        /// gives a top-level trail. Nested links use the Cadastro_Filho route and carry rota and
        /// origem, so moving through the trail keeps the nesting. An order node is added when
        /// entidade is given, and ultimoNivel, when given, becomes the final unlinked node.
        /// </summary>
        public void GerarBreadcrumb(RotaCadastroEnum? rota, int? origem, Zalneren.PedidoWhatsapp.Admin.Model.Pedido entidade = null, string ultimoNivel = null)
        {
            if (rota == RotaCadastroEnum.DefaultChild)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();
                var grupoFilial = businessLayerGrupoFilial.Consultar(c => c.Handle == filial.HandleGrupoFilial).FirstOrDefault();

                this.Breadcrumb.AddNode("Grupo Filial", "Cadastro_Default", "Index", "GrupoFilial");
                this.Breadcrumb.AddNode(grupoFilial.ToString(), "Cadastro_Default", "Details", "GrupoFilial", new { id = grupoFilial.Handle });
                this.Breadcrumb.AddNode("Filial", "Cadastro_Filho", "Index", "Filial", new { rota = RotaCadastroEnum.DefaultChild, origem = grupoFilial.Handle });
                this.Breadcrumb.AddNode(filial.ToString(), "Cadastro_Filho", "Details", "Filial", new { rota = RotaCadastroEnum.DefaultChild, origem = grupoFilial.Handle, id = filial.Handle } );

                this.Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Pedido", new { rota = rota, origem = origem });

                if (entidade != null) this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Pedido", new { rota = rota, origem = origem, id = entidade.Handle });
            }
            else if (rota == RotaCadastroEnum.ChildChild_Filial)
            {
                var filial = businessLayerFilial.Consultar(c => c.Handle == origem).FirstOrDefault();

                this.Breadcrumb.AddNode("Filial", "Cadastro_Default", "Index", "Filial");
                this.Breadcrumb.AddNode(filial.ToString(), "Cadastro_Default", "Details", "Filial", new { id = filial.Handle });
                this.Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Filho", "Index", "Pedido", new { rota = rota, origem = origem });

                if (entidade != null) this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Filho", "Details", "Pedido", new { rota = rota, origem = origem, id = entidade.Handle });
            }
            else
            {
                this.Breadcrumb.AddNode(this.ViewBag.Title, "Cadastro_Default", "Index", "Pedido");

                if (entidade != null) this.Breadcrumb.AddNode(entidade.ToString(), "Cadastro_Default", "Details", "Pedido", new { id = entidade.Handle });
            }

            if (ultimoNivel != null) this.Breadcrumb.FinalNode(ultimoNivel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Index(IndexFilterViewModel filtro, RotaCadastroEnum? rota, int? origem)
        {
            // The five numbered placeholders are filled in order by onde through onde5. Each is
            // either empty or a complete AND clause, and Handle > 0 gives them a condition to
            // follow.
            string sql = @"SELECT * FROM PEDIDO 
                                        WHERE Handle > 0 
                                        {0}
                                        {1}
                                        {2}
                                        {3}
                                        {4}
                                        ";

            string onde = "";

            // Restricting to a branch applies only to the two nested routes. Top-level listing
            // shows orders from all branches.
            if (rota == RotaCadastroEnum.DefaultChild || rota == RotaCadastroEnum.ChildChild_Filial)
            {
                onde = $"AND HandleFilial = {origem}";
            }

            var onde2 = "";
            if (filtro.DataInicial.HasValue)
            {
                // Casting Data to a date compares whole days, so an order on the end date at any
                // time of day still matches the DataFinal clause below.
                onde2 = $"AND CAST(Data AS Date) >= '{filtro.DataInicial.Value.ToString("yyyy-MM-dd")}'";
            }

            var onde3 = "";
            if (filtro.DataFinal.HasValue)
            {
                onde3 = $"AND CAST(Data AS Date) <= '{filtro.DataFinal.Value.ToString("yyyy-MM-dd")}'";
            }

            var onde4 = "";
            if (filtro.NumeroPedido.HasValue)
            {
                onde4 = $"AND Numero = {filtro.NumeroPedido.Value}";
            }

            var onde5 = "";
            if(!string.IsNullOrEmpty(filtro.NomeCliente))
            {
                // Quotes are doubled, and [, % and _ are wrapped in brackets, so the typed name is
                // matched literally and its characters are not read as LIKE wildcards. For
                // example, "50%" becomes "50[%]".
                var nomeCliente = filtro.NomeCliente.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
                onde5 = $"AND CliNome LIKE '%{nomeCliente}%'";
            }

            var resultado = businessLayer.ConsultarSql<Zalneren.PedidoWhatsapp.Admin.Model.Pedido>(string.Format(sql, onde, onde2, onde3, onde4, onde5));

            // The message only notes that rows were cut off. The list below still shows the first
            // 250.
            if(resultado.Count() > 250)
            {
                this.ShowMessage(MessageType.Information, "Pesquisa com mais de 250 registros. Por favor, refine sua pesquisa.");
            }

            var result = resultado.Take(250).ToList();

            var viewModel = new IndexViewModel()
            {
                Resultado = result, Filtro = filtro
            };

            GerarBreadcrumb(rota, origem);
            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [HttpGet]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();
            if (entidade == null) return HttpNotFound();

            // A positive HandleTrade is read as the order already existing on the client's side,
            // so the page warns before any change.
            if (entidade.HandleTrade > 0)
            {
                this.ShowMessage(MessageType.Warning, "O pedido já está na base do cliente, qualquer alteração afetará diretamente o cliente.");
            }

            var viewModel = new EditViewModel()
            {
                Entidade = entidade
            };

            GerarBreadcrumb(rota, origem, entidade, "Alterar Registro");
            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(RotaCadastroEnum? rota, int? origem, EditViewModel viewModel)
        {
            // When validation fails, this block is skipped and the form is shown again with its
            // errors.
            if (ModelState.IsValid)
            {
               var entidade = businessLayer.Consultar(c => c.Handle == viewModel.Entidade.Handle).FirstOrDefault();
                if (entidade == null)
                {
                    ModelState.AddModelError("", "Pedido não encontrado.");
                    GerarBreadcrumb(rota, origem, null, "Alterando Registro");
                    return View(viewModel);
                }

                // HandleTrade is the only posted value copied onto the stored order. Any other
                // posted field is ignored, and the entity is saved as it was loaded apart from
                // that one value.
                entidade.HandleTrade = viewModel.Entidade.HandleTrade;

                var response = businessLayer.Update(entidade);
                if (response.IsValid)
                {
                    // On success the user is redirected to Details with the same rota and origem,
                    // which keeps the nested breadcrumb.
                    return RedirectToAction("Details", new { rota, origem, id = viewModel.Entidade.Handle });
                }
                else
                {
                    this.ShowMessage(MessageType.Warning, response.Msg);
                }
            }

            // Reached when validation fails or when Update returns an invalid response. The
            // breadcrumb omits the order node because no entity is passed.
            GerarBreadcrumb(rota, origem, null, "Alterando Registro");
            return View(viewModel);
        }

        [AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        [HttpGet]
        public ActionResult Details(RotaCadastroEnum? rota, int? origem, int id)
        {
            var entidade = businessLayer.Consultar(c => c.Handle == id).FirstOrDefault();

            // Rota and Origem go into the view model so the details page can build links back into
            // the same nested route.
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
