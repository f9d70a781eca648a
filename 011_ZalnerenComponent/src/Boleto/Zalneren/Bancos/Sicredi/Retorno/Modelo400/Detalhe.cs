/*
 * Describes one detail line of a 400-column return file for FileHelpers. FileHelpers maps the
 * fields strictly in declaration order, each taking exactly its FieldFixedLength columns, and the
 * lengths here add up to 400. DateConverter and DecimalConverter convert the date and amount
 * fields. Numeric fields marked right-aligned are left-padded with zeros when written. The
 * ComplementoRegistro fields take up the columns between the named fields, so none can be removed
 * without shifting every later field.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(12)]
        public string ComplementoRegistro1;

        [FieldFixedLength(1)]
        public string TipoCobranca;

        [FieldFixedLength(5)]
        public string CodigoPagadorBeneficiario;

        /// <summary>
        /// FileHelpers maps this field even though it is private, so it still takes columns 20 to
        /// 24. Deleting or moving it would shift every field after it.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoPagador;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long BoletoDDA;

        [FieldFixedLength(22)]
        public string ComplementoRegistro2;

       /// <summary>
       /// Columns 48 to 62.
       /// </summary>
       [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(46)]
        public string ComplementoRegistro3;

        /// <summary>
        /// Columns 109 and 110, kept as text so a code such as "06" keeps its leading zero.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;
        
        /// <summary>
        /// Columns 111 to 116, in day-month-year order with a two-digit year.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        [FieldFixedLength(20)]
        public string ComplementoRegistro4;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? Vencimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(9)]
        public string ComplementoRegistro5;

        [FieldFixedLength(1)]
        public string EspecieDocumento;
        
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal TarifaCobranca;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal DespesasProtesto;                

        [FieldFixedLength(26)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro6;        

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorEfetivoPago;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorJuros;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;
        
        [FieldFixedLength(2)]
        public string ComplementoRegistro7;

        [FieldFixedLength(1)]
        public string Ocorrencia19;

        [FieldFixedLength(23)]
        public string ComplementoRegistro8;

        [FieldFixedLength(10)]
        public string MotivoOcorrencia;

        /// <summary>
        /// Columns 329 to 336, with a four-digit year, unlike the six-digit dates above.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        public DateTime? DataLancamentoContaCorrente;

        [FieldFixedLength(58)]
        public string ComplementoRegistro9;

        /// <summary>
        /// The last six columns, 395 to 400.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public decimal NumeroSequencial;
    }
}
