/*
 * ConfPedido holds an order header and its item list, ConfPedidoItem pairs each item's Quantidade
 * with a QuantidadeConferida and a barcode, ConfItemBarra links an item to a barcode, and
 * ConfPedidoStatus carries a status with user, reason and note.
 */
using System.Collections.Generic;

namespace QuaviLor.Models.Dto
{
    public class ConfPedido
    {
        public ConfPedido()
        {
            // Starts Itens as an empty list so items can be added at once; the setter can still
            // replace it, even with null.
            Itens = new List<ConfPedidoItem>();
        }

        public int Handle { get; set; }

        public int Numero { get; set; }

        public string Pessoa { get; set; }

        public string Complemento { get; set; }

        /// <summary>
        /// The date is kept as text, not as a DateTime.
        /// </summary>
        public string Data { get; set; }

        public string Status { get; set; }

        public int HandleFilial { get; set; }

        public string Filial { get; set; }

        public List<ConfPedidoItem> Itens { get; set; }
    }

    public class ConfPedidoItem
    {
        public ConfPedidoItem()
        {

        }

        public int HandleItem { get; set; }

        public string Descricao { get; set; }

        public decimal Quantidade { get; set; }

        public decimal QuantidadeConferida { get; set; }

        public string CodigoBarra { get; set; }
    }

    public class ConfItemBarra
    {
        public int HandleItem { get; set; }

        public string Descricao { get; set; }

        public string CodigoBarra { get; set; }
    }

    public class ConfPedidoStatus
    {
        public int HandlePedido { get; set; }

        public string Status { get; set; }

        public string Usuario { get; set; }

        public string Motivo { get; set; }

        public string Obs { get; set; }
    }
}
