/*
 * Lays out the 400-character trailer line of a Bradesco return file, which carries counts and
 * totals of titles and is parsed by FileHelpers in declaration order. After the opening codes and
 * the simple-collection totals, it repeats a five-digit count followed by a twelve-digit amount.
 * These pairs are tagged 02, 06, 0910, 13, 14, 12 and 19 in the field names. The type digit goes
 * into a private field, so callers cannot read it. The widths sum to exactly 400.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        /// <summary>
        /// CodigoRetorno is at position 2, CodigoServico at 3 to 4 and CodigoBanco at 5 to 7,
        /// followed by ten filler characters up to position 17.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRetorno;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(10)]
        public string ComplementoRegistro;

        /// <summary>
        /// QuantidadeTitulosSimples takes positions 18 to 25 and its total takes 26 to 39. Both are
        /// wider than the count and amount pairs that follow.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosSimples;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosSimples;

        /// <summary>
        /// AvisoBancario is kept as text at positions 40 to 47, and ten more filler characters run
        /// to position 57.
        /// </summary>
        [FieldFixedLength(8)]
        public string AvisoBancario;

        [FieldFixedLength(10)]
        public string ComplementoRegistro2;

        /// <summary>
        /// The first pair starts here: count at 58 to 62, amount at 63 to 74.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos02;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos02;

        /// <summary>
        /// ValorTotalTitulos_06 is a separate 12-character amount at positions 75 to 86, between
        /// ValorTotalTitulos02 and QuantidadeTitulos06. It is distinct from ValorTotalTitulos06 at
        /// 92 to 103. Reordering either field shifts every later position.
        /// </summary>
        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos_06;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos06;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos06;

        /// <summary>
        /// Each later pair takes 17 characters. For example, QuantidadeTitulos0910 is at 104 to 108
        /// and its amount at 109 to 120, and the 19 pair ends at 188.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos0910;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos0910;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos13;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos13;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos14;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos14;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos12;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos12;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos19;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos19;

        /// <summary>
        /// 174 filler characters at positions 189 to 362.
        /// </summary>
        [FieldFixedLength(174)]
        public string ComplementoRegistro3;

        /// <summary>
        /// ValorTotalRateios at 363 to 377 and QuantidadeRateios at 378 to 385 put the amount first
        /// and the count second, the reverse of the earlier pairs.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalRateios;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRateios;

        [FieldFixedLength(9)]
        public string ComplementoRegistro4;

        /// <summary>
        /// Positions 395 to 400, after nine filler characters at 386 to 394.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
