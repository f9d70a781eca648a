/*
 * Maps one row of the CaixaMovimentos table for Entity Framework. It links the row to a branch, a
 * user, a payment condition, a cash terminal and a registered device through nullable key columns,
 * each paired with a navigation property. Each Handle* property holds the raw key, and the
 * ForeignKey attribute on the matching navigation tells EF which column to join on, so the key and
 * the navigation describe the same related row.
 */
using Zalneren.Pagamento.OnLine;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("CaixaMovimentos")]
    public class CaixaMovimentos : BaseEntity
    {

        #region Construtor
        public CaixaMovimentos()
        {

        }
        #endregion

        #region Foreign Key

        /// <summary>
        /// Branch navigation, resolved through the HandleFilial key column.
        /// </summary>
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        [Column("HandleUsuario")]
        public Int64? HandleUsuario { get; set; }
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }

        [Column("HandleCondicao")]
        public Int64? HandleCondicao { get; set; }
        [ForeignKey("HandleCondicao")]
        public virtual Condicao Condicao { get; set; }
        #endregion

        #region Colunas

        [Column("Documento")]
        public string Documento { get; set; }

        [Column("E_S")]
        public string E_S { get; set; }

        /// <summary>
        /// Valor and ValorMov are separate nullable amounts, so a missing amount reads as null
        /// rather than zero.
        /// </summary>
        [Column("Valor")]
        public decimal? Valor { get; set; }

        [Column("ValorMov")]
        public decimal? ValorMov { get; set; }

        [Column("Data")]
        public DateTime? Data { get; set; }

        [Column("UsuarioInclusao")]
        public string UsuarioInclusao { get; set; }
        /// <summary>
        /// Inclusion and closing are each recorded as a date column plus a separate Hora column,
        /// and both are typed DateTime.
        /// </summary>
        [Column("DataInclusao")]
        public Nullable<DateTime> DataInclusao { get; set; }
        [Column("UsuarioFechamento")]
        public string UsuarioFechamento { get; set; }
        [Column("DataFechamento")]
        public Nullable<DateTime> DataFechamento { get; set; }
        
        [Column("HoraInclusao")]
        public Nullable<DateTime> HoraInclusao { get; set; }
        [Column("HoraFechamento")]
        public Nullable<DateTime> HoraFechamento { get; set; }

        [Column("HandleCaixaTerminal")]
        public Int64? HandleCaixaTerminal { get; set; }
        [ForeignKey("HandleCaixaTerminal")]
        public virtual CaixaTerminal CaixaTerminal { get; set; }

        [Column("HandleAparelho")]
        public Int64? HandleAparelho { get; set; }
        [ForeignKey("HandleAparelho")]
        public virtual FilialAparelhosRegistrados Aparelho { get; set; }
        /// <summary>
        /// This property has no Column attribute, so EF maps it by convention to a column named
        /// CodigoOperacao.
        /// </summary>
        public string CodigoOperacao{ get ; set; }
        #endregion

        #region Não mapeados
        public string Observacao { get; set; }
        #endregion
    }
}
