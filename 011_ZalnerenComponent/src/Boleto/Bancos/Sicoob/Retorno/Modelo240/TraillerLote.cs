/*
 * Describes the 240-character lot trailer for FileHelpers, declared in file order with widths
 * summing to 240. After the lot record count come four pairs, one per collection kind named in the
 * fields. Each pair is a six-digit quantity followed by a 17-character value converted by
 * DecimalConverter. An eight-character notice field and a 117-character filler end the record.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Retorno.Modelo240
{
    [FixedLengthRecord]
    public class TraillerLote : IModelo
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
        [FieldFixedLength(9)]
        public string CampoReservado04;
        /// <summary>
        /// QuantidadeRegistroLote has six digits, so a lot with more than 999999 records cannot be
        /// represented.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaSimples;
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
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaCaucionada;
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada;
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeCobrancaDescontada;
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;
        [FieldFixedLength(8)]
        public string AvisoBancario;
        [FieldFixedLength(117)]
        public string CampoReservado15;

        /// <summary>
        /// Only TipoRegistro gets a default, 5; CodigoBanco and CodigoLote stay 0 unless set, which
        /// writes 000 and 0000.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5L;
        }
    }
}
