namespace Zalneren.Component.Boleto.Bancos.Santander
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// 01 = Entrada de título
        /// </summary>
        EntradaTitulo = 1,

        /// <summary>
        /// 02 = Pedido de baixa
        /// </summary>
        PedidoBaixa = 2,

        /// <summary>
        /// 04 = Concessão de Abatimento
        /// </summary>
        ConcessaoDeAbatimento = 4,

        /// <summary>
        /// 05 = Cancelamento de Abatimento
        /// </summary>
        TranCancelamentoAbatimento = 5,

        /// <summary>
        /// 06 = Alteração de vencimento do título
        /// </summary>
        AlteracaoVencimento = 6,

        /// <summary>
        /// 07 = Alteração da identificação do título dada pela empresa
        /// </summary>
        AlteracaoIdentificacaoTituloEmpresa = 7,

        /// <summary>
        /// 08 = Alteração do número do título dado pelo Cedente
        /// </summary>
        AlteracaoNumero = 8,

        /// <summary>
        /// 09 = Pedido de protesto
        /// </summary>
        PedidoProtesto = 9,

        /// <summary>
        /// 18 = Pedido de sustação de protesto
        /// </summary>
        PedidoSustacaoProtesto = 18,

        /// <summary>
        /// 10 = Concessão de desconto
        /// </summary>
        ConcessaoDesconto = 10,

        /// <summary>
        /// 11 = Cancelamento de desconto
        /// </summary>
        CancelamentoDesconto = 11,

        /// <summary>
        /// 12 = Transferência de titularidade automática
        /// </summary>
        TransferenciaTitularidadeAutomatica = 12,

        /// <summary>
        /// 31 = Alteração de outros dados
        /// </summary>
        AlteracaoOutrosDados = 31,

        /// <summary>
        /// 98 = Dispensar protesto
        /// </summary>
        NaoProtestar = 98
    }
}
