/*
 * Maps the Formula table to an entity tied to a Filial through HandleFilial, holding a
 * description, nine nullable Fator columns and nine nullable Desc columns with two-digit suffixes
 * from 11 to 33, an Arredonda value, three one-character Utiliza columns and a byte Icms column.
 * Apart from the column mappings, its only behaviour is the Lookup string, which ToString returns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Formula")]
    public class Formula : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(35)]
        [Column("Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// The Fator columns are nullable decimals, so an unset factor is stored as NULL rather
        /// than as zero.
        /// </summary>
        [Column("Fator11")]
        public decimal? Fator11 { get; set; }

        [Column("Fator12")]
        public decimal? Fator12 { get; set; }
        
        [Column("Fator13")]
        public decimal? Fator13 { get; set; }

        [Column("Fator21")]
        public decimal? Fator21 { get; set; }

        [Column("Fator22")]
        public decimal? Fator22 { get; set; }

        [Column("Fator23")]
        public decimal? Fator23 { get; set; }

        [Column("Fator31")]
        public decimal? Fator31 { get; set; }

        [Column("Fator32")]
        public decimal? Fator32 { get; set; }
        
        [Column("Fator33")]
        public decimal? Fator33 { get; set; }

        /// <summary>
        /// The Desc columns repeat the same nine suffixes as the Fator columns, and each is
        /// nullable in the same way.
        /// </summary>
        [Column("Desc11")]
        public decimal? Desc11 { get; set; }

        [Column("Desc12")]
        public decimal? Desc12 { get; set; }

        [Column("Desc13")]
        public decimal? Desc13 { get; set; }

        [Column("Desc21")]
        public decimal? Desc21 { get; set; }

        [Column("Desc22")]
        public decimal? Desc22 { get; set; }

        [Column("Desc23")]
        public decimal? Desc23 { get; set; }

        [Column("Desc31")]
        public decimal? Desc31 { get; set; }

        [Column("Desc32")]
        public decimal? Desc32 { get; set; }

        [Column("Desc33")]
        public decimal? Desc33 { get; set; }
        
        [Column("Arredonda")]
        public decimal? Arredonda { get; set; }

        /// <summary>
        /// StringLength(1) limits each Utiliza value to a single character; this class does not
        /// constrain which characters are accepted.
        /// </summary>
        [StringLength(1)]
        [Column("Utiliza1")]
        public string Utiliza1 { get; set; }

        [StringLength(1)]
        [Column("Utiliza2")]
        public string Utiliza2 { get; set; }
        
        [StringLength(1)]
        [Column("Utiliza3")]
        public string Utiliza3 { get; set; }
        
        /// <summary>
        /// Icms is a non-nullable byte, so it defaults to 0 and can only hold 0 to 255.
        /// </summary>
        [Column("Icms")]
        public byte Icms { get; set; }

        /// <summary>
        /// NotMapped keeps Lookup out of the table; it joins Handle and Descricao with a pipe, so
        /// Handle 7 and Descricao "Padrao" give "7|Padrao", and a null Descricao gives "7|".
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle}|{Descricao}";

        public override string ToString()
        {
            return Lookup;
        }
    }
}
