/*
 * Carries a precision and scale pair that can be placed once on a property, for example (18, 2) on
 * the money fields of Lead.
 */
using System;

namespace Zalneren.Tabelas
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class DecimalPrecisionAttribute : Attribute
    {
        public DecimalPrecisionAttribute(byte precision, byte scale) 
        {
            this.Precision = precision;
            this.Scale = scale;
        }

        public byte Precision { get; set; }
        public byte Scale { get; set; }
    }
}
