/*
 * Maps one 400-character detail line of a Modelo400 Retorno file onto fields that FileHelpers
 * fills in declaration order, so each width decides where the next field starts. Unlike the
 * Remessa detail, every field is public and there is no constructor, so every column, fillers
 * included, is read into the object. Text in a long field that is not a number cannot be
 * converted; decimals go through DecimalConverter and dates through DateConverter with the ddMMyy
 * pattern.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Detalhe : IModelo
    {
        /// <summary>
        /// Read as a number, not pinned by a constructor; nothing in this class checks its value.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long TipoRegistro;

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
        /// Filler read as a long, so these two columns must hold digits even though they carry no
        /// data used here.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long ComplementoRegistro1;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DacConta;

        /// <summary>
        /// Eight filler columns where the Remessa detail has four filler plus a four-digit
        /// CodigoInstrucao, so IdentificacaoTituloEmpresa still starts at column 38 in both.
        /// </summary>
        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(12)]
        public string ComplementoRegistro3;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Carteira;

        /// <summary>
        /// A second NossoNumero with its own one-digit DocNossoNumero2; the class keeps them as
        /// separate values and does not compare them with NossoNumero or NossoNumeroConfirma.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NossoNumero2;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DocNossoNumero2;

        [FieldFixedLength(13)]
        public string ComplementoRegistro4;

        [FieldFixedLength(1)]
        public string CodigoCarteira;

        /// <summary>
        /// Kept as a two-character string, while the Remessa detail writes its CodigoOcorrencia as
        /// a zero-padded long, so leading zeros and non-digit codes survive reading.
        /// </summary>
        [FieldFixedLength(2)]
        public string CodigoOcorrencia;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(10)]
        public string NumeroDocumento;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NossoNumeroConfirma;

        [FieldFixedLength(12)]
        public string ComplementoRegistro5;

        /// <summary>
        /// Nullable, as is DataCredito, while DataOcorrencia is not; whether a blank column yields
        /// null depends on DateConverter.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? Vencimento;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long AgenciaCobradora;

        /// <summary>
        /// The agency is split into four digits plus this one-digit DacAgenciaCobradora, where the
        /// Remessa detail uses a single five-digit AgenciaCobradora.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(2)]
        public string EspecieTitulo;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal TarifaCobranca;

        [FieldFixedLength(26)]
        public string ComplementoRegistro6;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPrincipal;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        [FieldFixedLength(13)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        [FieldFixedLength(1)]
        public string BoletoDda;

        [FieldFixedLength(2)]
        public string ComplementoRegistro7;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? DataCredito;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long InstrucaoCancelada;

        [FieldFixedLength(6)]
        public string ComplementoRegistro8;

        [FieldFixedLength(13)]
        public string ComplementoRegistro9;

        [FieldFixedLength(30)]
        public string NomePagador;

        [FieldFixedLength(23)]
        public string ComplementoRegistro10;

        /// <summary>
        /// Read as a raw eight-character string; the class does not split or convert it.
        /// </summary>
        [FieldFixedLength(8)]
        public string CodigoErro;

        [FieldFixedLength(7)]
        public string ComplementoRegistro11;

        [FieldFixedLength(2)]
        public string CodigoLiquidacao;

        /// <summary>
        /// Columns 395 to 400, read from zero-padded digits, so "000012" becomes 12.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
