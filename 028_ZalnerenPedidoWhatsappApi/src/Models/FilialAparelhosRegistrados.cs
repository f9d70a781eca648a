/*
 * Maps a device registered to a branch, identified by UUID, model and device name. Activation and
 * suspension are each recorded as a timestamp plus a user handle held as text, alongside the last
 * access as text and a nullable active flag. CaixaMovimentos and CaixaTerminal refer to it through
 * HandleAparelho.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("FilialAparelhosRegistrados")]
    public class FilialAparelhosRegistrados : BaseEntity
    {
        #region Construtor
        public FilialAparelhosRegistrados()
        {

        }
        #endregion

        #region Foreign Key

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }
        
        #endregion

        #region Colunas
        [StringLength(60)]
        public string UUID { get; set; }

        [StringLength(60)]
        public string Modelo { get; set; }

        [StringLength(60)]
        public string Dispositivo { get; set; }

        public DateTime? DataHoraAtivacao { get; set; }

        /// <summary>
        /// Despite the Handle prefix, this is a string column of up to 20 characters, not a numeric
        /// key, and it has no navigation.
        /// </summary>
        [StringLength(20)]
        public string HandleUsuarioAtivacao { get; set; }

        public DateTime? DataHoraSuspencao { get; set; }

        [StringLength(20)]
        public string HandleUsuarioSuspencao { get; set; }

        [StringLength(100)]
        public string UltimoAcesso { get; set; }

        public Boolean? Ativo { get; set; }

        #endregion

        #region Colunas

        #endregion    

    }
}
