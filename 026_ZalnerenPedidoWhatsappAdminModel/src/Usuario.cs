/*
 * Maps one user in Usuario. It holds the Login, Senha and Nome columns, a branch, role text, a
 * solution name and a linked order type. Several byte flags cover options such as dark mode and
 * permission to see the last cost. Lookup and ToString return the handle.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Usuario")]
    public class Usuario : BaseEntity
    {
        [StringLength(20)]
        [Column("Login")]
        public string Login { get; set; }

        [StringLength(50)]
        [Column("Senha")]
        public string Senha { get; set; }

        [StringLength(100)]
        [Column("Nome")]
        public string Nome { get; set; }


        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(255)]
        [Column("Role")]
        public string Role { get; set; }

        [StringLength(100)]
        [Column("Solucao")]
        public string Solucao { get; set; }

        /// <summary>
        /// These flags are bytes rather than bools, so any value from 0 to 255, or null, can be
        /// stored, and the class does not say which values count as on.
        /// </summary>
        [Column("Vendedor_SowZalneren")]
        public Nullable<byte> Vendedor_SowZalneren { get; set; }




        // o Handle da Filial para Pedido do Trade
        [Column("HandleFilialTrade")] public Nullable<int> HandleFilialTrade { get; set; }



        /// <summary>
        /// Nullable, so a user may exist without a linked TipoPedido.
        /// </summary>
        [Column("HandleTipoPedido")]
        public Nullable<long> HandleTipoPedido { get; set; }
        [ForeignKey("HandleTipoPedido")]
        public virtual TipoPedido TipoPedido { get; set; }


        [Column("PermiteVisualizarUltimoCusto")]
        public Nullable<byte> PermiteVisualizarUltimoCusto { get; set; }

        [Column("DarkMode")]
        public Nullable<byte> DarkMode { get; set; }


        [NotMapped]
        public virtual string Lookup => $"{Handle}";

        public override string ToString(){ return Lookup; }
    }
}
