/*
 * Defines an attribute that carries a precision and a scale for a decimal, both set through the
 * constructor. It applies only to properties, at most once per property, and is not inherited.
 */
using System;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class DecimalPrecisionAttribute : Attribute
    {
        public DecimalPrecisionAttribute(byte precision, byte scale)
        {
            Precision = precision;
            Scale = scale;
        }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
    }
}
