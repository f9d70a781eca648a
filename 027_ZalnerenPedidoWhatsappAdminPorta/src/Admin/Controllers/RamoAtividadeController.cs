using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.RamoAtividades;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Controllers
{
    [Authorize]
    public class RamoAtividadeController : BaseController<RamoAtividade>
    {
        public RamoAtividadeController(BusinessLayerModel<RamoAtividade> businessLayer)
            : base(businessLayer)
        {
            this.businessLayer = businessLayer;
            // Título da página
	        ViewBag.Title = "Ramo de Atividades das filiais";
        }

        public void GerarBreadcrumb(RamoAtividade entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(ViewBag.Title, "Admin_Default", "Index", "RamoAtividade");
            if (entidade != null) Breadcrumb.AddNode(entidade.ToString(), "Admin_Default", "Details", "RamoAtividade", new { id = entidade.Handle });
            if (ultimoNivel != null) Breadcrumb.FinalNode(ultimoNivel);
        }

        /// <summary>
        ///     Método responsável pelo carregamento da página inicial do 
        ///     portal administrativo.
        /// </summary>
        /// <returns>View Index</returns>
        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index()
        {
            // Buscar os registros no banco de dados
            var registros = businessLayer.Consultar(c => c.Handle > 0);

            // Populando a viewModel padrão da controller responsável por somente
            // visualizar os registros na listagem padrão
            var viewModel = new IndexViewModel
            {
                Resultado = registros.ToList()
            };

            // Gerar o breadcrumb
            GerarBreadcrumb();

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável pelo redirecionamento para a página de edição 
        ///     de registros.
        /// </summary>
        /// <param name="id">Handle do registro a ser editado</param>
        /// <returns>View Edit</returns>
        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Edit(int id)
        {
            var loja = businessLayer.Consultar(c => c.Handle == id);
            var registro = loja.FirstOrDefault();

            // Populando a viewModel padrão da controller
            var viewModel = new EditViewModel()
            {
                Entidade = registro
            };

            // Gerar o breadcrumb
            GerarBreadcrumb(registro, "Alterar Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável por Editar um registro no banco de dados!
        /// </summary>
        /// <param name="viewModel">ViewModel com os dados do registro a ser editado!</param>
        /// <returns>Redirecionamento para Details ou View Edit</returns>
        [HttpPost]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(EditViewModel viewModel)
        {
            // Validações de ModelState padrões
            if (ModelState.IsValid)
            {
                // Realizando a alteração e retornando o resultado da operação
                var resultado = businessLayer.Update(viewModel.Entidade);

                // Verificar se registro foi alterado com sucesso
                if (resultado.IsValid)
                    return RedirectToAction("Details", new { id = viewModel.Entidade.Handle });

                // Exibir mensagem de erro ao usuário
                this.ShowMessage(MessageType.Error, resultado.Msg);
            }

            // Gerar o breadcrumb
            GerarBreadcrumb(null, "Editando Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável pelo carregamento da viewModel de insert na view de create.
        /// </summary>
        /// <returns>View Create</returns>
        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Create(int? origem)
        {
            // Criando a ViewModel para a View!
            var registro = new RamoAtividade();

            var viewModel = new CreateViewModel()
            {
                Entidade = registro
            };

            // Gerar o breadcrumb
            GerarBreadcrumb(registro, "Novo Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável por Inserir um registro no banco de dados!
        /// </summary>
        /// <param name="viewModel">ViewModel com os dados a serem inseridos!</param>
        /// <returns>Redirecionamento para Details ou View Create</returns>
        [HttpPost]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [ValidateAntiForgeryToken]
        public ActionResult Create(int? origem, CreateViewModel viewModel)
        {
            // Validações de ModelState padrões
            if (ModelState.IsValid)
            {
                // Realizando a inclusão e retornando o resultado da operação
                var resultado = businessLayer.Insert(viewModel.Entidade);

                // Verificar se registro foi inserido com sucesso
                if (resultado.IsValid)
                    return RedirectToAction("Details", new { fechou = origem, id = viewModel.Entidade.Handle });

                // Exibir mensagem de erro ao usuário
                this.ShowMessage(MessageType.Error, resultado.Msg);
            }

            // Gerar o breadcrumb
            GerarBreadcrumb(viewModel.Entidade, "Incluindo Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável pelo redirecionamento para a página de exclusão 
        ///     de registros.
        /// </summary>
        /// <param name="id">Handle do registro a ser excluído</param>
        /// <returns>View Delete</returns>
        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        public ActionResult Delete(int? origem, int id)
        {
            var loja = businessLayer.Consultar(c => c.Handle == id);
            var registro = loja.FirstOrDefault();

            // Populando a viewModel padrão da controller
            var viewModel = new DeleteViewModel()
            {
                Entidade = registro
            };

            // Gerar o breadcrumb
            GerarBreadcrumb(registro, "Deletando Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável por Deletar um registro no banco de dados!
        /// </summary>
        /// <param name="viewModel">ViewModel com o hande registro a ser deletado!</param>
        /// <returns>Redirecionamento para Index ou View Delete</returns>
        [HttpPost]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador")]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int? origem, DeleteViewModel viewModel)
        {
            // Validações de ModelState padrões
            if (ModelState.IsValid)
            {
                // Realizando a exclusão e retornando o resultado da operação
                var resultado = businessLayer.Delete(viewModel.Entidade);

                // Verificar se registro foi excluído com sucesso
                if (resultado.IsValid)
                    return RedirectToAction("Index");

                // Exibir mensagem de erro ao usuário
                this.ShowMessage(MessageType.Error, resultado.Msg);
            }

            // Gerar o breadcrumb
            GerarBreadcrumb(viewModel.Entidade, "Deletando Registro");

            return View(viewModel);
        }

        /// <summary>
        ///     Método responsável pelo redirecionamento para a página de visualização
        ///     de registros.
        /// </summary>
        /// <param name="id">Handle do registro a ser visualizado</param>
        /// <returns>View Details</returns>
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Details(int id)
        {
            var loja = businessLayer.Consultar(c => c.Handle == id);
            var registro = loja.FirstOrDefault();

            // Populando a viewModel padrão da controller
            var viewModel = new DetailViewModel
            {
                Entidade = registro
            };

            // Gerar o breadcrumb
            GerarBreadcrumb(registro, "Consultar Registro");

            return View(viewModel);
        }
    }
}
