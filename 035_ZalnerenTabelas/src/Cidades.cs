/*
 * Maps CIDADES rows holding a city's name, postal code, several codes, population and registration
 * stamp. Each row links to one UF row and one Paises row through required integer keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("CIDADES")]
    public class Cidades : BaseEntity
    {
        public override string Tabela => "CIDADES";

        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        [Column("CEP", TypeName = "VARCHAR")]
        public string Cep { get; set; }

        [Column("COD_RECEITA", TypeName = "INT")]
        public int? CodReceita { get; set; }

        [Column("POPULACAO", TypeName = "INT")]
        public int? Populacao { get; set; }

        [Column("CODIGO", TypeName = "INT")]
        public int? Codigo { get; set; }

        [Column("DDD", TypeName = "VARCHAR")]
        public string Ddd { get; set; }

        [Column("DDtCad", TypeName = "DATETIME")]
        public DateTime? Ddtcad { get; set; }

        [Column("CNmUsuario", TypeName = "VARCHAR")]
        public string Cnmusuario { get; set; }

        [Column("IBGE", TypeName = "VARCHAR")]
        public string Ibge { get; set; }

        /// <summary>
        /// HandleUF is a non-nullable int, so every city has to point at a UF row. The ForeignKey
        /// attribute on the UF navigation names this property as its key, and HandlePais works the
        /// same way for Paises.
        /// </summary>
        [Column("UF_HANDLE")]
        public int HandleUF { get; set; }
        [ForeignKey("HandleUF")]
        public virtual UF UF { get; set; }

        [Column("PAI_HANDLE")]
        public int HandlePais { get; set; }
        [ForeignKey("HandlePais")]
        public virtual Paises Paises { get; set; }

        /// <summary>
        /// Not stored as a column; it builds a picker string from the handle and the name. For
        /// example, handle 12 and name Campinas give "12|Campinas", and a null name gives "12|".
        /// </summary>
        [NotMapped]
        public string LookupText => $"{Handle}|{Nome}";

    }
}
