namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Interface para tratar os códigos de baixa
    /// </summary>
    public interface ICodigoBaixa
    {
        /// <summary>
        /// Código da baixa para cobrança
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Descrição do código para baixa de título
        /// </summary>
        string Descricao { get; set; }
    }
}
