namespace Zalneren.Component.Boleto.Bancos.Bradesco
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// 01 = Remessa (entrada de título)
        /// </summary>
        Remessa = 1,

        /// <summary>
        /// 02 = Pedido de baixa
        /// </summary>
        PedidoBaixa = 2,

        /// <summary>
        /// 03 = Pedido de protesto falimentar
        /// </summary>
        PedidoProtestoFalimentar = 3,

        /// <summary>
        /// 04 = Concessão de abatimento
        /// </summary>
        ConcessaoAbatimento = 4,

        /// <summary>
        /// 05 = Cancelamento de abatimento concedido
        /// </summary>
        CancelamentoAbatimento = 5,

        /// <summary>
        /// 06 = Alteração de vencimento do título
        /// </summary>
        AlteracaoVencimento = 6,

        /// <summary>
        /// 07 = Alteração do número controle do participante
        /// </summary>
        AlteracaoUsoEmpresa = 7,

        /// <summary>
        /// 08 = Alteração do número do título dado pelo Cedente
        /// </summary>
        AlteracaoSeuNumero = 8,

        /// <summary>
        /// 09 = Protestar
        /// </summary>
        Protestar = 9,

        /// <summary>
        /// 10 = Não Protestar
        /// </summary>
        NaoProstetar = 10,

        /// <summary>
        /// 18 = Sustar protesto e baixar o título
        /// </summary>
        SustarProtesto = 18,

        /// <summary>
        /// 19 = Sustar protesto e manter em carteira
        /// </summary>
        SustarProtestoManterCarteira = 19,

        /// <summary>
        /// 20 = Alteração de valor nominal do
        /// </summary>
        AlteracaoValor = 20,

        /// <summary>
        /// 45 = Pedido de negativação
        /// </summary>
        PedidoNegativacao = 45,

        /// <summary>
        /// 46 = Excluir negativação com baixa
        /// </summary>
        ExcluirNegativacaoComBaixa = 46,

        /// <summary>
        /// 47 = Excluir negativação e manter pendência
        /// </summary>
        ExcluirNegativacaoManterPendencia = 47
    }
}
