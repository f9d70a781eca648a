/*
 * Maps the Bacen table: a varchar Codigo of at most 5 characters and a Nome of at most 50, with
 * column names taken from the property names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas
{
    [Table("Bacen")]
    public class Bacen : BaseEntity
    {
        #region Atributos
        [StringLength(5), Column(TypeName = "varchar")]
        public string Codigo { get; set; }
        
        [StringLength(50), Column(TypeName = "varchar")]
        public string Nome { get; set; }

        #endregion Atributos
    }
}
