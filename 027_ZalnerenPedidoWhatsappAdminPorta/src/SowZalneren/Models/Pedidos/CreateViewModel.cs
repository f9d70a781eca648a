/*
 * Carries everything a create-order screen binds to: the order, its item list, and select lists
 * for order type, person, seller, payment condition, series, carrier, table, status, products,
 * units, three group levels, items and exceptions. The PedidoItem property holds the single item
 * being entered. The nullable flags and PrimeiroPedido stay null unless set, which is a separate
 * state from false or zero that views have to handle.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pedidos
{

    public class CreateViewModel
    {
        public Pedido Entidade { get; set; }
        public List<PedidoItem> Itens { get; set; }
        public IList<SelectListItem> ListaTipoPedido { get; set; }
        public IList<SelectListItem> ListaPessoa { get; set; }
        public IList<SelectListItem> ListaVendedor { get; set; }
        public IList<SelectListItem> ListaCondicaoPagamento { get; set; }
        public IList<SelectListItem> ListaSerie { get; set; }
        public IList<SelectListItem> ListaTransportadora { get; set; }
        public IList<SelectListItem> ListaTabela { get; set; }

        public IList<SelectListItem> Situacao { get; set; }
        public PedidoItem PedidoItem { get; set; }

        public IList<SelectListItem> ListaProdutos { get; set; }
        public IList<SelectListItem> ListaUnidades { get; set; }

        public IList<SelectListItem> ListaGrupos1 { get; set; }
        public IList<SelectListItem> ListaGrupos2 { get; set; }
        public IList<SelectListItem> ListaGrupos3 { get; set; }
        public IList<SelectListItem> ListaItens { get; set; }

        public IList<SelectListItem> ListaExcecoes { get; set; }
        public bool? MostrarExcecoes { get; set; }


        /// <summary>
        /// This enum is not nullable, so an unset layout falls back to the enum's zero value rather
        /// than null.
        /// </summary>
        public LayoutTelaItensEnum LayoutTelaItensSowZalneren { get; set; }

        public bool? PermiteDigitacaoPreco { get; set; }

        public bool? QuantidadeInteira { get; set; }

        public long? PrimeiroPedido { get; set; }
    }


}
