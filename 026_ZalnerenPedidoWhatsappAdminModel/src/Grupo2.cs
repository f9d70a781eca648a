/*
 * Maps the Grupo2 table, a Filial-linked group with code, name, type, photo path and three
 * nullable flags; Item, Grupo2Excecao and GrupoExcecao all refer to it through HandleGrupo2.
 * Lookup, ValueLookup and ToString all return the same Handle|Nome string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [Table("Grupo2")]
    public class Grupo2 : BaseEntity
    {
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [StringLength(10)]
        [Column("Codigo")]
        public string Codigo { get; set; }

        [StringLength(50)]
        [Column("Nome")]
        public string Nome { get; set; }

        [StringLength(10)]
        [Column("Reduzido")]
        public string Reduzido { get; set; }

        [StringLength(13)]
        [Column("Tipo")]
        public string Tipo { get; set; }

        /// <summary>
        /// Foto allows up to 256 characters, the same length as the Foto column on Item.
        /// </summary>
        [StringLength(256)]
        [Column("Foto")]
        public string Foto { get; set; }

        /// <summary>
        /// The three flags are nullable bools, so a NULL column stays distinct from false.
        /// </summary>
        [Column("PossuiComposicao")]
        public bool? PossuiComposicao { get; set; }

        [Column("PermiteItemSemValor")]
        public bool? PermiteItemSemValor { get; set; }

        [Column("AbrirTelaExcecoes")]
        public bool? AbrirTelaExcecoes { get; set; }

        /// <summary>
        /// Handle 3 with Nome "Bebidas" yields "3|Bebidas"; ValueLookup reuses this string, so the
        /// Handle is part of the value as well.
        /// </summary>
        [NotMapped]
        public virtual string Lookup => $"{Handle}|{Nome}";
        public override string ValueLookup => Lookup;
      

        public override string ToString()
        {
            return Lookup;
        }
    }
}
