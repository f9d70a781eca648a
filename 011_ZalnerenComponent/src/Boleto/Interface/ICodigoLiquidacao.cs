namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Interface para tratar os códigos de liquidação do boleto
    /// </summary>
    public interface ICodigoLiquidacao
    {
        /// <summary>
        /// Código da liquidação
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Descrição do tipo de liquidação
        /// </summary>
        string Descricao { get; set; }

        /// <summary>
        /// Campo que descreve o canal por onde o pagamento foi efetuado
        /// </summary>
        string Recurso { get; set; }
    }
}
