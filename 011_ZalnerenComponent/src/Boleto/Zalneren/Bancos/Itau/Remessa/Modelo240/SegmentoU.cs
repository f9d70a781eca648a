/*
 * Lays out the 240-character U segment line for FileHelpers, with columns fixed by declaration
 * order and width as in SegmentoT. After the shared prefix come six fifteen-column amounts, three
 * ddMMyyyy dates and an occurrence block for the payer, followed by fillers. The constructor sets
 * record type 3 and segment letter U.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        private string Segmento;

        [FieldFixedLength(1)]
        private string ComplementoRegistro1;

        /// <summary>
        /// Occupies columns 16-17, the same position as CodigoOcorrencia in SegmentoT.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;
        
        /// <summary>
        /// The six amounts run back to back from column 18 to column 107. Each is right-aligned and
        /// zero-filled after DecimalConverter formats it.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCreditado1;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCreditado2;

        /// <summary>
        /// Never assigned, so it is written as thirty zeros.
        /// </summary>
        [FieldFixedLength(30)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro2;

        /// <summary>
        /// Both dates take eight columns: day, then month, then the four-digit year.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataCredito;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrenciaPagador;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        [FieldFixedLength(30)]
        private string ComplementoRegistro3;

        [FieldFixedLength(23)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro4;

        [FieldFixedLength(7)]
        private string ComplementoRegistro5;

        /// <summary>
        /// Puts 3 in column 8 and U in column 14, matching the shared prefix layout of SegmentoT.
        /// </summary>
        public SegmentoU()
        {
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
