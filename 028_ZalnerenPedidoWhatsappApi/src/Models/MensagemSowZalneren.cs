/*
 * Maps a message tied to one user, with a required HandleUsuario key and a DataFinal date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("MensagemSowZalneren")]
    public class MensagemSowZalneren : BaseEntity
    {
        #region Construtor
        public MensagemSowZalneren()
        {

        }
        #endregion

        #region Foreign Key



        [Column("HandleUsuario")]
        public Int64 HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }
        #endregion

        #region Colunas
        public string Mensagem { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataFinal { get; set; }
        #endregion
    }
}
