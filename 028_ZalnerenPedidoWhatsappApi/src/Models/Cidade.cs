/*
 * Maps the Cidade table: a city with its UF, name and Ibge code, whose StringLength limits of 2,
 * 50 and 19 cap the column sizes and fail validation for longer values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Cidade")]
    public class Cidade : BaseEntity
    {
        #region Construtor
        public Cidade()
        {
        }
        #endregion

        #region Foreign Key
        #endregion

        #region Colunas
        [StringLength(2)]
        public string UF { get; set; }

        [StringLength(50)]
        public string Nome { get; set; }

        [StringLength(19)]
        public string Ibge { get; set; }
        #endregion
        #region Não Colunas
        #endregion
    }
}
