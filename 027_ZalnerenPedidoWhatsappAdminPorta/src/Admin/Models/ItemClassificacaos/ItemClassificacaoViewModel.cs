/*
 * Each of the four single-record view models carries one ItemClassificacao in Entidade, while
 * IndexViewModel carries the list for the index page in Resultado; none sets a default, so each
 * property is null until assigned.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Admin.Models.ItemClassificacaos
{
    public class CreateViewModel
    {
        public ItemClassificacao Entidade { get; set; }
    }

    public class DeleteViewModel
    {
        public ItemClassificacao Entidade { get; set; }
    }

    public class DetailViewModel
    {
        public ItemClassificacao Entidade { get; set; }
    }

    public class EditViewModel
    {
        public ItemClassificacao Entidade { get; set; }
    }

    public class IndexViewModel
    {
        public IList<ItemClassificacao> Resultado { get; set; }
    }
}
