/*
 * Describes one fixed-width header line for FileHelpers. The engine reads or writes the public
 * fields in declaration order, each taking exactly its FieldFixedLength width, and the widths add
 * up to 240 (3+4+1+8+1+15+15+25+30+30+10+1+8+6+6+3+74). Numeric fields are right-aligned and
 * zero-filled, while text fields take the library's default left alignment with space padding.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
     /// <summary>
     /// Moving, adding or resizing any field shifts every later column, so the widths must keep
     /// summing to 240.
     /// </summary>
     [FixedLengthRecord()]
    public class Header : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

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

        /// <summary>
        /// A long holds all fifteen digits, which an int could not; right alignment with '0' writes
        /// 123 as twelve zeros followed by 123.
        /// </summary>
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
        /// Eight characters: two-digit day, two-digit month, four-digit year.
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

        [FieldFixedLength(74)]
        public string CampoReservado5;

    }
}
