/*
 * Maps the REGIOES_CIDADE table: a region name, freight value, sort order and the city it belongs
 * to, with the city loaded through a navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("REGIOES_CIDADE")]
    public class RegioesCidade : BaseEntity
    {
        public override string Tabela { get { return "REGIOES_CIDADE"; } }
        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        /// <summary>
        /// ValorFrete is a nullable NUMERIC declared with precision 18 and 2 decimal places.
        /// </summary>
        [Column("VALOR_FRETE", TypeName = "NUMERIC")]
        [DecimalPrecision(18, 2)]
        public decimal? ValorFrete { get; set; }

        [Column("ORDEM", TypeName = "INT")]
        public int? Ordem { get; set; }

        /// <summary>
        /// HandleCidades maps CID_HANDLE and is the foreign key for Cidades; being non-nullable,
        /// each region must point to a city.
        /// </summary>
        [Column("CID_HANDLE")]
        public int HandleCidades { get; set; }

        [ForeignKey("HandleCidades")]
        public virtual Cidades Cidades { get; set; }
    }
}
