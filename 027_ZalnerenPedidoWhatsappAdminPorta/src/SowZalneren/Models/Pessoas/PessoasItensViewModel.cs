/*
 * Holds PessoasItens results together with the same filter type used by the Pessoas listing.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas
{
    public class PessoasItensViewModel
    {
        public IList<PessoasItens> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }
    }
}
