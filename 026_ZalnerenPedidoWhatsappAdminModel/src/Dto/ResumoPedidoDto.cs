/*
 * Summarises one company's orders: its name and CNPJ, the first and last order dates, the order
 * count, the order total and the average ticket. Each value is labelled through a Description
 * attribute.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace Zalneren.PedidoWhatsapp.Admin.Model.Dto
{
    public class ResumoPedidoDto : BaseEntity
    {
        [Description("Empresa")]
        public string Empresa { get; set; }

        [Description("CNPJ")]
        public string EmpresaCnpj { get; set; }

        [Description("1º Pedido")]
        public DateTime Primeiro { get; set; }

        [Description("Último Pedido")]
        public DateTime Ultimo { get; set; }

        [Description("Qtd Pedidos")]
        public int PedidoQuantidade { get; set; }

        [Description("Total Pedidos")]
        public decimal PedidoTotal { get; set; }

        /// <summary>
        /// Nothing here computes this from PedidoTotal and PedidoQuantidade, so whoever fills the
        /// object must set it.
        /// </summary>
        [Description("Ticekt Médio")]
        public decimal TicketMedio { get; set; }
    }
}
