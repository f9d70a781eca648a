using System;

namespace Zalneren.PedidoWhatsapp.Api.Infra
{
    /// <summary>
    /// Informa uma precisão decimal em uma propriedade
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class DecimalPrecisionAttribute : Attribute
    {
        /// <summary>
        /// Precisão decimal, quantidade máxima de dígitos antes da vírgula mais a quantidade máxima de casas decimais.
        /// </summary>
        public byte Precision { get; set; }

        /// <summary>
        /// Quantidade máxima de casas decimais.
        /// </summary>
        public byte Scale { get; set; }

        /// <summary>
        /// Informa uma precisão decimal em uma propriedade
        /// </summary>
        public DecimalPrecisionAttribute(byte precision, byte scale)
        {
            this.Precision = precision;
            this.Scale = scale;
        }
    }
}
