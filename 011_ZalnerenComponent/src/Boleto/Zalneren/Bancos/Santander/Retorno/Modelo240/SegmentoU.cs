/*
 * Maps one 240-character segment U line onto fields through FileHelpers fixed-length attributes,
 * taking the fields in declaration order. The widths add up to 240. First come 17 characters of
 * key and movement code, then eight 15-character amounts and two 8-character dates. After these
 * come the payer-occurrence block, a correspondent bank code and a 27-character filler. The amount
 * fields pass through DecimalConverter and the date fields through DateConverter with the ddMMyyyy
 * pattern. The constructor presets record type 3 and segment letter U.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Retorno.Modelo240 {
    /// <summary>
    /// FileHelpers reads fields in the order they are declared, private ones included, so moving,
    /// adding or removing a field shifts every later column.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoU : IModelo {
        [FieldFixedLength (3)]
        [FieldAlign (AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength (4)]
        [FieldAlign (AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Private but still parsed: it fills column 8, and removing it would move every later
        /// field one column left.
        /// </summary>
        [FieldFixedLength (1)]
        [FieldAlign (AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength (5)]
        [FieldAlign (AlignMode.Right, '0')]
        public long NumeroRegistro;

        /// <summary>
        /// Column 14; it must stay one character wide, or the filler at column 15 and everything
        /// after it shifts.
        /// </summary>
        [FieldFixedLength (1)]
        private string Segmento;

        [FieldFixedLength (1)]
        private string ComplementoRegistro1;

        [FieldFixedLength (2)]
        [FieldAlign (AlignMode.Right, '0')]
        public long CodigoMovimento;

        /// <summary>
        /// First of eight 15-character amounts covering columns 18 to 137; how the digits become a
        /// decimal is left to DecimalConverter.
        /// </summary>
        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal JurosMulta;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorPagoPagador;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorLiquidoCreditado;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorOutrasDespesas;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorOutrosCreditos;

        /// <summary>
        /// Columns 138 to 145, read with day first, then month, then a four-digit year.
        /// </summary>
        [FieldFixedLength (8)]
        [FieldConverter (typeof (DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength (8)]
        [FieldConverter (typeof (DateConverter), "ddMMyyyy")]
        public DateTime DataCredito;

        [FieldFixedLength (4)]
        [FieldAlign (AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;

        /// <summary>
        /// Unlike the two dates above it, this one is nullable, so the field can hold no value at
        /// all.
        /// </summary>
        [FieldFixedLength (8)]
        [FieldConverter (typeof (DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;

        [FieldFixedLength (15)]
        [FieldAlign (AlignMode.Right, '0')]
        [FieldConverter (typeof (DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        /// <summary>
        /// Thirty characters of free text, columns 181 to 210, with no conversion.
        /// </summary>
        [FieldFixedLength (30)]
        public string ComplementoOcorrenciaPagador;

        [FieldFixedLength (3)]
        [FieldAlign (AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        /// <summary>
        /// Filler for columns 214 to 240, which brings the line to exactly 240 characters.
        /// </summary>
        [FieldFixedLength (27)]
        private string ComplementoRegistro2;

        /// <summary>
        /// Presets the two private identity fields for a newly built record. A parsed line assigns
        /// every field, these included, from its own columns.
        /// </summary>
        public SegmentoU () {
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
