/*
 * Maps the Impressoras table of printers, with a description and destination of up to 100
 * characters each. Ativo is a non-nullable bool, so a new instance starts as false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Impressoras")]
    public class Impressoras : BaseEntity
    {

        #region Construtor
        public Impressoras()
        {

        }
        #endregion

        #region Foreign Key


        #endregion

        #region Colunas
        [StringLength(100)]
        public string Descricao { get; set; }

        [StringLength(100)]
        public string Destino { get; set; }

        public bool Ativo { get; set; }
        #endregion
    }
}
