/*
 * Maps GRUPO_EXCECAO rows that group exceptions under an optional Grupo2 or Produto, with
 * selection bounds, a quantity, a group value and IUsu/IDataHora and AUsu/ADataHora user and time
 * fields. Excecao rows point here through HandleGrupoExcecao.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("GRUPO_EXCECAO")]
    public class GrupoExcecao : BaseEntity
    {
        /// <summary>
        /// The key is an identity column, so the database assigns Handle on insert.
        /// </summary>
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Handle { get; set; }

        [Column("HandleGrupo2")]
        public int? HandleGrupo2 { get; set; }

        [ForeignKey("HandleGrupo2")]
        public virtual Grupo2 Grupo2 { get; set; }

        [Column("HandleItem")]
        public int? HandleItem { get; set; }

        [ForeignKey("HandleItem")]
        public virtual Produto Produto { get; set; }

        [Column("Descricao")]
        public string Descricao { get; set; }

        /// <summary>
        /// SelecaoMinima and SelecaoMaxima are non-nullable decimals, unlike most numeric fields in
        /// these entities.
        /// </summary>
        [Column("SelecaoMinima")]
        public decimal SelecaoMinima { get; set; }

        [Column("SelecaoMaxima")]
        public decimal SelecaoMaxima { get; set; }

        [Column("Quantidade")]
        public decimal Quantidade { get; set; }

        [Column("IUsu")]
        public string IUsu { get; set; }

        [Column("IDataHora")]
        public DateTime? IDataHora { get; set; }

        [Column("AUsu")]
        public string AUsu { get; set; }

        [Column("ADataHora")]
        public DateTime? ADataHora { get; set; }

        [Column("Ordem")]
        public string Ordem { get; set; }

        [Column("ValorGrupo")]
        public decimal ValorGrupo { get; set; }

        /// <summary>
        /// Joins Ordem and Descricao with a space: Ordem "02" and Descricao "Molhos" give "02
        /// Molhos"; a null part becomes empty, so a null Ordem gives " Molhos".
        /// </summary>
        public virtual string OrdemApresentacao {
            get { return $"{Ordem} {Descricao}"; }
        }
    }
}
