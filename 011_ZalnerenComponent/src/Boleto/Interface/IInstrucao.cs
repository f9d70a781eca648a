namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Interface para recuperar as informações de instruções do boleto
    /// </summary>
    public interface IInstrucao
    {
        /// <summary>
        /// Códigos permitos de instruções do boleto
        /// </summary>
        int Codigo { get; set; }

        /// <summary>
        /// Descrição dos códigos das instruções
        /// </summary>
        string Descricao { get; set; }
    }
}
