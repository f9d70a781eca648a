/*
 * Marks one property, not inherited, with a decimal precision and scale, each a byte from 0 to 255
 * and settable after construction.
 */
namespace QuaviLor.Infra
{
    using System;

    [System.AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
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
