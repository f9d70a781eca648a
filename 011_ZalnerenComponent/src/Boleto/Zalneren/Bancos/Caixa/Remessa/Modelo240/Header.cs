/*
 * Describes the file header record of a 240-column remittance layout as a FileHelpers fixed-length
 * record. FileHelpers reads and writes public fields in declaration order, so the order here is
 * the column order, and the widths add up to exactly 240. Numeric fields with FieldAlign Right '0'
 * are zero-filled on the left. String fields keep the FileHelpers default of left alignment padded
 * with spaces.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// The layout is fixed by field attributes alone; there is no constructor, so every field
    /// starts at its default value.
    /// </summary>
    [FixedLengthRecord]
    public class Header : IModelo
    {
        /// <summary>
        /// Columns 1-3. Resizing, adding or moving any field shifts every later column, so the
        /// widths must keep totalling 240.
        /// </summary>
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(09)]
        public String CampoReservado01;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        /// <summary>
        /// This reserved block is typed as a number, so its default of 0 writes twenty zeros rather
        /// than spaces.
        /// </summary>
        [FieldFixedLength(20)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado02;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(01)]
        public String AgenciaDigito;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado03;

        [FieldFixedLength(30)]
        public String NomeEmpresa;

        [FieldFixedLength(30)]
        public String NomeBanco;

        [FieldFixedLength(10)]
        public String CampoReservado4;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoArquivo;

        /// <summary>
        /// Written as eight digits in ddMMyyyy order, separately from the time in HoraGeracao.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGeracao;

        /// <summary>
        /// Only the time of day is formatted, as HHmmss: 14:05:09 becomes "140509". The date part
        /// of this DateTime is not written.
        /// </summary>
        [FieldFixedLength(06)]
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime HoraGeracao;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSeqArqRetorno;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutArquivo;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DensidadeGravacaoArquivo;

        [FieldFixedLength(20)]
        public String CampoReservado5;

        [FieldFixedLength(20)]
        public String SituacaoArquivo;

        [FieldFixedLength(29)]
        public String CampoReservado7;
    }
}
