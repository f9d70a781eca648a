/*
 * Maps a 400-character fixed-length trailer line for FileHelpers into counts and totals. After the
 * record type, return code, service code and bank code comes a count and total for simple titles.
 * Then come quantity and value pairs for the groups numbered in the field names, followed by the
 * rateio total and count. Fillers pad the line so that it ends with NumeroSequencial at columns
 * 395 to 400.
 */
#pragma warning disable 1591

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Retorno.Modelo400
{
    using Zalneren.Component.Boleto.Dto.Remessa;
    using FileHelpers;

    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        #region Campos fixos

        /// <summary>
        /// TipoRegistro is private and the class has no constructor, so it can be filled only by
        /// reflection-based mapping, such as FileHelpers reading column 1.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoRetorno;

        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(10)]
        public string ComplementoRegistro;

        /// <summary>
        /// QuantidadeTitulosSimples is eight digits at columns 18 to 25, and its total takes
        /// fourteen characters at columns 26 to 39, wider than the group fields that follow.
        /// </summary>
        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosSimples;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosSimples;

        [FieldFixedLength(08)]
        public string AvisoBancario;

        [FieldFixedLength(10)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Each group from here on is a five-digit quantity followed by a twelve-character value;
        /// for example, QuantidadeTitulos02 takes columns 58 to 62 and ValorTotalTitulos02 takes
        /// columns 63 to 74.
        /// </summary>
        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos02;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos02;

        /// <summary>
        /// ValorTotalTitulos_06 at columns 75 to 86 has no quantity field before it.
        /// ValorTotalTitulos06 at columns 92 to 103 follows QuantidadeTitulos06 at columns 87 to
        /// 91. Moving either field would shift every later column.
        /// </summary>
        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos_06;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos06;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos06;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos0910;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos0910;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos13;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos13;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos14;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos14;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos12;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos12;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulos19;

        [FieldFixedLength(12)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulos19;

        /// <summary>
        /// Filler covering columns 189 to 362, starting after ValorTotalTitulos19 ends at column
        /// 188.
        /// </summary>
        [FieldFixedLength(174)]
        public string ComplementoRegistro3;

        /// <summary>
        /// ValorTotalRateios takes fifteen characters at columns 363 to 377 and comes before its
        /// count, QuantidadeRateios, at columns 378 to 385, which reverses the quantity-then-value
        /// order used above.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalRateios;

        [FieldFixedLength(08)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRateios;

        [FieldFixedLength(09)]
        public string ComplementoRegistro4;

        [FieldFixedLength(06)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;


        #endregion

    }


}
