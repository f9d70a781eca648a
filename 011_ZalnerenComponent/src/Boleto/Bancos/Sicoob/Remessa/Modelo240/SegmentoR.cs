/*
 * Describes one 240-character "R" segment line, holding the second and third discounts, the fine
 * and two free-text messages. FileHelpers lays it out with the same fixed-width, declaration-order
 * rules as SegmentoQ. The discount and fine dates are plain 8-character strings, so the caller
 * must format them beforehand, while the amounts pass through DecimalConverter into 15 zero-filled
 * columns.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// The widths total 240 (17 control columns, 73 for the discounts and fine, 10+40+40+20+32+9
    /// for the rest). CampoReservado04 is a long in a 32-column field, so its unused leading
    /// columns are always zeros.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoR:IModelo
    {
        //Campo 01
        [FieldFixedLength( 3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        //Campo 02
        [FieldFixedLength( 4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        //Campo 03
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        //Campo 04
        [FieldFixedLength( 5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        //Campo 05
        [FieldFixedLength( 1)]
        public string Segmento;

        //Campo 06 - Campo Reservado
        [FieldFixedLength( 1)]
        public string CampoReservado01;

        //Campo07
        //01 = Entrada de Títulos
        //02 = Pedido de Baixa 
        //06 = Alteração de Vencimento 
        //65 = Alteração do Beneficiário do Título 
        [FieldFixedLength( 2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        //Campo08
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2;  // CODIGO DO DESCONTO 2

        //Campo09
        [FieldFixedLength(8)]
        public string DataDesconto2;

        //Campo10
        [FieldFixedLength( 15), FieldAlign(AlignMode.Right,'0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2;

        //Campo11
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto3;

        //Campo12
        [FieldFixedLength( 8)]
        public string DataDesconto3;

        //Campo13
        [FieldFixedLength( 15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto3;

        //Campo14
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta;

        //Campo15
        [FieldFixedLength( 8)]
        public string DataMulta;

        //Campo16
        [FieldFixedLength( 15), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        //CAMPO 25 Reservado
        [FieldFixedLength( 10)]
        public string CampoReservado02;

        //CAMPO 26 Mensagem 3
        [FieldFixedLength( 40)]
        public string Mensagem03;

        //CAMPO 27 Mensagem 4
        [FieldFixedLength( 40)]
        public string Mensagem04;

        //CAMPO 28 Reservado
        [FieldFixedLength( 20)]
        public string CampoReservado03;

        //CAMPO 29 Reservado
        [FieldFixedLength( 32), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado04;

        //CAMPO 30 Em Branco reservado
        [FieldFixedLength( 9)]
        public string CampoReservado05;

        /// <summary>
        /// Sets only the fixed record type and segment letter; the movement code, discounts, fine
        /// and messages must be set by the caller before the record is written.
        /// </summary>
        public SegmentoR()
        {
            // Type 3 marks this as a detail line within a lot, the same type used by SegmentoQ.
            TipoRegistro = 3;
            // The letter distinguishes this detail line from the Q line carrying the same record
            // type.
            Segmento = "R";
        }
    }
}
