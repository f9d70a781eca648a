namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
    using FileHelpers;

    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Component.Boleto.Dto.Remessa;

    /// <summary>
    /// Caixa 240-column batch trailer. The widths 3+4+1+9+6+6+17+6+17+6+17+23+125 sum to 240, and
    /// the field order is the column order. Each of the three collection kinds takes a 6-column
    /// count and a 17-column total.
    /// </summary>
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        /// <summary>
        /// 001-003 Numérico Zeros Código do banco
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// 004-007 Numérico Zeros Número do Lote
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// 008-008 Numérico Cinco Tipo de Registro com este código “5”
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// 009-017 Caractere Brancos Para Uso Exclusivo da Caixa
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado01;

        /// <summary>
        /// 018-023 Numérico Zeros Quantidade de registros no lote
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        /// <summary>
        /// 024-029 Numérico Zeros Quantidade de Títulos em Cobrança Simples
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaSimples;

        /// <summary>
        /// 030-046 Numérico Zeros Valor Total dos Títulos em Cobrança Simples
        /// </summary>
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaSimples;

        /// <summary>
        /// 047-052 Numérico Zeros Quantidade de Títulos em Cobrança vinculada
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaVinculada;

        /// <summary>
        /// 053-069 Numérico Zeros Valor Total dos Títulos em Cobrança Vinculada
        /// </summary>
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaVinculada;

        /// <summary>
        /// 070-075 Numérico Zeros Quantidade de Títulos em Cobrança Caucionada
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaCaucionada;

        /// <summary>
        /// 076-092 Numérico Zeros Valor Total dos Títulos em Cobrança Caucionada
        /// </summary>
        [FieldFixedLength(17), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaCaucionada;

        /// <summary>
        /// 093-115 Caractere Brancos Reservado (uso FEBRABAN)
        /// </summary>
        [FieldFixedLength(23)]
        public string CampoReservado2;

        /// <summary>
        /// 116-240 Caractere Brancos Para Uso Exclusivo da Caixa
        /// </summary>
        [FieldFixedLength(125)]
        public string CampoReservado1;

        /// <summary>
        /// Only the record type (5) is preset. The batch number must be set by whoever builds the
        /// record.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
