/*
 * Holds a list of PromocaoItem records in Resultado; with no initializer the list starts null
 * until assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PromocaoItens
{
    public class IndexViewModel
    {
        public IList<PromocaoItem> Resultado { get; set; }
    }
}
