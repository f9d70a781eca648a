using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    /// <summary>
    /// FileHelpers maps fields to columns in declaration order, private fields included, so the
    /// widths must add up to 240: 17 columns of identifiers, 8 amounts of 15 (120), dates and codes
    /// of 8, 8, 4, 8 (28), 15, 30, 3 and 27 (75). Reordering, adding or resizing any field shifts
    /// every column after it.
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoU : IModelo
    {
        /// <summary>
        /// Código do Banco na compensação
        /// 104
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Lote de serviço.
        /// Informe o número adotado pela empresa para identificar o Lote de Serviço do arquivo CNAB. É obrigatório que no retorno, o número do lote seja igual ao que foi enviado pela empresa na remessa. Campo obrigatório.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Tipo de registro.
        /// Informe o conteúdo Fixo = 3 (Três), indicando que é um registro do Segmento Detalhe - Segmento U do Retorno CNAB.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        /// <summary>
        /// Número sequencial do registro no lote.
        /// Informe um número seqüencial que identifique o registro do Segmento Detalhe - Segmento U de cada Lote de Serviço do arquivo CNAB.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        /// <summary>
        /// Segmento.
        /// Informe o código do segmento do registro detalhe. Obrigatório.
        /// U
        /// </summary>
        [FieldFixedLength(1)]
        private string Segmento;

        /// <summary>
        /// Complemento de Registro 1
        /// Brancos
        /// </summary>
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;

        /// <summary>
        /// Código de Movimento.
        /// Identifica a natureza do movimento referente a cobrança do Lote de Serviço.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimento;

        /// <summary>
        /// Juros/Multa.
        /// Valor dos encargos – juros ou multa – cobrado em boleto de pagamento pago através do sistema de cobrança com registro do CNAB.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal JurosMulta;

        /// <summary>
        /// Valor do Desconto.
        /// Valor do desconto pago no sistema de cobrança com registro do CNAB.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDesconto;

        /// <summary>
        /// Valor do Abatimento.
        /// Informe o valor do abatimento a ser deduzido do valor do título.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorAbatimento;

        /// <summary>
        /// Valor do IOF.
        /// Valor de IOF (imposto sobre operações financeiras) referente a um registro no sistema de cobrança com emissão de boleto.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorIof;

        /// <summary>
        /// Valor Pago.
        /// Valor total que o sacado (pagador) pagou pelo título. Campo obrigatório.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorPagoPagador;

        /// <summary>
        /// Valor Líquido a Creditar.
        /// Valor líquido do título que tenha sido pago pelo pagador. O Valor Liquido será equivalente a Valor Pago – Tarifas – IOF. Campo obrigatório.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorLiquidoCreditado;

        /// <summary>
        /// Outras Despesas.
        /// Valor sinalizado na Remessa para o pagador debitar em adição ao valor do título como despesa de cobrança.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrasDespesas;

        /// <summary>
        /// Outros Créditos.
        /// Se envolveu operação de protesto, informe o Valor líquido. Obrigatório para a cobrança eletrônica de Protesto.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOutrosCreditos;

        /// <summary>
        /// Data da Ocorrência no Banco
        /// 9(8)-"DDMMAAAA"
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataOcorrencia;

        /// <summary>
        /// Data da efetivação do crédito
        /// 9(8)-"DDMMAAAA"- Informar a data de efetiva crédito que é a data base para calculo de rendimento que outroa crédito o Valor de principal.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataCredito;

        /// <summary>
        /// Código da Ocorrência no Pagador
        /// Código adotado durante a confirmação do pagamento
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrenciaPagador;

        /// <summary>
        /// Data da Ocorrência no Pagador
        /// 9(8)- "DDMMAAAA"- Data do registro do pagamento.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataOcorrenciaPagador;

        /// <summary>
        /// Valor pago da Ocorrência no Pagador
        /// 9(15) – Valor total do título registrado no pagamento.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorOcorrenciaPagador;

        /// <summary>
        /// Complemento Ocorrência Pagador
        /// X(30)-Brancos
        /// </summary>
        [FieldFixedLength(30)]
        public string ComplementoOcorrenciaPagador;

        /// <summary>
        /// Código Banco Correspondente
        /// 9(3)
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodBancoCorrespondente;

        /// <summary>
        /// Complemento de Registro 2
        /// X(27)
        ///</summary>
        [FieldFixedLength(27)]
        private string ComplementoRegistro2;

        /// <summary>
        /// Every field is declared, so parsing a line assigns all of them, including TipoRegistro
        /// and Segmento. The values set here only hold for instances built in code rather than read
        /// from a file.
        /// </summary>
        public SegmentoU()
        {
            // This is the fixed record type of a detail segment. It must stay 3 to match the
            // one-column TipoRegistro field.
            TipoRegistro = 3;
            // This is the segment letter of this layout. It fills the one-column Segmento field,
            // so it must remain a single character.
            Segmento = "U";
        }
    }
}
