/*
 * Maps WEB_PEDIDO rows that link a Pedido handle to an IFOODID string and a HANDLE_WEB number. The
 * caller assigns Handle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("WEB_PEDIDO") ]
    public class WebPedido : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }

        /// <summary>
        /// HandlePedido and HandleWeb are non-nullable, so unset values are saved as 0.
        /// </summary>
        [ Column("GPE_HANDLE") ]
        public int HandlePedido { get; set; }

        [ Column("IFOODID") ]
        public string IFoodId { get; set; }

        [ Column("HANDLE_WEB") ]
        public int HandleWeb { get; set; }

    }
}
