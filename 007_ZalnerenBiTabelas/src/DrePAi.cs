/*
 * Maps DRE_PAI rows with a description, an ordering string and a type, and exposes a lookup string
 * built from Handle and Descricao.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Bi.Tabelas
{
    [Table("DRE_PAI")]
    public class DrePai : BaseEntity
    {
        #region Atributos
        [StringLength(50), Column("DESCRICAO", TypeName = "varchar")]
        public string Descricao { get; set; }

        /// <summary>
        /// Ordem is varchar, so sorting on it compares text: "10" sorts before "9".
        /// </summary>
        [StringLength(10), Column("ORDEM", TypeName = "varchar")]
        public string Ordem { get; set; }

        [StringLength(5), Column("TIPO", TypeName = "varchar")]
        public string Tipo { get; set; }

        /// <summary>
        /// Not stored; Handle 4 with Descricao "Custos" returns "4|Custos".
        /// </summary>
        [NotMapped]
        public string LookupText
        {
            get
            {
                return string.Format("{0}|{1}", this.Handle, this.Descricao, this.Tipo);
            }
        }
        #endregion Atributos

    }

}
