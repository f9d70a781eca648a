/*
 * Maps one price table in Tabela, holding its branch, a description used as its lookup, three
 * short Preco columns and an optional formula. ValueLookup, Lookup and ToString all return the
 * description.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Tabela")]
    public class Tabela : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(35)]
        [Column("Descricao")]
        [Description("Descricao")]
        [EhLookup]
        public string Descricao { get; set; }

        /// <summary>
        /// Preco1 to Preco3 are strings of up to ten characters, not amounts.
        /// </summary>
        [StringLength(10)]
        [Column("Preco1")]
        public string Preco1 { get; set; }

        [StringLength(10)]
        [Column("Preco2")]
        public string Preco2 { get; set; }

        [StringLength(10)]
        [Column("Preco3")]
        public string Preco3 { get; set; }

        [Column("HandleFormula")]
        public Nullable<long> HandleFormula { get; set; }
        [ForeignKey("HandleFormula")]
        public virtual Formula Formula { get; set; }

        [NotMapped]
        [Description("Tabela")]
        public override string ValueLookup => Lookup;

        /// <summary>
        /// A null Descricao yields an empty string through the interpolation.
        /// </summary>
        public virtual string Lookup => $"{Descricao}";


        public override string ToString(){ return Lookup; }
    }
}
