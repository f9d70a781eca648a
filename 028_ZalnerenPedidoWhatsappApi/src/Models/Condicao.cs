/*
 * Maps the Condicao table of payment conditions: a description, flags for cash and online payment,
 * a three-character TipoPagto, an active flag, an integration code and instalment settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Condicao")]
    public class Condicao : BaseEntity
    {
        #region Construtor
        public Condicao()
        {

        }
        #endregion

        #region Foreign Key

        #endregion

        #region Colunas
        [StringLength(50)]
        public string Descricao { get; set; }

        public Boolean? EhDinheiro { get; set; }

        public Boolean? EhPagamentoOnLine { get; set; }

        [StringLength(3)]
        public string TipoPagto { get; set; }

        public Boolean? Ativo { get; set; }

        public string CodigoIntegracao { get; set; }

        public string TipoParcelamentoPos { get; set; }

        /// <summary>
        /// Nullable int, so an unset instalment count is null, which is distinct from zero.
        /// </summary>
        public int? QtdParcelas { get; set; }

        #endregion
    }
}
