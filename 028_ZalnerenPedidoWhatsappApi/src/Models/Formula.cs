/*
 * Maps the Formula table: a description, a three-by-three grid of Fator values with a matching
 * grid of Desc values, an Arredonda value, three single-character Utiliza flags and an Icms byte.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Formula")]
    public class Formula : BaseEntity
    {
        #region Construtor
        public Formula()
        {
        }
        #endregion

        #region Foreign Key
        #endregion

        #region Colunas
        [StringLength(35)]
        public string Descricao { get; set; }

        /// <summary>
        /// Every Fator and Desc member is a non-nullable decimal, so a new Formula holds 0 in each
        /// until set, and EF maps these columns as required.
        /// </summary>
        public decimal Fator11 { get; set; }

        public decimal Fator12 { get; set; }

        public decimal Fator13 { get; set; }

        public decimal Fator21 { get; set; }

        public decimal Fator22 { get; set; }

        public decimal Fator23 { get; set; }

        public decimal Fator31 { get; set; }

        public decimal Fator32 { get; set; }

        public decimal Fator33 { get; set; }

        public decimal Desc11 { get; set; }

        public decimal Desc12 { get; set; }

        public decimal Desc13 { get; set; }

        public decimal Desc21 { get; set; }

        public decimal Desc22 { get; set; }

        public decimal Desc23 { get; set; }

        public decimal Desc31 { get; set; }

        public decimal Desc32 { get; set; }

        public decimal Desc33 { get; set; }

        public decimal Arredonda { get; set; }

        /// <summary>
        /// Each Utiliza column is capped at one character.
        /// </summary>
        [StringLength(1)]
        public string Utiliza1 { get; set; }

        [StringLength(1)]
        public string Utiliza2 { get; set; }

        [StringLength(1)]
        public string Utiliza3 { get; set; }

        /// <summary>
        /// Typed as byte, so stored values range from 0 to 255.
        /// </summary>
        public byte Icms { get; set; }

        #endregion
        #region Não Colunas
        #endregion
    }
}
