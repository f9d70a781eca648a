/*
 * Describes the batch header record of the same 240-column layout, again as a FileHelpers
 * fixed-length record whose declaration order is the column order and whose widths sum to 240. It
 * repeats the bank, batch and record-type prefix of the file header. It then carries the batch's
 * company identification, two 40-character message lines and the batch dates.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class HeaderLote : IModelo
    {
        /// <summary>
        /// Numeric fields here are long and zero-filled, so a CodigoLote of 1 is written as "0001".
        /// </summary>
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(01)]
        public String Operacao;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(02)]
        public String CampoReservado01;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long LayoutLote;

        [FieldFixedLength(01)]
        public String CampoReservado03;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// This field is fifteen digits wide, against fourteen in Header, so the same registration
        /// number gets one more leading zero in this record.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBeneficiario;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado04;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(1)]
        public String AgenciaDigito;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoConvenio;

        [FieldFixedLength(07)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoModeloBoletoPersonalizado;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado05;

        [FieldFixedLength(30)]
        public String NomeEmpresa;

        [FieldFixedLength(40)]
        public String Mensagem1;

        [FieldFixedLength(40)]
        public String Mensagem2;

        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialArqRetorno;

        /// <summary>
        /// Formatted by the FileHelpers date converter as ddMMyyyy, eight characters.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;

        /// <summary>
        /// Unlike DataGravacao, this date is a plain number, so the caller must pack it into
        /// digits. Zero fill restores a dropped leading zero of the day, and a value left at 0
        /// writes eight zeros.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DataCredito;

        /// <summary>
        /// Trailing reserved space that fills columns 208 to 240.
        /// </summary>
        [FieldFixedLength(33)]
        public String CampoReservado06;
    }
}
