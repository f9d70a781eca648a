/*
 * Carries what a duplicate-order screen binds to: the order, its item list, an item being entered,
 * and select lists for the header fields, products, units, three group levels, items and
 * exceptions. It has the same item-entry and flag properties as the create and edit models, but it
 * uses ListaTipoMovimentacao in place of ListaTipoPedido and has no Situacao list.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pedidos
{

    public class DuplicarViewModel
    {
        public Pedido Entidade { get; set; }
        public List<PedidoItem> Itens { get; set; }
        public IList<SelectListItem> ListaTipoMovimentacao { get; set; }
        public IList<SelectListItem> ListaPessoa { get; set; }
        public IList<SelectListItem> ListaVendedor { get; set; }
        public IList<SelectListItem> ListaCondicaoPagamento { get; set; }
        public IList<SelectListItem> ListaSerie { get; set; }
        public IList<SelectListItem> ListaTransportadora { get; set; }
        public IList<SelectListItem> ListaTabela { get; set; }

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
        /// Not nullable, so if it is never assigned it holds the enum's zero value.
        /// </summary>
        public LayoutTelaItensEnum LayoutTelaItensSowZalneren { get; set; }

        public bool? PermiteDigitacaoPreco { get; set; }

        public bool? QuantidadeInteira { get; set; }
    }

}
