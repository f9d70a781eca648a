/*
 * Pairs an order list with a filter that has only typing date and order number, each nullable, and
 * labelled through Description attributes.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.PedidosTodos
{
    public class IndexFilterViewModel
    {
        [Description("Data Digitação")]
        public DateTime? DataDigitacao { get; set; }

        [Description("Número do Pedido")]
        public int? NumeroPedido { get; set; }

    }

    public class IndexViewModel
    {
        public IList<Pedido> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }

    }
}
