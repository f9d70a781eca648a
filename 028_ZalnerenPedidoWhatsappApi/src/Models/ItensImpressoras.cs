/*
 * Maps the link between an Item and a printer, both through nullable keys, with a per-link Ativo
 * flag that defaults to false on a new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("ItensImpressoras")]
    public class ItensImpressoras : BaseEntity
    {

        #region Construtor
        public ItensImpressoras()
        {

        }
        #endregion

        #region Foreign Key

        [Column("HandleItem")]
        public Int64? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [Column("HandleImpressora")]
        public Int64? HandleImpressora { get; set; }
        /// <summary>
        /// Navigation to a single Impressoras row, joined on HandleImpressora.
        /// </summary>
        [ForeignKey("HandleImpressora")]
        public virtual Impressoras Impressora { get; set; }

        #endregion

        #region Colunas
        public bool Ativo { get; set; }
        #endregion

        #region Não Colunas
        #endregion
    }
}
