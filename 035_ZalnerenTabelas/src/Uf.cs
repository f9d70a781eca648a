/*
 * Maps the UF table: abbreviation, name, registration date and user, two IBGE code columns, a
 * processing flag, a decimal rate and the owning country. Column names are given in the table's
 * own mixed case, and the country is reached through Paises by the PAI_HANDLE key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("UF")]
    public class UF : BaseEntity
    {
        public override string Tabela { get { return "UF"; } }

        [Column("Sigla", TypeName = "VARCHAR")]
        public string Sigla { get; set; }

        [Column("Nome", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        [Column("DDtCad", TypeName = "DATETIME")]
        public DateTime? Ddtcad { get; set; }

        [Column("CNmUsuario", TypeName = "VARCHAR")]
        public string Cnmusuario { get; set; }

        [Column("IBGE", TypeName = "VARCHAR")]
        public string Ibge { get; set; }

        [Column("IBGE_UF", TypeName = "VARCHAR")]
        public string IbgeUf { get; set; }

        [Column("AUX_PROC", TypeName = "BIT")]
        public bool? AuxProc { get; set; }

        /// <summary>
        /// A nullable NUMERIC declared with precision 18 and 2 decimal places; null and zero are
        /// distinct values.
        /// </summary>
        [Column("PARTILHA_ICMS_ALIQ_FCP", TypeName = "NUMERIC")]
        [DecimalPrecision(18, 2)]
        public decimal? PartilhaIcms_aliq_fcp { get; set; }

        /// <summary>
        /// HandlePais maps PAI_HANDLE and is the foreign key for Paises; it is not nullable, so
        /// every row must name a country.
        /// </summary>
        [Column("PAI_HANDLE")]
        public int HandlePais { get; set; }

        [ForeignKey("HandlePais")]
        public virtual Paises Paises { get; set; }
    }
}
