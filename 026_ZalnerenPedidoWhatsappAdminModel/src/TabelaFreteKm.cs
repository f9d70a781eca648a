/*
 * Maps one freight band in TabelaFreteKm per branch, holding a starting and an ending distance in
 * km and the freight value for that band. Lookup and ToString return the handle.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("TabelaFreteKm")]
    public class TabelaFreteKm : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        /// <summary>
        /// Both bounds are nullable, and they are not checked against each other.
        /// </summary>
        [Column("KmInicial")]
        public Nullable<decimal> KmInicial { get; set; }

        [Column("KmFinal")]
        public Nullable<decimal> KmFinal { get; set; }

        [Column("Valor")]
        public Nullable<decimal> Valor { get; set; }


        [NotMapped]
        public virtual string Lookup => $"{Handle}";

        public override string ToString() { return Lookup; }
    }
}
