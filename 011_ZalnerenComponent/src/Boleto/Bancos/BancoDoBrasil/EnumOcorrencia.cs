namespace Zalneren.Component.Boleto.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// REGISTRO DE TÍTULOS
        /// </summary>
        RegistroTitulos = 1,

        /// <summary>
        /// PEDIDO DE BAIXA
        /// </summary>
        SolicitacaoBaixas = 2,

        /// <summary>
        /// SOLICITAÇÃO DE DÉBITO EM CONTA
        /// </summary>
        PedidoDebitoConta = 3,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - ABATIMENTO
        /// </summary>
        ConcessaoAbatimento = 4,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - CANCELAMENTO/ALTERAÇÃO DE ABATIMENTO
        /// </summary>
        CancelamentoAbatimento = 5,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - ALTERAÇÃO VENCIMENTO DO TÍTULO
        /// </summary>
        AlteracaoVencimentoTitulo = 6,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - ALTERAÇÃO SEU NÚMERO DO TÍTULO
        /// </summary>
        AlteracaoNumeroControleParticipante = 7,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - ALTERAÇÃO USO DA EMPRESA
        /// </summary>
        AlteracaoNumeroTituloEmpresa = 8,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO – INSTRUÇÃO PROTESTAR
        /// </summary>
        InstrucaoProtestar = 9,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - INSTRUÇÃO SUSTAR PROTESTO
        /// </summary>
        InstrucaoSustarProtesto = 10,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - INSTRUÇÃO DE DISPENSA DE JUROS
        /// </summary>
        InstrucaoDispensarJuros = 11,

        /// <summary>
        /// PEDIDO DE ALTERAÇÃO - ALTERAÇÃO DE NOME/ENDEREÇO DO SACADO 
        /// </summary>
        AlteracaoNomeEndSacado = 12,

        /// <summary>
        /// Alteração de Juros de Mora
        /// </summary>
        AlteracaoJurosMora = 16,

        /// <summary>
        /// CONCESSÃO DE DESCONTO
        /// </summary>
        ConcederDesconto = 31,

        /// <summary>
        /// CANCELAMENTO DE DESCONTO
        /// </summary>
        NaoConcederDesconto = 32,

        /// <summary>
        /// RETIFICAR DADOS DA CONCESSÃO DE DESCONTO
        /// </summary>
        RetificarDadosConcessaoDesconto = 33,

        /// <summary>
        /// ALTERAR DATA LIMITE DE CONCESSÃO DE DESCONTO
        /// </summary>
        AlterarDataConcessaoDesconto = 34,

        /// <summary>
        /// COBRAR MULTA
        /// </summary>
        CobrarMulta = 35,

        /// <summary>
        /// DISPENSAR MULTA
        /// </summary>
        DispensarMulta = 36,

        /// <summary>
        /// DISPENSAR INDEXADOR
        /// </summary>
        DispensarIndexador = 37,

        /// <summary>
        /// DISPENSAR PRAZO LIMITE RECEBIMENTO
        /// </summary>
        DispensarPrazoLimiteRecebimento = 38,

        /// <summary>
        /// ALTERAR PRAZO LIMITE RECEBIMENTO
        /// </summary>
        AlterarPrazoLimiteRecebimento = 39,

        /// <summary>
        /// ALTERAR MODALIDADE
        /// </summary>
        AlterarModalidade = 40
    }
}
