/*
 * A marker attribute with no members, usable only on classes.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TabelaUsoGeral : Attribute
    { }
}
