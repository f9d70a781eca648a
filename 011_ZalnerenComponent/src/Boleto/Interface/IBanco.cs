namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    ///  Classe para tratar cada banco 
    /// </summary>
    public interface IBanco
    {
        /// <summary>
        /// Código de compensação
        /// </summary>
        int Codigo { get; set; }

        /// <summary>
        /// Dígito verificador do código de compensação
        /// </summary>
        string Digito { get; }

        /// <summary>
        /// Nome do Banco
        /// </summary>
        string Nome { get; }
    }
}
