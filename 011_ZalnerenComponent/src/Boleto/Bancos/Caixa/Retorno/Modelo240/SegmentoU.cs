namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
    using System;

    using FileHelpers;

    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Component.Boleto.Dto.Remessa;

    /// <summary>
    /// Caixa 240-column return layout, segment U. FileHelpers maps fields by declaration order, so
    /// the widths here (3+4+1+5+1+1+2, eight 15-column values, then 8+8+4+8+15+30+3+27) must keep
    /// summing to 240 and stay in this order.
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        /// <summary>
        /// 001-003 - Código do banco na compensação
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// 004-007 Numérico Zeros Número do lote
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// 008-008 Numérico Zeros Tipo de registro
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        /// <summary>
        /// 009-013 Numérico Zeros Número Sequencial do Registro no Lote
        /// </summary>
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        /// <summary>
        /// 014-014 Caractere “U” Segmento do Registro Detalhe
        /// </summary>
        [FieldFixedLength(1)]
        private string Segmento;

        /// <summary>
        /// 015-015 Caractere 9 Característica do Registro Detalhe
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;

        /// <summary>
        /// 016-017 Numérico Zeros Código de Movimento Retorno
        /// </summary>
        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;

        /// <summary>
        /// 018-032 Numérico Zeros Juros / Multa
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;

        /// <summary>
        /// 033-047 Numérico Zeros Valor do Desconto
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        /// <summary>
        /// 048-062 Numérico Zeros Valor do Abatimento
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        /// <summary>
        /// 063-077 Numérico Zeros Valor do IOF
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        /// <summary>
        /// 078-092 Numérico Zeros Valor Pago Pelo Sacado
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPagoPagador;

        /// <summary>
        /// 093-107 Numérico Zeros Valor Líquido a Ser Creditado
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorLiquidoCreditado;

        /// <summary>
        /// 108-122 Numérico Zeros Valor de Outras Despesas / Mora Contratual
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrasDespesas;

        /// <summary>
        /// 123-137 Numérico Zeros Outros Créditos
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        /// <summary>
        /// 138-145 Numérico Zeros Data da Ocorrência No Banco
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        /// <summary>
        /// 146-153 Numérico Zeros Data da Efetivação do Crédito
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataCredito;

        /// <summary>
        /// 154-157 Numérico Zeros Código de Ocorrência do Pagador
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;

        /// <summary>
        /// 158-165 Numérico Zeros Data da Ocorrência Pagador
        /// </summary>
        [FieldFixedLength(8), FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;

        /// <summary>
        /// 166-180 Numérico Zeros Valor do Registro da Ocorrência Pagador
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        /// <summary>
        /// 181-210 Caractere Brancos Complemento da Ocorrência Pagador
        /// </summary>
        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;

        /// <summary>
        /// 211-213 Numérico Zeros Código Banco correspondente no Compensação
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        /// <summary>
        /// 214-240 Caractere Brancos Complemento Registro
        /// </summary>
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;

        /// <summary>
        /// These fixed values only matter when the record is built in code. Reading a line fills
        /// every field, these included, from the file.
        /// </summary>
        public SegmentoU()
        {
            // Detail records carry type 3, and segment "U" tells them apart from the other detail
            // segments of the same batch.
            TipoRegistro = 3;
            Segmento = "U";
        }
    }
}
