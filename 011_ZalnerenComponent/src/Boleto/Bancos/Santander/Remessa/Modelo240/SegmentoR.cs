/*
 * Maps the 240-character R segment: a second discount, a fine and two free-text message lines,
 * laid out as fixed-width fields in declaration order. As in SegmentoQ, the constructor presets
 * record type 3 and the segment letter.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecordAttribute()]
    public class SegmentoR : IModelo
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

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string CampoReservado01; //BRANCOS

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;


        [FieldFixedLength(1)]               // Sempre ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDoDesconto2;

        /// <summary>
        /// A plain eight-character string with no date converter, so the caller must supply the
        /// date already formatted. It is not built from a DateTime here.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataDesconto2; // Vencimento

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto2;

        [FieldFixedLength(24)]
        public string CampoReservado04; //BRANCOS

        [FieldFixedLength(1)]                // SEMPRE ZEROS
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoDaMulta;

        /// <summary>
        /// Like DataDesconto2, this is raw text with no FieldAlign, so this declaration adds no
        /// zeros to it.
        /// </summary>
        [FieldFixedLength(8)]
        public string DataMulta;        // SEMPRE ZEROS

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]// SEMPRE ZEROS
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorMulta;

        [FieldFixedLength(10)]
        public string CampoReservado02; //BRANCOS

        /// <summary>
        /// Mensagem03 and Mensagem04 take 40 characters each, at columns 100 to 139 and 140 to 179.
        /// </summary>
        [FieldFixedLength(40)]
        public string Mensagem03;

        [FieldFixedLength(40)]
        public string Mensagem04;

        /// <summary>
        /// The 61 reserved characters from column 180 bring the record to 240.
        /// </summary>
        [FieldFixedLength(61)]
        public string CampoReservado03; //BRANCOS

        public SegmentoR()
        {
            // Preset so a new R instance begins as type 3 with segment letter R.
            TipoRegistro = 3L; 
            Segmento = "R";
        }
    }
}
