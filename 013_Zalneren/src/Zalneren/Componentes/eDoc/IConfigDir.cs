namespace Zalneren.Componentes.eDoc {
    /// <summary>
    /// Implementations choose where each XML file is stored. The cancellation and recipient paths
    /// also receive the XML bytes, so they may depend on the content; the sending path depends only
    /// on the key and branch CNPJ.
    /// </summary>
    public interface IConfigDir {
        /// <summary>
        /// Método que retorna o path de arquivo XML de Cancelamento da NF, personalizado na implementação desejada pelo cliente.
        /// </summary>
        string getPathArquivoXmlCancelamento(string chave, string cnpjFilial, byte[] conteudoXml);

        /// <summary>
        /// Método que retorna o path de arquivo XML de envio da NF, personalizado na implementação desejada pelo cliente.
        /// </summary>
        string getPathArquivoXmlEnvio(string chave, string cnpjFilial);

        /// <summary>
        /// Método que retorna o path de arquivo XML da NF conforme CNPJ do destinatário, personalizado na implementação desejada pelo cliente.
        /// </summary>
        string getPathArquivoXmlDestinatario(string chave, string cnpjFilial, byte[] conteudoXml = null);
    }
}
