/*
 * Describes the R segment of a detail record in the 240-column layout: the second and third
 * discounts, the fine, two message lines and the payer's e-mail, with widths summing to 240 in
 * declaration order. The constructor presets record type 3 and segment "R".
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoR : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(01)]
        public String Segmento;

        [FieldFixedLength(01)]
        public String CampoReservado01;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        /// <summary>
        /// Each discount is a one-digit code, an eight-character date kept as caller-formatted
        /// text, and a fifteen-character value passed through DecimalConverter. The third discount
        /// and the fine repeat this same three-field pattern.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2;

        [FieldFixedLength(08)]
        public String DataDesconto2;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto2;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto3;

        [FieldFixedLength(08)]
        public String DataDesconto3;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto3;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta;

        [FieldFixedLength(08)]
        public String DataMulta;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorMulta;

        [FieldFixedLength(10)]
        public String CampoReservado02;

        [FieldFixedLength(40)]
        public String Mensagem03;

        [FieldFixedLength(40)]
        public String Mensagem04;

        /// <summary>
        /// Left-aligned and padded with spaces to fifty columns.
        /// </summary>
        [FieldFixedLength(50)]
        public String EmailPagador;

        [FieldFixedLength(11)]
        public String CampoReservado03;

        /// <summary>
        /// A new instance already carries record type 3 and segment letter R. Numeric fields left
        /// unset are written as zeros.
        /// </summary>
        public SegmentoR()
        {
            TipoRegistro = 3;
            Segmento = "R";
        }
    }
}
