/*
 * Declares an empty marker attribute for properties that carries no data.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [AttributeUsage(AttributeTargets.Property)]
    public class Moeda : Attribute { }
}
