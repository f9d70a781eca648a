/*
 * Pairs the order list shown on an index page with the filter that produced it: typing date, order
 * number, person name, seller name and status.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pedidos
{
    public class IndexFilterViewModel
    {
        /// <summary>
        /// The System.ComponentModel Description attributes give each filter field a readable
        /// label, and every filter is nullable so that an unused filter stays null.
        /// </summary>
        [Description("Data Digitação")]
        public DateTime? DataDigitacao { get; set; }

        [Description("Número do Pedido")]
        public int? NumeroPedido { get; set; }
        [Description("Nome Pessoa")]
        public string Pessoa { get; set; }

        [Description("Nome Vendedor")]
        public string Vendedor { get; set; }

        [Description("Situacao")]
        public SituacaoEnum? Situacao { get; set; }

    }

    public class IndexViewModel
    {
        public IList<Pedido> Resultado { get; set; }
        public IndexFilterViewModel Filtro { get; set; }

    }
}
