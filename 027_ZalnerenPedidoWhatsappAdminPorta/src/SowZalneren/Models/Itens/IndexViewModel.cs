/*
 * Bundles the item results, the filter values and the byte PermiteVisualizarUltimoCusto for the
 * view.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Itens
{
    public class IndexViewModel
    {
        public IList<Item> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }
        public byte PermiteVisualizarUltimoCusto { get; set; }
    }
}
