namespace Zalneren.Component.Boleto.Bancos.Caixa
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// Entrata de Título
        /// </summary>
        EntrataTitulo = 1,

        /// <summary>
        /// Pedido de Baixa
        /// </summary>
        PedidoBaixa = 2,

        /// <summary>
        /// Concessão de Abatimento
        /// </summary>
        ConcessaoAbatimento = 3,

        /// <summary>
        /// Cancelamento de Abatimento
        /// </summary>
        CancelamentoAbatimento = 4,

        /// <summary>
        /// Alteração de Vencimento
        /// </summary>
        AlteracaoVencimento = 5,

        /// <summary>
        /// Alteração de Uso da empresa
        /// </summary>
        AlteracaoUsoEmpresa = 6,

        /// <summary>
        /// Alteração de Prazo de Protesto
        /// </summary>
        AlteracaoPrazoProtesto = 7,

        /// <summary>
        /// Alteração de Prazo de Devolução
        /// </summary>
        AlteracaoPrazoDevolucao = 8,

        /// <summary>
        /// Alteração de Outros Dados
        /// </summary>
        AlteracaoOutrosDados = 9,

        /// <summary>
        /// Alteração de Dados da Emissão do Bloqueto
        /// </summary>
        AlteracaoDadosEmissaoBloqueto = 10,

        /// <summary>
        /// Alteração de Protesto para Devolução
        /// </summary>
        AlteracaoProtestoDevolucao = 11,

        /// <summary>
        /// Alteração de Devolução para Protesto
        /// </summary>
        AlteracaoDevolucaoProtesto = 12,
    }
}
