/*
 * Maps a row of the CaixaTerminal table, tying a terminal to a branch, a user and a registered
 * device, and recording who opened and closed it and when. The opening and the closing each carry
 * a nullable HandleMovBanco key stored as a bare number with no navigation property, so EF loads
 * no related entity for either.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("CaixaTerminal")]
    public class CaixaTerminal : BaseEntity
    {

        #region Construtor
        public CaixaTerminal()
        {

        }
        #endregion

        #region Foreign Key

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [Column("HandleUsuario")]
        public Int64? HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }
        #endregion

        #region Colunas
        [Column("UsuarioInclusao")]
        public string UsuarioInclusao { get; set; }
        [Column("DataInclusao")]
        public Nullable<DateTime> DataInclusao { get; set; }

        [Column("HandleAparelho")]
        public Int64? HandleAparelho { get; set; }
        [ForeignKey("HandleAparelho")]
        public virtual FilialAparelhosRegistrados Aparelho { get; set; }

        [Column("HandleMovBancoAbertura")]
        public Int64? HandleMovBancoAbertura { get; set; }

        [Column("UsuarioFechamento")]
        public string UsuarioFechamento { get; set; }

        /// <summary>
        /// Closing keeps date and time in one DateTime column, while the opening has only
        /// DataInclusao.
        /// </summary>
        [Column("DataHoraFechamento")]
        public Nullable<DateTime> DataHoraFechamento { get; set; }

        [Column("HandleMovBancoFechamento")]
        public Int64? HandleMovBancoFechamento { get; set; }
        #endregion
    }
}
