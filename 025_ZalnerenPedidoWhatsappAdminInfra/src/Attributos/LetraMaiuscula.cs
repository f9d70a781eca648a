/*
 * Defines a marker attribute that carries no data and can only be applied to properties.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Infra.Attributos
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LetraMaiuscula : Attribute
    {
        public LetraMaiuscula()
        {
        }
    }
}
