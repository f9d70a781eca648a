/*
 * Describes one detail line of a fixed-width remittance file for FileHelpers, which writes each
 * field in declaration order at its FieldFixedLength width; the widths add up to 400 characters.
 * Fields with FieldAlign right and '0' are left-padded with zeros, and the rest use the library's
 * default left alignment with space padding. Private fields hold fixed codes and fillers set only
 * by the constructor. Public fields are filled in by the caller before the record is written.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Remessa.Modelo400
{
    /// <summary>
    /// Reordering, adding or resizing any field shifts every later column, so positions depend on
    /// both the order and the widths below.
    /// </summary>
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Record type code: the constructor sets 1 here, against 0 in Header and 9 in Trailer, so
        /// a line's first character tells its kind.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(01)]
        private string TipoCobranca;

        [FieldFixedLength(01)]
        private string TipoCarteira;

        [FieldFixedLength(01)]
        private string TipoImpressao;

        [FieldFixedLength(12)]
        private string ComplementoRegistro1;

        [FieldFixedLength(01)]
        private string TipoMoeda;

        [FieldFixedLength(01)]
        public string TipoDesconto;

        [FieldFixedLength(01)]
        public string TipoJuros;

        [FieldFixedLength(28)]
        private string ComplementoRegistro2;

        [FieldFixedLength(9)]
        public string NossoNumero;

        [FieldFixedLength(6)]
        private string ComplementoRegistro3;

        /// <summary>
        /// Eight characters in yyyyMMdd order, unlike the six-character ddMMyy dates further on.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        public DateTime DataInstrucao;

        [FieldFixedLength(01)]
        public string TipoAleracao;

        [FieldFixedLength(01)]
        public string PostagemTitulo;

        [FieldFixedLength(01)]
        private string ComplementoRegistro4;

        [FieldFixedLength(01)]
        private string EmissaoBoleto;

        [FieldFixedLength(02)]
        public string ParcelaCarne;

        [FieldFixedLength(02)]
        public string TotalParcelaCarne;

        [FieldFixedLength(04)]
        private string ComplementoRegistro5;

        /// <summary>
        /// Value fields go through the DecimalConverter type and are then left-padded with zeros to
        /// their width, here 10 characters.
        /// </summary>
        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDescontoDia;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal PercentualMultaAtraso;

        [FieldFixedLength(12)]
        private string ComplementoRegistro6;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime Vencimento;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(9)]
        private string ComplementoRegistro7;

        [FieldFixedLength(01)]
        public string EspecieDocumento;

        [FieldFixedLength(01)]
        public string AceiteTitulo;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataEmissao;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca1;

        [FieldFixedLength(2)]
        public string CodigoInstrucaoCobranca2;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosUmDia;

        /// <summary>
        /// Nullable, unlike the other dates, and handled by DateConverterZero with the same ddMMyy
        /// format.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverterZero), "ddMMyy")]
        public DateTime? DataDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(01)]
        public string CodigoInscricaoSacado;

        [FieldFixedLength(01)]
        private string ComplementoRegistro9;

        /// <summary>
        /// Fourteen digits, zero-padded on the left, so an 11-digit number gains three leading
        /// zeros.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoSacado;

        [FieldFixedLength(40)]
        public string NomeSacado;

        [FieldFixedLength(40)]
        public string LogradouroSacado;

        [FieldFixedLength(05)]
        private string CodidoPagadorCoopBeneficiario;

        /// <summary>
        /// Public and numeric although it is a filler; the constructor sets 0, which is written as
        /// 000000.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro8;

        [FieldFixedLength(01)]
        private string ComplementoRegistro10;

        [FieldFixedLength(08)]
        public string CepSacado;

        [FieldFixedLength(60)]
        private string ComplementoRegistro11;

        /// <summary>
        /// Position of the line in the file as six zero-padded digits; it stays 000000 unless the
        /// caller sets it, and 2 becomes 000002.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// Sets the fixed codes and fillers; public data fields keep their defaults until assigned.
        /// </summary>
        public Detalhe()
        {
            this.TipoRegistro = 1;

            this.TipoCobranca = "A";

            this.TipoCarteira = "A";

            this.TipoImpressao = "A";

            this.TipoMoeda = "A";

            this.PostagemTitulo = "S";

            this.EmissaoBoleto = "B";

            this.AceiteTitulo = "S";

            this.ComplementoRegistro9 = "0";

            // Five zeros fill this five-character field exactly.
            this.CodidoPagadorCoopBeneficiario = "00000";

            this.ComplementoRegistro8 = 0;

            // Only five characters of the 60-wide filler; with left alignment the remaining 55 are
            // spaces.
            this.ComplementoRegistro11 = "00000";

            // An empty string is padded to 12 spaces.
            this.ComplementoRegistro1 = "";
        }
    }
}
