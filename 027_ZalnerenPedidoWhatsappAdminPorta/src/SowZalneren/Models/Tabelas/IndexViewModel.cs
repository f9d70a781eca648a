/*
 * Holds the Tabela results of the listing together with the filter values.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Tabelas
{
    public class IndexViewModel
    {
        public IList<Tabela> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }
    }
}
