/*
 * Maps a 400-character fixed-length header line onto public fields for FileHelpers, in declaration
 * order. There is no constructor, so every value comes from the text being read or from the
 * caller.
 */
#pragma warning disable 1591

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Retorno.Modelo400
{
    using System;
    using Zalneren.Component.Boleto.Dto.Remessa;
    using FileHelpers;

    [FixedLengthRecord]
    public class Header : IModelo
    {

        /// <summary>
        /// The first 100 columns, from TipoRegistro through DataGeracao, have the same widths and
        /// order as the Remessa Header; only the fields after them differ.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Operacao;

        [FieldFixedLength(7)]
        public string LiteralRemessa;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(15)]
        public string LiteralServico;

        [FieldFixedLength(20)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoEmpresa;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string NomeBanco;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataGeracao;

        /// <summary>
        /// Densidade is eight zero-padded digits at columns 101 to 108, and UnidadeDensidade is
        /// five characters at columns 109 to 113.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Densidade;

        [FieldFixedLength(5)]
        public string UnidadeDensidade;

        [FieldFixedLength(266)]
        public string ComplementoRegistro3;

        /// <summary>
        /// DataCredito occupies columns 380 to 385, after the 266-character filler, and is parsed
        /// as day, month and two-digit year.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataCredito;

        [FieldFixedLength(9)]
        public string ComplementoRegistro4;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
