/*
 * Two members with implicit numbering: Mesa is 0 and Cartao is 1.
 */
using System;

namespace QuaviLor.Models.Enum
{
    public enum ApkPedidoEnum
    {
        Mesa,
        Cartao
    }
}
