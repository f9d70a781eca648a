/*
 * Describes the 240-column Lote header of the Retorno layout for FileHelpers, read field by field
 * in declaration order. Most columns map to strings or zero-padded longs. It carries bank, Lote,
 * inscription and beneficiary codes, a 30-column name, an 80-column Mensagem and two date columns,
 * only one of which is converted.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class HeaderLote : IModelo
    {
        public HeaderLote()
        {
        }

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

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        /// <summary>
        /// Columns 40-53; despite the reserved name it is a long, so these 14 columns need text
        /// that converts to a number for the line to parse, unlike the string reserved fields.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado04;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCodigo;

        [FieldFixedLength(1)]
        public string AgenciaDigito;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenioBanco;

        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoModeloPersonalizado;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ComplementoRegistro4;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(80)]
        public string Mensagem;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;

        /// <summary>
        /// Columns 192-199, converted with FileHelpers' built-in ddMMyyyy date converter.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;

        /// <summary>
        /// Columns 200-207 are kept as raw text with no date conversion, so blank or zero-filled
        /// columns still parse, and any use of it as a date needs its own conversion.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataCredito;

        [FieldFixedLength(33)]
        public string CampoReservado06;
    }
}
