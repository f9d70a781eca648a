namespace Zalneren.Component.Boleto.Bancos.Itau
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// 01 = Remessa (entrada de título) - 98
        /// </summary>
        Remessa = 1,

        /// <summary>
        /// 02 = Pedido de baixa
        /// </summary>
        PedidoBaixa = 2,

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
        /// 11 = Protesto para fins falimentares
        /// </summary>
        ProtestoFinsFalimentares = 11,

        /// <summary>
        /// 18 = Sustar protesto e baixar título
        /// </summary>
        SustarProtesto = 18,

        /// <summary>
        /// 30 = Exclusão de Sacador Avalista
        /// </summary>
        ExclusaoSacadorAvalista = 30,

        /// <summary>
        /// 31 = Alteração de outros dados
        /// </summary>
        AlteracaoOutrosDados = 31,

        /// <summary>
        /// 34 = Baixa operacional do título (via Banco de Dados)
        /// </summary>
        BaixaPagoDiretoCedente = 34,

        /// <summary>
        /// 35 = Cancelamento das instruções anteriores
        /// </summary>
        CancelamentoInstrucao = 35,

        /// <summary>
        /// 37 = Pedido de alteração com sustação para envio de segunda via impressa do
        /// </summary>
        AlterarVencimentoSustarProtesto = 37,

        /// <summary>
        /// 38 = Cedente não concorda com alegação do sacado
        /// </summary>
        CedenteNaoConcordaAlegacaoSacado = 38,

        /// <summary>
        /// 47 = Cedente solicita dispensa de juros moratórios
        /// </summary>
        CedenteSolicitaDispensaJuros = 47
    }
}
