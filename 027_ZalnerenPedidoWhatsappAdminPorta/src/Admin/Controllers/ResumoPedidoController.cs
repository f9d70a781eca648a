/*
 * Builds a per-branch order summary for the admin portal. The Index action turns the optional
 * filter fields into extra SQL conditions, places them into a fixed aggregate query, and runs it
 * through the business layer. It then returns the rows with the filter, so the view can show them
 * again, and adds a breadcrumb under the page title set in the constructor.
 */
using System.Linq;
using System.Web.Mvc;
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra;
using Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Controllers;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Dto;
using Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.ResumoPedidos;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Controllers
{
    [Authorize]
    public class ResumoPedidoController : BaseController<ResumoPedidoDto>
    {

        public ResumoPedidoController(BusinessLayerModel<ResumoPedidoDto> businessLayer)
            : base(businessLayer)
        {
            // ViewBag.Title is set here because GerarBreadcrumb reuses it as the root node's
            // label.
            this.businessLayer = businessLayer;
            // Título da página
	        ViewBag.Title = "Resumo de Pedidos";
        }

        public void GerarBreadcrumb(ResumoPedidoDto entidade = null, string ultimoNivel = null)
        {
            Breadcrumb.AddNode(ViewBag.Title, "Admin_Default", "Index", "ResumoPedido");
            // The Details node is added only when an entity is passed. Index passes none, so its
            // trail is just the title.
            if (entidade != null) Breadcrumb.AddNode(entidade.ToString(), "Admin_Default", "Details", "ResumoPedido", new { id = entidade.Handle });
            if (ultimoNivel != null) Breadcrumb.FinalNode(ultimoNivel);
        }

        [HttpGet]
        [Security.AuthorizeFilter(Roles = "Zalneren, Administrador, Gerente, Operador, Consulta")]
        public ActionResult Index(IndexFilterViewModel filtro)
        {
           // Totals are grouped per branch, and the inner join means each group has at least one
           // order, so COUNT is never zero. For example, orders of 100 and 200 give PedidoTotal
           // 300, PedidoQuantidade 2 and TicketMedio 150.
           var sql = @"SELECT	F.Handle as Handle
		                        , F.NomeSite AS Empresa
		                        , F.CnpjCpf AS EmpresaCnpj
		                        , min(Ped.Data) Primeiro
		                        , max(Ped.Data) Ultimo
		                        , COUNT(Ped.Handle) AS PedidoQuantidade
		                        , SUM(Ped.Total) AS PedidoTotal
		                        , SUM(Ped.Total) / COUNT(Ped.Handle) AS TicketMedio
                          FROM Pedido Ped
                         INNER JOIN Filial F ON F.Handle = Ped.HandleFilial
                         WHERE Ped.HandleFilial NOT IN (1,25,26,27,28)
                           AND Ped.HandleTrade > 0
                           {0}
                           {1} 
                           {2}
                           {3}
                         GROUP BY F.Handle, F.NomeSite, F.CnpjCpf";

            // Both date bounds compare only the date part and are inclusive. With all four filters
            // empty, the placeholders become blank and no extra condition applies.
            string DataInicial = "";
            if (filtro.DataInicial.HasValue)
            {
                DataInicial = string.Format("AND CAST(Ped.Data AS Date) >= '{0:yyyy-MM-dd}'", filtro.DataInicial.Value);
            }
           
            string DataFinal = "";
            if (filtro.DataFinal.HasValue)
            {
                DataFinal = string.Format("AND CAST(Ped.Data AS Date) <= '{0:yyyy-MM-dd}'", filtro.DataFinal.Value); 
            }

            string Empresa = "";
            if (!string.IsNullOrEmpty(filtro.Empresa))
            {
                // Single quotes are doubled so the typed text stays inside the quoted LIKE
                // pattern, which matches anywhere in NomeSite.
                Empresa = string.Format("AND F.NomeSite LIKE '%{0}%'", filtro.Empresa.Replace("'", "''"));
            }

            string Cnpj = "";
            if (!string.IsNullOrEmpty(filtro.EmpresaCnpj))
            {
                // Dots, slashes and dashes are stripped from the stored value, so typing 12345678
                // matches a stored 12.345.678/0001-90.
                Cnpj = string.Format("AND Replace(Replace(Replace(F.CnpjCpf, '.', ''), '/', ''), '-', '') LIKE '%{0}%'", filtro.EmpresaCnpj.Replace("'", "''"));
            }

            // The placeholder order {0} to {3} must match the argument order here.
            sql = string.Format(sql, DataInicial, DataFinal, Empresa, Cnpj);
            
            var registros = businessLayer.ConsultarSql<ResumoPedidoDto>(sql);

            // Populando a viewModel padrão da controller responsável por somente
            // visualizar os registros na listagem padrão
            var viewModel = new IndexViewModel
            {
                Resultado = registros.ToList(),
                Filtro = filtro
            };

            // Gerar o breadcrumb
            GerarBreadcrumb();

            return View(viewModel);
        }
    }
}
