/*
 * Maps GRUPO_GERENCIAL rows with a description and a Reduzido code, and builds a pipe-joined
 * lookup string from Handle and Descricao.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Bi.Tabelas
{
    [Table("GRUPO_GERENCIAL")]
    public class GrupoGerencial : BaseEntity
    {
        #region Atributos
        [StringLength(60), Column("DESCRICAO", TypeName = "varchar")]
        public string Descricao { get; set; }

        [StringLength(15), Column("REDUZIDO", TypeName = "varchar")]
        public string Reduzido { get; set; }

        /// <summary>
        /// Not stored; Handle 12 with Descricao "Despesas" gives "12|Despesas", and a null
        /// Descricao gives "12|".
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
