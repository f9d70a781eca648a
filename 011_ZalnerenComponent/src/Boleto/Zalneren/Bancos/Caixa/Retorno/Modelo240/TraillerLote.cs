using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Retorno.Modelo240
{
    /// <summary>
    /// The columns add up to 240: 3 + 4 + 1 + 9 + 6 + 6, then three pairs of 6-column counts and
    /// 17-column totals (69), then reserved fields of 23 and 125. FileHelpers reads them in
    /// declaration order. Each count must stay directly before its matching total, and the reserved
    /// fields must stay last, or every later column shifts.
    /// </summary>
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        /// <summary>
        /// Código do Banco na Compensação.
        /// 9(3)- 104
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// Lote de Serviço.
        /// 9(4)- (Número seqüencial adotado pelo Banco para identificar o Lote de Serviço) Último da sequencia crescente.
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Tipo de Registro.
        /// Informe o conteúdo Fixo = 5 (Cinco), indicando que é um registro de Trailler de Lote.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// Uso Exclusivo da FEBRABAN/CNAB
        /// X(09)
        /// Brancos
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado01;

        /// <summary>
        /// Quantidade de Registros do Lote.
        /// Totaliza a quantidade de linhas (registros) de header, detalhe e trailler no lote.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote;

        /// <summary>
        /// Quantidade de Títulos em Cobrança.
        /// Quantidade de títulos cadastrados na modalidade de Cobrança Simples. Esta quantidade pode ser igual ou inferior à quantidade total de registros de detalhe do lote caso haja títulos cadastrados em outras modalidades de cobrança (Caucionada, Vinculada e Descontada) no mesmo lote.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaSimples;

        /// <summary>
        /// Valor Total dos Títulos em Carteiras de Cobrança Simples.
        /// Este campo caracteriza-se como opcional. Caso informado, representa o valor total de todos os títulos que foram enviados na carteira de Cobrança Simples (Valor1 do segmento P do arquivo REMESSA). Caso este valor não seja informado na geração do arquivo REMESSA, este campo deverá ser preenchido com zeros. Para efeitos de controle e poder posterior recuperação do valor, é recomendado também a sua gravação no arquivo.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaSimples;

        /// <summary>
        /// Quantidade de Títulos em Cobrança Vinculada.
        /// Caracteriza-se como opcional.
        /// Quantidade de títulos cadastrados na modalidade de Cobrança Vinculada. Caso esta quantidade não seja informada, este campo deverá ser preenchido com zeros. Para efeitos de controle e poder posterior recuperação do valor, é recomendado também a sua gravação no arquivo.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaVinculada;

        /// <summary>
        /// Valor Total dos Títulos em Carteiras de Cobrança Vinculada.
        /// Caracteriza-se como opcional. Caso informado, representa o valor total de todos os títulos que foram enviados na carteira de Cobrança Vinculada (Valor1 do segmento P do arquivo REMESSA). Caso este valor não seja informado na geração do arquivo REMESSA, este campo deverá ser preenchido com zeros. Para efeitos de controle e poder posterior recuperação do valor, é recomendado também a sua gravação no arquivo.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaVinculada;

        /// <summary>
        /// Quantidade de Títulos em Cobrança Caucionada.
        /// Caracteriza-se como opcional.
        /// Quantidade de títulos cadastrados na modalidade de Cobrança Caucionada. Caso esta quantidade não seja informada, este campo deverá ser preenchido com zeros. Para efeitos de controle e poder posterior recuperação do valor, é recomendado também a sua gravação no arquivo.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTitulosCobrancaCaucionada;

        /// <summary>
        /// Valor Total dos Títulos em Carteiras de Cobrança Caucionada.
        /// Caracteriza-se como opcional. Caso informado, representa o valor total de todos os títulos que foram enviados na carteira de Cobrança Caucionada (Valor1 do segmento P do arquivo REMESSA). Caso este valor não seja informado na geração do arquivo REMESSA, este campo deverá ser preenchido com zeros. Para efeitos de controle e poder posterior recuperação do valor, é recomendado também a sua gravação no arquivo.
        /// </summary>
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosCobrancaCaucionada;

        /// <summary>
        /// Uso Exclusivo FEBRABAN/CNAB
        /// X(023)
        /// Brancos
        ///</summary>
        [FieldFixedLength(23)]
        public string CampoReservado2;

        /// <summary>
        /// Uso Exclusivo do Banco.
        /// X(125)
        /// Brancos
        /// </summary>
        [FieldFixedLength(125)]
        public string CampoReservado1;

        /// <summary>
        /// Only the record type is preset. CodigoLote and CodigoBanco stay zero for an instance
        /// built in code, while parsing a line assigns every field from the file.
        /// </summary>
        public TraillerLote()
        {
            // A record type of 5 identifies the batch trailer. It must fit the one-column
            // TipoRegistro field, unlike the 9 used by the file trailer.
            TipoRegistro = 5;
        }
    }
}
