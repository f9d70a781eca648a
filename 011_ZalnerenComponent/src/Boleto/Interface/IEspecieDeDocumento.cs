namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Interface para tratar as espécies de documentos por boleto
    /// </summary>
    public interface IEspecieDeDocumento
    {
        /// <summary>
        /// Código da espécie do documento
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Sigla da espécie
        /// </summary>
        string Sigla { get; set; }

        /// <summary>
        /// Descrição da espécie
        /// </summary>
        string Especie { get; set; }
    }
}
