/*
 * Maps the 240-character batch trailer: the batch record count, then a count and a total amount
 * for each of four portfolio kinds, a notice number and a 117-character filler. FileHelpers places
 * the fields in declaration order, so the columns follow this sequence.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Retorno.Modelo240
{
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;
        [FieldFixedLength(9)]
        public string CampoReservado01;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;
        /// <summary>
        /// Each count takes 6 digits and each total 17, so the four pairs use 92 of the 240
        /// columns.
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaSimples;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaSimples;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaVinculada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaVinculada;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaCaucionada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaCaucionada;
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaDescontada;
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0'), FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaDescontada;
        /// <summary>
        /// Kept as text rather than a number, so any leading zeros in the notice number are
        /// preserved.
        /// </summary>
        [FieldFixedLength(8)]
        public string NumeroAvisoLancamento;
        [FieldFixedLength(117)]
        public string CampoReservado1;
        /// <summary>
        /// Only the record type is preset, to 5. CodigoLote has no default, unlike the 9999 in the
        /// file trailer, so a batch trailer built in code needs its batch number set.
        /// </summary>
        public TraillerLote()
        {            
            TipoRegistro = 5;
        }
    }
}
