/*
 * Maps one exception applied to an order line in PedidoItemExcecao. It links the line to a
 * Grupo2Excecao entry and records a quantity, a value, a total and a composition flag, all
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("PedidoItemExcecao")]
    public class PedidoItemExcecao : BaseEntity
    {
        public PedidoItemExcecao()
        {
        }

        [Column("HandlePedidoItem")]
        public Nullable<long> HandlePedidoItem { get; set; }
        [ForeignKey("HandlePedidoItem")]
        public virtual PedidoItem PedidoItem { get; set; }


        [Column("HandleGrupo2Excecao")]
        public Nullable<long> HandleGrupo2Excecao { get; set; }
        [ForeignKey("HandleGrupo2Excecao")]
        public virtual Grupo2Excecao Grupo2Excecao { get; set; }

        /// <summary>
        /// Total is stored as given, and nothing here multiplies Quantidade by Valor.
        /// </summary>
        public Nullable<decimal> Quantidade { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<bool> ExcComposicao { get; set; }
    }
}
