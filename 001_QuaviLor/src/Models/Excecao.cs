/*
 * Maps GRUPOS2_EXCECOES rows; each may link to a Grupo2, a Produto and a GrupoExcecao through
 * nullable foreign keys, so every one of those navigations may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("GRUPOS2_EXCECOES")]
    public class Excecao : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("EXCECAO")]
        public string Nome { get; set; }

        /// <summary>
        /// Valor is nullable, so arithmetic on it needs a null check or a default.
        /// </summary>
        public decimal? Valor { get; set; }

        public bool Ativa { get; set; }

        [Column("GR2_HANDLE")]
        public int? Grupo2Id { get; set; }

        [ForeignKey("Grupo2Id")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HANDLE_ITEM")]
        public int? HandleItemId { get; set; }

        [ForeignKey("HandleItemId")]
        public virtual Produto Produto { get; set; }

        /// <summary>
        /// Ordem is text, so sorting by it is lexical: "10" comes before "9".
        /// </summary>
        [Column("ORDEM")]
        public string Ordem { get; set; }

        [Column("HandleGrupoExcecao")]
        public int? HandleGrupoExcecao { get; set; }

        [ForeignKey("HandleGrupoExcecao")]
        public virtual GrupoExcecao GrupoExcecao { get; set; }

        /// <summary>
        /// Virtual and nullable; a null value is distinct from false.
        /// </summary>
        [Column("HabilitaQuantidade")]
        public virtual bool? HabilitaQuantidade { get; set; }
    }
}
