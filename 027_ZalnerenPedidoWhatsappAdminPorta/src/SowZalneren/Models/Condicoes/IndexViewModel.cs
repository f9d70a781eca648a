/*
 * Holds the list of Condicao entities shown on the listing page.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Condicoes
{
    public class IndexViewModel
    {
        public IList<Condicao> Resultado { get; set; }
    }
}
