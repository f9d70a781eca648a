/*
 * Holds the stock list shown by Index, which the controller caps at 250 records.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Estoques
{
    public class IndexViewModel
    {
        public IList<Estoque> Resultado { get; set; }
    }
}
