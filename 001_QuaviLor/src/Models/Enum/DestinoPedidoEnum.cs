/*
 * Three members with implicit numbering: Balcao 0, Delivery 1, Retirar 2.
 */
using System;

namespace QuaviLor.Models.Enum
{
    public enum DestinoPedidoEnum
    {
        Balcao,
        Delivery,
        Retirar
    }

}
