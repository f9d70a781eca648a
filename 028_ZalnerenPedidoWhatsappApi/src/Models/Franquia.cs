/*
 * Maps the Franquia table: a name, link and logo of up to 255 characters each, and a message text
 * capped at 8000 characters. No entity here holds a navigation of this type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Franquia")]
    public class Franquia : BaseEntity
    {
        #region Construtor
        public Franquia()
        {
        }
        #endregion

        #region Foreign Key
        #endregion

        #region Colunas
        [StringLength(255)]
        public string Nome { get; set; }

        [StringLength(255)]
        public string Link { get; set; }

        [StringLength(255)]
        public string Logo { get; set; }

        [StringLength(8000)]
        public string TextoMensagem { get; set; }



        #endregion

    }
}
