/*
 * Prints an order by creating a Report.Pedido and passing it the order, the printer's Destino and
 * the template path, all taken from the request body.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Negocio.Cartoes;
using QuaviLor.Negocio.Pedidos;
using Ninject;
using QuaviLor.Models.Dto;
using System.Transactions;
using Ninject.Infrastructure.Language;
using QuaviLor.Report;

namespace QuaviLor.Controllers
{
    /// <summary>
    /// Imprime o pedido na impressora informada, usando o modelo de relatório da comanda.
    /// </summary>
    public class ImpPedidoController: ApiController
    {
        [HttpPost]
        [Route("Imprimir")]
        public RetornoApi Imprimir(ImpPedidoDto imprimir)
        {
            // Any exception, including one caused by a null field in the request, becomes a failed
            // RetornoApi with the exception message instead of an HTTP error.
            try
            {
                var report = new Report.Pedido();
                report.Imprimir(imprimir.pedido, imprimir.Impressora.Destino, imprimir.PathModeloRelatorio);
                return new RetornoApi(true);
            }
            catch (Exception e)
            {
                return new RetornoApi(false, e.Message);
            }

        }
    }
}
