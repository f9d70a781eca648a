/*
 * Maps the Grupo1 table with only a code, a name and a reduced name, limited to 10, 50 and 10
 * characters, and no keys or navigations of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Grupo1")]
    public class Grupo1 : BaseEntity
    {
        #region Construtor
        public Grupo1()
        {

        }
        #endregion

        #region Foreign Key

        #endregion

        #region Colunas
        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(50)]
        public string Nome { get; set; }

        [StringLength(10)]
        public string Reduzido { get; set; }
        #endregion

        #region Não Colunas
        #endregion
    }
}
