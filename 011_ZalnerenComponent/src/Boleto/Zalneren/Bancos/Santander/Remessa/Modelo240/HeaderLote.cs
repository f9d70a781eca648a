/*
 * Describes one fixed-width batch header line for FileHelpers. The engine reads or writes the
 * public fields in declaration order, each exactly its FieldFixedLength wide, and the widths total
 * 240 (3+4+1+1+2+2+3+1+1+15+20+15+5+30+40+40+8+8+41). Numeric fields are right-aligned with zero
 * fill, while text fields use the library's default left alignment with space padding.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// Field order is the column order, so a field inserted or resized anywhere moves every column
    /// after it.
    /// </summary>
    [FixedLengthRecord()]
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
        [FieldFixedLength(40)]
        public string Mensagem1;
        [FieldFixedLength(40)]
        public string Mensagem2;
        /// <summary>
        /// Eight zero-filled digits here, while the corresponding field in Header is six wide.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;
        /// <summary>
        /// Written and parsed as ddMMyyyy, eight characters with a four-digit year.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;
        [FieldFixedLength(41)]
        public string CampoReservado06;

    }
}
