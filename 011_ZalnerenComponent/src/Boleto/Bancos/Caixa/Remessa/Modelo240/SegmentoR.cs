/*
 * Maps the R segment detail line of the 240-character remittance file as a FileHelpers
 * fixed-length record. It holds the second and third discounts, the fine, two message lines and
 * the payer's e-mail. As in SegmentoQ, the constructor presets record type 3 and the segment
 * letter, leaving every other field at its default.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// Each of the two discounts and the fine uses the same three-column pattern. There is a
    /// one-digit code, then an 8-character date string the caller must format, then a 15-column
    /// zero-padded amount converted by DecimalConverter. CodigoMovimentoRemessa sits at 16–17, the
    /// same columns SegmentoP names CodigoRemessa. EmailPagador takes 50 characters at 180–229, and
    /// an 11-character reserved field fills the line to 240.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoR : IModelo
    {

        //001 a 003
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        //004 a 007
        [FieldFixedLength(4)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        //008 a 008
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        //009 a 013
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        //014 a 014
        [FieldFixedLength(1)]
        public string Segmento;

        //015

        [FieldFixedLength(1)]
        public string CampoReservado01;


        //016 a 017
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        //018 a 018
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2;

        //019 a 026
        [FieldFixedLength(8)]
        public string DataDesconto2;

        //027 a 041
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2;

        //042 a 042
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto3;

        //043 a 050
        [FieldFixedLength(8)]
        public string DataDesconto3;

        //051 a 065
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto3;

        //066 a 066
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta;

        //067 a 074
        [FieldFixedLength(8)]
        public string DataMulta;

        //075 a 089
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]      [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        //090 a 099
        [FieldFixedLength(10)]
        public string CampoReservado02;


        //100 a 139
        [FieldFixedLength(40)]
        public string Mensagem03;

        //140 a 179
        [FieldFixedLength(40)]
        public string Mensagem04;

        //180 a 229
        [FieldFixedLength(50)]
        public string EmailPagador;

        //230 a 240
        [FieldFixedLength(11)]
        public string CampoReservado03;

        /// <summary>
        /// Presets TipoRegistro = 3 and Segmento = "R"; CodigoBanco, CodigoLote, NumeroRegistro and
        /// the rest stay 0 or null until set.
        /// </summary>
        public SegmentoR()
        {
            this.TipoRegistro = 3;
            this.Segmento = "R";
        }
    }
}
