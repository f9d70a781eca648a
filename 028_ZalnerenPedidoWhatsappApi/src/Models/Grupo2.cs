/*
 * Maps the Grupo2 table: code, name, reduced name, a Tipo of up to 13 characters, a photo path and
 * four nullable behaviour flags. Three NotMapped members carry an item count and the photo as
 * bytes and as base64 text, which EF neither reads nor writes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalneren.PedidoWhatsapp.Api.Models.Enum;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Grupo2")]
    public class Grupo2 : BaseEntity
    {
        #region Construtor
        public Grupo2()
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

        [StringLength(13)]
        public string Tipo { get; set; }

        [StringLength(256)]
        public string Foto { get; set; }

        public Boolean? PossuiComposicao { get; set; }

        public Boolean? PermiteItemSemValor { get; set; }

        public Boolean? AbrirTelaExcecoes { get; set; }

        public Boolean? PossuiCaracteristicaItem { get; set; }

        /// <summary>
        /// Not stored, so this stays null unless the code that loads the group fills it.
        /// </summary>
        [NotMapped]
        public int? QtdItens { get; set; }

        [NotMapped]
        public byte[] FotoByte { get; set; }
        [NotMapped]
        public string FotoBase64 { get; set; }
        #endregion

        #region Não Colunas
        #endregion
    }
}
