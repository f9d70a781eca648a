/*
 * Maps table GRUPOS2 to an entity with the same core columns as Grupo1, plus photo, production and
 * display settings and a one-to-many link to Excecao rows.
 */
using Zalneren.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace QuaviLor.Models
{
    [Table("GRUPOS2")]
    public class Grupo2 : BaseEntity
    {
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }

        [Column("REDUZIDO")]
        public string NomeReduzido { get; set; }
        public string Tipo { get; set; }

        [Column("FOTO")]
        public string UrlFoto { get; set; }

        [Column("POSSUI_COMPOSICAO")]
        public System.Nullable<Boolean> EhComposicao { get; set; }

        /// <summary>
        /// Excecoes is filled from Excecao rows whose Grupo2 navigation points here, and virtual
        /// lets the ORM load it lazily.
        /// </summary>
        [InverseProperty("Grupo2")]
        public virtual ICollection<Excecao> Excecoes { get; set; }

        [Column("STATUS_PRODUCAO")]
        public int? StatusProducao { get; set; }

        [Column("VISIVEL_TELA_LANCAMENTO")]
        public bool? VisivelTelaLancamento { get; set; }

        [Column("NOME_DIF")]
        public string NomeDif { get; set; }

        /// <summary>
        /// The property name equals the column name, so this attribute only makes the mapping
        /// explicit.
        /// </summary>
        [Column("BackgroundMonitorProducao")]
        public string BackgroundMonitorProducao { get; set; }
    }
}
