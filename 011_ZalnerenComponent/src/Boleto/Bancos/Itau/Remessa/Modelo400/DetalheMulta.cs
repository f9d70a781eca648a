using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Itau.Remessa.Modelo400
{
    /// <summary>
    /// DetalheMulta
    /// </summary>
    [FixedLengthRecord()]
    public class DetalheMulta : IModelo
    {

        /// <summary>
        /// Tipo de registro.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Código de Multa - 1-Valor, 2-%
        /// </summary>
        [FieldFixedLength(1)]
        public string CodMulta;

        /// <summary>
        /// Data Multa - DDMMAAAA
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public System.DateTime DataMulta;

        /// <summary>
        /// Valor da Multa
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;
        
        /// <summary>
        /// Brancos
        /// </summary>
        [FieldFixedLength(371)]
        public string ComplementoRegistro1;

        /// <summary>
        /// Número sequencial de registro.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
