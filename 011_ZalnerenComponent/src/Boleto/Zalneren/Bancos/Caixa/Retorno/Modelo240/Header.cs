/*
 * Describes the 240-column header of the Retorno layout so FileHelpers can parse each column range
 * into a field, in declaration order. Numeric fields need text in their columns that converts to
 * int or long. Every CampoReservado and name field is a plain string, so whatever those columns
 * hold is accepted without conversion.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        public Header()
        {
        }

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(9)]
        public string CampoReservado01;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// Columns 19-32; this header gives NumeroInscricao 14 columns, one fewer than the 15 used
        /// by HeaderLote and SegmentoT.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(20)]
        public string CampoReservado02;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCodigo;

        [FieldFixedLength(1)]
        public string AgenciaDigito;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        [FieldFixedLength(8)]
        public string CampoReservado03;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(30)]
        public string NomeBanco;

        [FieldFixedLength(10)]
        public string CampoReservado04;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRemessaRetorno;

        /// <summary>
        /// Columns 144-151, parsed by FileHelpers' built-in date converter with the ddMMyyyy
        /// pattern, so text that does not match the pattern makes this line fail to parse.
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
