/*
 * Holds an order, its item list and select lists for movement type, person, seller, payment
 * condition, series and carrier for a delete view; any list left unset stays null.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pedidos
{

    public class DeleteViewModel
    {
        public Pedido Entidade { get; set; }
        public List<PedidoItem> Itens { get; set; }
        public IList<SelectListItem> ListaTipoMovimentacao { get; set; }
        public IList<SelectListItem> ListaPessoa { get; set; }
        public IList<SelectListItem> ListaVendedor { get; set; }
        public IList<SelectListItem> ListaCondicaoPagamento { get; set; }
        public IList<SelectListItem> ListaSerie { get; set; }
        public IList<SelectListItem> ListaTransportadora { get; set; }
    }
}
