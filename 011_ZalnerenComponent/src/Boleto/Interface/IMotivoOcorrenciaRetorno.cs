namespace Zalneren.Component.Boleto.Interface
{
    /// <summary>
    /// Códigos qua retornam no arquivo de retorno
    /// </summary>
    public interface IMotivoOcorrenciaRetorno
    {
        /// <summary>
        /// Codigo, Campo and Descricao are all strings, so codes keep leading zeros as read from
        /// the file.
        /// </summary>
        string Codigo { get; set; }

        string Campo { get; set; }

        string Descricao { get; set; }
    }
}
