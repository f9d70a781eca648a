/*
 * Describes one 240-column fixed-width line that FileHelpers writes or reads field by field in
 * declaration order, each field taking exactly the width its FieldFixedLength gives. Numeric
 * fields are right-aligned and padded on the left with zeros, while strings without FieldAlign
 * take FileHelpers' default left alignment with space padding. The widths add up to exactly 240,
 * so changing a width or moving a field shifts every later column. No constructor is defined, so
 * unlike SegmentoQ and SegmentoR the record-type digit and segment letter must be set by the
 * caller.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoP : IModelo
    {
        /// <summary>
        /// These first three fields take 3, 4 and 1 columns, matching the opening fields of the
        /// other records here, so every line shares the same 8-column prefix.
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long ControleBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long ControleLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long ControleRegistro;

        /// <summary>
        /// A zero-filled field left at 0 is written as all zeros, and a value of 12 here becomes
        /// 00012.
        /// </summary>
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long ServicoNumeroRegistro;

        [FieldFixedLength(1)]
        public string ServicoSegmento;

        [FieldFixedLength(1)]
        public string CampoReservado06;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long ServicoCodigoMovimento;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long ContaCorrenteAgenciaCodigo;

        [FieldFixedLength(1)]
        public string ContaCorrenteAgenciaDigito;

        [FieldFixedLength(12), FieldAlign(AlignMode.Right, '0')]
        public long ContaCorrenteContaNumero;

        [FieldFixedLength(1)]
        public string ContaCorrenteContaDigito;

        [FieldFixedLength(1)]
        public string ContaCorrenteContaAgenciaDigito;

        /// <summary>
        /// A plain string, so it is not zero-filled: a shorter value is padded with trailing
        /// spaces, and any leading zeros must already be in the string; it occupies columns 38 to
        /// 47.
        /// </summary>
        [FieldFixedLength(10)]
        public string NossoNumero;

        [FieldFixedLength(2)]
        public string NumeroParcela;

        [FieldFixedLength(2)]
        public string Modalidade;

        [FieldFixedLength(1)]
        public string TipoFormulario;

        [FieldFixedLength(5)]
        public string EmBrancoNossoNumero;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoCarteira;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long FormaCadastramentoTitulo;

        [FieldFixedLength(1)]
        public string TipoDeDocumento;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoEmissaoBoleto;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoDaDistribuicao;

        [FieldFixedLength(15)]
        public string NumeroDocumento;

        /// <summary>
        /// Columns 78 to 85, written as two-digit day, two-digit month and four-digit year with no
        /// separators.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;

        /// <summary>
        /// Uses the DecimalConverter type instead of FileHelpers' default decimal handling, and the
        /// zero fill applies to what it produces.
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long EspecieTitulo;

        [FieldFixedLength(1)]
        public string Aceite;

        /// <summary>
        /// Uses the DateConverter type with the same pattern, whereas Vencimento uses FileHelpers'
        /// built-in date converter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoJuros;

        /// <summary>
        /// Kept as an 8-column string rather than a DateTime, as DataDesconto is, so the caller
        /// must pass it already formatted, and an empty value becomes eight spaces.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataJurosMora;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto;

        [FieldFixedLength(8)]
        public string DataDesconto;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoProtesto;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long DiasProtesto;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBaixa;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long DiasBaixa;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMoeda;

        [FieldFixedLength(10), FieldAlign(AlignMode.Right, '0')]
        public long NumeroContratoOperacao;

        /// <summary>
        /// This single column brings the line to exactly 240.
        /// </summary>
        [FieldFixedLength(1)]
        public string CampoReservado42;
    }
}
