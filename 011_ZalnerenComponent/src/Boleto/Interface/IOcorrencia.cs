namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Interface para tratar os códigos de ocorrência do boleto
    /// </summary>
    public interface IOcorrencia
    {
        /// <summary>
        /// Código de identificação da ocorrência
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Descrição da ocorrência
        /// </summary>
        string Descricao { get; set; }
    }
}
