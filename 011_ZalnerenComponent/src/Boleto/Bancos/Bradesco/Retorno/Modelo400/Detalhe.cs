/*
 * Describes one 400-column detail line of a return file as a FileHelpers fixed-length record. The
 * engine cuts each line into fields in declaration order, using each FieldFixedLength as the
 * width, so the widths here add up to exactly 400 and the column ranges in the trailing comments
 * follow from that running sum. Numeric fields are padded on the left with '0', dates are read as
 * ddMMyy through DateConverter, and amounts go through DecimalConverter. Changing the width of any
 * field, or inserting or reordering one, moves every field after it.
 */
using System;
using Zalneren.Component.Boleto.Dto.Remessa;
using FileHelpers;

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')] //1 a 1
        public long TipoRegistro;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]// 2 a 3
        public long CodigoInscricao;

        [FieldFixedLength(14), FieldAlign(AlignMode.Right, '0')]// 4 a 17
        public long NumeroInscricao;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')] // 18 a 20
        public long ComplementoRegistro1;

        /// <summary>
        /// Private, yet FileHelpers still maps it, so column 21 is consumed and Carteira starts at
        /// column 22; deleting the field would shift every later field one column to the left.
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]// 21 a 21
        private long ComplementoRegistro21;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]// 22 a 24
        public long Carteira;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]// 25 a 29
        public long Agencia;

        [FieldFixedLength(7), FieldAlign(AlignMode.Right, '0')]// 30 a 36
        public long Conta;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]// 37 a 37
        public long DacConta;

        /// <summary>
        /// Kept as text, so the 25 characters reach the caller without numeric parsing and leading
        /// zeros are not lost.
        /// </summary>
        [FieldFixedLength(25)]// 38 a 62
        public string NumeroControle;

        [FieldFixedLength(8), FieldAlign(AlignMode.Right, '0')]// 63 a 70
        public long ComplementoRegistro2;

        [FieldFixedLength(12)] // 71 a 82
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(22)] // 83 a 104
        public string ComplementoRegistro3;

        [FieldFixedLength(1)] // 105 a 105
        public string IndicadorRateio;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]// 106 a 107
        public long PagamentoParcial;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0'), ]// 108 a 108
        public long Carteira108;

        /// <summary>
        /// Two characters kept as a string so a leading zero, as in "06", survives; this is the
        /// same width as the codes OcorrenciaRetorno matches exactly.
        /// </summary>
        [FieldFixedLength(2)]// 109 a 110
        public string CodigoOcorrencia;

        /// <summary>
        /// Six characters read as two digits each for day, month and year. Unlike Vencimento and
        /// DataCredito this is a plain DateTime, so it cannot hold null for a missing date.
        /// </summary>
        [FieldFixedLength(6), FieldConverter(typeof(DateConverter), "ddMMyy")]// 111 a 116
        public DateTime DataOcorrencia;

        [FieldFixedLength(10)] // 117 a 126
        public string NumeroDocumento;

        [FieldFixedLength(20), FieldAlign(AlignMode.Right, '0')]// 127 a 146
        public long NossoNumeroConfirma;

        /// <summary>
        /// Nullable, so a record can carry no due date; DataCredito is declared the same way.
        /// </summary>
        [FieldFixedLength(6), FieldConverter(typeof(DateConverter), "ddMMyy")]//147 a 152
        public DateTime? Vencimento;

        /// <summary>
        /// Thirteen zero-padded characters are handed to DecimalConverter, which decides how the
        /// digits become a decimal; every other 13-column amount below uses the same pair of
        /// attributes.
        /// </summary>
        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]// 153 a 165
        public decimal ValorTitulo;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]// 166 a 168
        public long CodigoBanco;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]// 169 a 173
        public long AgenciaCobradora;

        [FieldFixedLength(2)]// 174 a 175
        public string EspecieTitulo;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]//176 a 188
        public decimal TarifaCobranca;

        [FieldFixedLength(26)] //189 a 214
        public string ComplementoRegistro6;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]// 215 a 227
        public decimal ValorIof;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]// 228 a 240
        public decimal ValorAbatimento;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]// 241 a 253
        public decimal ValorDesconto;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]// 254 a 266
        public decimal ValorPrincipal;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))] // 267 a 279
        public decimal ValorMulta;

        [FieldFixedLength(13), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))] // 280 a 292
        public decimal ValorOutrosCreditos;

        [FieldFixedLength(3)] // 293 a 295
        public string ComplementoRegistro7;

        [FieldFixedLength(6), FieldConverter(typeof(DateConverter), "ddMMyy")]//296 a 301
        public DateTime? DataCredito;

        [FieldFixedLength(3)]// 302 a 304
        public string OrigemPagamento;

        [FieldFixedLength(10)] // 305 a 314
        public string ComplementoRegistro8;

        [FieldFixedLength(4)] //315 a 318
        public string ComplementoRegistro9;

        [FieldFixedLength(10)] //319 a 328
        public string CodigoErro;

        [FieldFixedLength(40)] // 329 a 368
        public string ComplementoRegistro10;

        [FieldFixedLength(2)] //369 a 370
        public string NumeroCartorio;

        [FieldFixedLength(10)] // 371 a 380
        public string NumeroProtocolo;

        [FieldFixedLength(14)] // 381 a 394
        public string ComplementoRegistro11;

        /// <summary>
        /// The last six columns, 395 to 400, which close the 400-character line; for example
        /// "000042" parses to 42.
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')] // 395 a 400
        public long NumeroSequencial;
    }
}
