/*
 * Lays out two 400-character detail lines of the Modelo400 Remessa layout as FileHelpers
 * fixed-length records: Detalhe holds one title with its account, amounts, dates and payer
 * address, and DetalheMulta is a separate record with its own type digit, date, value and sequence
 * columns. The engine writes fields strictly in declaration order, so each width fixes where every
 * later column starts, and the widths in each class add up to exactly 400. Private fields are
 * still written, which lets the Detalhe constructor pin constant columns that callers cannot
 * change. Numeric fields are right-aligned and left-padded with zeros, while strings without
 * FieldAlign take the engine's default alignment.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Private, so only the constructor sets it; as the first column it is the one character
        /// that tells this record apart from the header (0) and trailer (9) of the same file.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Agencia;

        /// <summary>
        /// Filler between agency and account; private and never assigned, so it keeps the default 0
        /// and is written as "00".
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long ComplementoRegistro1;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DacConta;

        /// <summary>
        /// String filler with no alignment attribute; it is private and never assigned, so callers
        /// cannot put data in these four columns.
        /// </summary>
        [FieldFixedLength(4)]
        string ComplementoRegistro2;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoInstrucao;

        /// <summary>
        /// Strings without FieldAlign use the engine's default left alignment, so a shorter value
        /// is followed by padding up to the 25-character width.
        /// </summary>
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NossoNumero;

        /// <summary>
        /// Private and set to 0 by the constructor, so these 13 columns always carry a zero amount;
        /// how that amount becomes text is decided by DecimalConverter.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        decimal QuantidadeMoeda;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Carteira;

        /// <summary>
        /// Private and never assigned, so columns 87 to 107 carry no data from this class.
        /// </summary>
        [FieldFixedLength(21)]
        string IdentificacaoTituloBanco;

        [FieldFixedLength(1)]
        public string CodigoCarteira;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        /// <summary>
        /// Six characters in the two-digit-year pattern ddMMyy through DateConverter; DataEmissao,
        /// DataDesconto and DataMora use the same pattern.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime Vencimento;

        /// <summary>
        /// Amounts here are 13 columns wide: DecimalConverter produces the text and right alignment
        /// with '0' fills the rest, the same for JurosUmDia, ValorDesconto, ValorIof and
        /// ValorAbatimento.
        /// </summary>
        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(2)]
        public string EspecieTitulo;

        [FieldFixedLength(1)]
        public string Aceite;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataEmissao;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca1;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca2;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        /// <summary>
        /// Nullable, unlike Vencimento and DataEmissao; what an unset date turns into on the line
        /// depends on DateConverter.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? DataDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoInscricaoSacado;

        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroInscricaoSacado;

        [FieldFixedLength(30)]
        public string NomeSacado;

        [FieldFixedLength(10)]
        string ComplementoRegistro3;

        [FieldFixedLength(40)]
        public string LogradouroSacado;

        [FieldFixedLength(12)]
        public string BairroSacado;

        [FieldFixedLength(8)]
        public string CepSacado;

        [FieldFixedLength(15)]
        public string CidadeSacado;

        [FieldFixedLength(2)]
        public string UfSacado;

        [FieldFixedLength(30)]
        public string NomeSacadoAvalista;

        [FieldFixedLength(4)]
        string ComplementoRegistro4;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? DataMora;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeDias;

        [FieldFixedLength(1)]
        string ComplementoRegistro5;

        /// <summary>
        /// Last six columns, 395 to 400; right-aligned with zeros, so a value of 12 becomes
        /// "000012". Nothing in this class assigns it, so the caller must number each line.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Pins the constant columns, the record-type digit and the zero currency quantity, which
        /// callers cannot reach because both fields are private.
        /// </summary>
        public Detalhe()
        {
            TipoRegistro = 1;
            QuantidadeMoeda = 0;
        }
    }

    /// <summary>
    /// A second 400-character layout of 1 + 1 + 8 + 13 + 371 + 6 columns. Unlike Detalhe, every
    /// field is public and there is no constructor, so the caller must set TipoRegistro itself.
    /// </summary>
    [FixedLengthRecord]
    public class DetalheMulta : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(1)]
        public string CodMulta;

        /// <summary>
        /// Eight characters in the four-digit-year pattern ddMMyyyy, two wider than the ddMMyy
        /// dates of Detalhe; the 371-column filler still brings the total to 400.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataMulta;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        /// <summary>
        /// Public filler holding most of the line; if left unset it carries no data.
        /// </summary>
        [FieldFixedLength(371)]
        public string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
