/*
 * Defines the 240-character batch header line as a FileHelpers fixed-length record, with the same
 * conventions as Header: columns in declaration order, numeric fields zero-padded on the left,
 * strings padded with spaces. The widths here also sum to 240. NumeroInscricao and
 * CodigoTransmissao keep the same 15-character widths they have in Header.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class HeaderLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// A one-character string, not a number, so it is padded with a space rather than a zero.
        /// </summary>
        [FieldFixedLength(1)]
        public string Operacao;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(2)]
        public string CampoReservado01;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutLote;

        [FieldFixedLength(1)]
        public string CampoReservado03;


        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(20)]
        public string CampoReservado04;

        [FieldFixedLength(15)]
        public string CodigoTransmissao;

        [FieldFixedLength(5)]
        public string CampoReservado05;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        /// <summary>
        /// Two 40-character free-text message slots written one after the other.
        /// </summary>
        [FieldFixedLength(40)]
        public string Mensagem1;

        [FieldFixedLength(40)]
        public string Mensagem2;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;

        /// <summary>
        /// Eight digits, day first, in the same ddMMyyyy form as Header.DataGeracao.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;

        /// <summary>
        /// Trailing filler that brings the total width to 240.
        /// </summary>
        [FieldFixedLength(41)]
        public string CampoReservado06;
    }
}
