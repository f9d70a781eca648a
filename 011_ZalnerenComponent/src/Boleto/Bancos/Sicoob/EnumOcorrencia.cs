namespace Zalneren.Component.Boleto.Bancos.Sicoob
{
    /// <summary>
    /// Código da Ocorrência
    /// </summary>
    public enum EnumOcorrencia
    {
        /// <summary>
        /// Entrata de Títulos Confirmada
        /// </summary>
        EntradaTitulos = 1,

        /// <summary>
        /// Solicitação de Baixas
        /// </summary>
        SolicitacaoBaixas = 2,

        /// <summary>
        /// Prorrogação de Vencimento
        /// </summary>
        ProrrogacaoVencimento = 6,

        /// <summary>
        /// Protestar
        /// </summary>
        Protestar = 9,

        /// <summary>
        /// Desistência de Protesto – Baixa do Título
        /// </summary>
        DesistenciaProtestoBaixaTitulo = 10,

        /// <summary>
        /// Desistência de Protesto – Manter em Carteira
        /// </summary>
        DesistenciaProtestoManterCarteira = 11,

        /// <summary>
        /// Alterações de Outros Dados
        /// </summary>
        AlteracaoOutrosDados = 31
    }
}
