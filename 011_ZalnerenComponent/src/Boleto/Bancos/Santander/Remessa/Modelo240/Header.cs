/*
 * Defines the layout of a 240-character fixed-length header line for FileHelpers. The columns
 * follow the field declaration order, and their widths add up to exactly 240. Numeric fields are
 * right-aligned and zero-padded, while string fields use FileHelpers' default left alignment with
 * space padding.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

        /// <summary>
        /// Zero-padded to four digits, so a value of 1 is written as "0001".
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(8)]
        public string CampoReservado01;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        [FieldFixedLength(25)]
        public string CampoReservado02;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(30)]
        public string NomeBanco;

        [FieldFixedLength(10)]
        public string CampoReservado03;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessa;

        /// <summary>
        /// Eight digits with no separators, day first, then month, then four-digit year.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGeracao;

        [FieldFixedLength(6)]
        public string CampoReservado4;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSeqArqRetorno;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutArquivo;

        /// <summary>
        /// Filler that ends the line at column 240. Changing any width above shifts every later
        /// column and breaks that total.
        /// </summary>
        [FieldFixedLength(74)]
        public string CampoReservado5;
    }
}
