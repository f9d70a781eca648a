/*
 * Holds the list of Unidade entities shown on the listing page.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Unidades
{
    public class IndexViewModel
    {
        public IList<Unidade> Resultado { get; set; }
    }
}
