/*
 * Maps CENTRO_CUSTOS rows with a varchar description and an int code, and builds a pipe-joined
 * lookup string from the inherited Handle and the description.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Bi.Tabelas
{
    [Table("CENTRO_CUSTOS")]
    public class CentroCustos : BaseEntity
    {
        #region Atributos
        [StringLength(60), Column("DESCRICAO", TypeName = "varchar")]
        public string Descricao { get; set; }

        [Column("CODIGO", TypeName = "int")]
        public int Codigo { get; set; }

        /// <summary>
        /// NotMapped keeps this out of the table; Handle 3 with Descricao "Vendas" returns
        /// "3|Vendas", and a null Descricao returns "3|".
        /// </summary>
        [NotMapped]
        public string LookupText
        {
            get
            {
                return string.Format("{0}|{1}", this.Handle, this.Descricao);
            }
        }
        #endregion Atributos

    }

}
