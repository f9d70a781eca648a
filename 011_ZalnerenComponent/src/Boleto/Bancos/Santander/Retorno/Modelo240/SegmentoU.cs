/*
 * Maps one 240-character return-file line for segment U onto fields that FileHelpers fills in
 * declaration order. Each field takes exactly the width in its FieldFixedLength attribute. Amounts
 * pass through DecimalConverter and dates through DateConverter with the ddMMyyyy pattern, while
 * numeric codes are right-aligned and zero-padded. The widths add up to 240: 17 columns for the
 * keys, 120 for the eight amounts, then the dates, the payer occurrence data, the correspondent
 * bank and a 27-character filler.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        /// <summary>
        /// The key fields come first. Position comes only from declaration order, so reordering any
        /// field shifts every later column.
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        /// <summary>
        /// TipoRegistro, Segmento and the complements are private but still belong to the layout,
        /// because FileHelpers maps private fields as well.
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;
        [FieldFixedLength(1)]
        private string Segmento;
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;
        /// <summary>
        /// Each amount occupies 15 characters, and DecimalConverter decides how its implied decimal
        /// places are read.
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPagoPagador;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorLiquidoCreditado;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrasDespesas;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataCredito;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;
        /// <summary>
        /// Only this date is declared nullable, unlike DataOcorrencia and DataCredito.
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;
        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;        
        /// <summary>
        /// The 27-character filler ends the line at column 240, so a width change elsewhere has to
        /// be offset here to keep the line length.
        /// </summary>
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;
        /// <summary>
        /// Sets record type 3 and segment U, so records built in code carry these markers.
        /// </summary>
        public SegmentoU()
        {
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
