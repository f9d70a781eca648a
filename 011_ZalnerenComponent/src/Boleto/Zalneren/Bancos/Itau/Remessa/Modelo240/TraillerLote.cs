/*
 * Lays out the 240-character batch trailer line for FileHelpers. It holds counts and
 * seventeen-column amounts for two kinds of collection, then an eight-character notice field and
 * fillers.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Unlike in Trailler, the batch number is public and not set by the constructor. If the
        /// caller leaves it unset, it is written as 0000.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(9)]
        private string ComplementoRegistro1;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;

        /// <summary>
        /// Amounts here take seventeen columns, two more than the amounts in the segments, and are
        /// zero-filled on the left.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaVinculada;

        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;

        [FieldFixedLength(46)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro2;

        [FieldFixedLength(8)]
        public string AvisoBancario;

        [FieldFixedLength(117)]
        private string ComplementoRegistro3;

        /// <summary>
        /// Only the record type is fixed, to 5 in column 8. Every other field keeps its default
        /// unless the caller sets it.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
