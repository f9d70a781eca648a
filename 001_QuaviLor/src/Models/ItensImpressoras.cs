/*
 * Links a product (Produto) to a printer (Impressora) through nullable foreign keys and carries a
 * set of nullable boolean flags plus inclusion and alteration audit fields. Item and Impressora
 * are virtual, so they can be loaded lazily from ItemHandle and ImpressoraHandle.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace QuaviLor.Models
{
    using System;
    
    [ Table("ItensImpressoras") ]
    public class ItensImpressoras : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.Identity) ]
        public int Handle { get; set; }

        [ Column("ItemHandle") ]
        public int? ItemHandle { get; set; }

        /// <summary>
        /// The ForeignKey points at ItemHandle, so Item follows that value, and a null ItemHandle
        /// leaves Item null.
        /// </summary>
        [ ForeignKey("ItemHandle") ]
        public virtual Produto Item { get; set; }

        [ Column("ImpressoraHandle") ]
        public int? ImpressoraHandle { get; set; }

        [ ForeignKey("ImpressoraHandle") ]
        public virtual Impressora Impressora { get; set; }

        /// <summary>
        /// These properties have no Column attribute, so they map to columns named after the
        /// properties. Every flag is bool?, so filters must treat null apart from false.
        /// </summary>
        public bool? EhDelivery { get; set; }

        public bool? EhBalcao { get; set; }

        public bool? EhMesa { get; set; }

        public bool? EhCartao { get; set; }

        public bool? EhThouch { get; set; }

        public bool? EhMonitorProducao { get; set; }

        public string UsuarioInclusao { get; set; }

        public DateTime? DataHoraInclusao { get; set; }

        public string UsuarioAlteracao { get; set; }

        public DateTime? DataHoraAlteracao { get; set; }

        public bool? EhMesaApp { get; set; }

        public bool? EhCartaoApp { get; set; }
    }
}
