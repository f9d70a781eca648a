/*
 * Combines the Pedido list in Resultado with an IndexFilterViewModel in Filtro, so the filter
 * values travel alongside the results.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Pedidos
{
    public class IndexViewModel
    {
        public IList<Pedido> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }
    }
}
