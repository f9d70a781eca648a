/*
 * Holds optional criteria for a Pedido list: a date range, an order number and a client name.
 * Nullable types let each criterion stay unset, and Description attributes attach label text
 * readable through reflection.
 */
using System;
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Pedidos
{
    public class IndexFilterViewModel
    {
        [Description("Data Inicial")]
        public DateTime? DataInicial { get; set; }

        [Description("Data final")]
        public DateTime? DataFinal { get; set; }

        [Description("Número do Pedido")]
        public int? NumeroPedido { get; set; }

        [Description("Nome Cliente")]
        public string NomeCliente { get; set; }
    }
}
