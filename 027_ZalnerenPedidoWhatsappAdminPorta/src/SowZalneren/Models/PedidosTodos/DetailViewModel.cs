/*
 * Holds an order, its items, an optional origin value and select lists for movement type, person,
 * seller, payment condition, series and carrier, in a namespace separate from the other order
 * views.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.PedidosTodos
{

    public class DetailViewModel
    {
        public Pedido Entidade { get; set; }
        public List<PedidoItem> Itens { get; set; }
        public int? Origem { get; set; }
        public IList<SelectListItem> ListaTipoMovimentacao { get; set; }
        public IList<SelectListItem> ListaPessoa { get; set; }
        public IList<SelectListItem> ListaVendedor { get; set; }
        public IList<SelectListItem> ListaCondicaoPagamento { get; set; }
        public IList<SelectListItem> ListaSerie { get; set; }
        public IList<SelectListItem> ListaTransportadora { get; set; }

    }
}
