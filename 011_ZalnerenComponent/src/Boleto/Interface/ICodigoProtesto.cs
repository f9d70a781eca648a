namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Códigos para tratamento de protesto
    /// </summary>
    public interface ICodigoProtesto
    {
        /// <summary>
        /// Código do protesto para identificação
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Descrição do protesto
        /// </summary>
        string Descricao { get; set; }
    }
}
