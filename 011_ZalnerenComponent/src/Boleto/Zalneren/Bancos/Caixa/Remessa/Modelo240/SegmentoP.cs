/*
 * Describes the P segment of a detail record in the 240-column layout: bank identifiers,
 * NossoNumero, due date, amount, interest, discount, abatement, protest and write-off settings. As
 * in the other records, FileHelpers maps the fields in declaration order and their widths sum to
 * 240. Monetary fields and the issue date go through the converter classes named in their
 * attributes, so those classes decide their text form. Unlike SegmentoQ and SegmentoR, no
 * constructor presets TipoRegistro or Segmento, so they stay 0 and null unless the caller sets
 * them.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoP : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(01)]
        public String Segmento;

        [FieldFixedLength(01)]
        public String CampoReservado01;

        /// <summary>
        /// Two zero-filled digits, so a value of 1 is written as "01".
        /// </summary>
        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessa;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(01)]
        public String AgenciaDigito;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenio;

        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado02;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado03;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ModalidadeCarteira;

        /// <summary>
        /// Fifteen zero-filled digits, so a NossoNumero of 123 is written as twelve zeros followed
        /// by 123.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoDeDocumento;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoEmissaoBoleto;

        [FieldFixedLength(01)]
        public String IdentificacaoDaDistribuicao;

        [FieldFixedLength(11)]
        public String NumeroDocumento;

        [FieldFixedLength(04)]
        public String CampoReservado04;

        /// <summary>
        /// Uses the built-in ConverterKind.Date with ddMMyyyy, whereas DataEmissaoTitulo below uses
        /// a DateConverter class with the same format string.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        /// <summary>
        /// Fifteen characters. DecimalConverter decides how the decimal becomes text, including how
        /// any fractional part is represented; the zero alignment only pads the result.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorTitulo;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo;

        [FieldFixedLength(01)]
        public String Aceite;

        [FieldFixedLength(08)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros;

        /// <summary>
        /// Kept as an eight-character string rather than a DateTime. The caller supplies already
        /// formatted text and may leave it blank; a shorter value is padded with spaces on the
        /// right.
        /// </summary>
        [FieldFixedLength(08)]
        public String DataJurosMora;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal JurosUmDia;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto;

        /// <summary>
        /// Caller-formatted text like DataJurosMora, with no date conversion applied.
        /// </summary>
        [FieldFixedLength(08)]
        public String DataDesconto;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorIof;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorAbatimento;

        /// <summary>
        /// Twenty-five columns of caller text, left-aligned and padded with spaces.
        /// </summary>
        [FieldFixedLength(25)]
        public String IdentificacaoTituloEmpresa;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        /// <summary>
        /// A single reserved column, the 240th.
        /// </summary>
        [FieldFixedLength(01)]
        public String CampoReservado42;
    }
}
