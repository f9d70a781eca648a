/*
 * Defines a property attribute that carries a precision and a scale as bytes, set once by the
 * constructor and readable afterwards.
 */
using System;

namespace Zalneren.Bi.Tabelas
{
    /// <summary>
    /// Allowed once per property and not passed on to overriding properties.
    /// </summary>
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
