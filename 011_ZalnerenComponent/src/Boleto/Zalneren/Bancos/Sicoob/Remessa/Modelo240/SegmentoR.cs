/*
 * Describes a 240-column line with three code/date/value groups and two 40-column message fields.
 * FileHelpers writes it in declaration order, zero-filling numbers and space-padding strings. Each
 * group takes 1, 8 and 15 columns, 24 in all, so the three groups run back to back from column 18
 * to column 89. The constructor presets the record-type digit to 3 and the segment letter to "R".
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoR : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string CampoReservado01;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2;

        /// <summary>
        /// The dates stay 8-column strings, so the caller formats them, and left empty they become
        /// eight spaces.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataDesconto2;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto3;

        [FieldFixedLength(8)]
        public string DataDesconto3;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto3;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta;

        [FieldFixedLength(8)]
        public string DataMulta;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        [FieldFixedLength(10)]
        public string CampoReservado02;

        [FieldFixedLength(40)]
        public string Mensagem03;

        [FieldFixedLength(40)]
        public string Mensagem04;

        [FieldFixedLength(20)]
        public string CampoReservado03;

        /// <summary>
        /// A long has at most 19 digits, so this 32-column field is always written with at least 13
        /// leading zeros, and left at 0 it is 32 zeros.
        /// </summary>
        [FieldFixedLength(32), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado04;

        [FieldFixedLength(9)]
        public string CampoReservado05;

        public SegmentoR()
        {
            TipoRegistro = 3;
            Segmento = "R";
        }
    }
}
