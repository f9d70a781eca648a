/*
 * Maps a chave and cnpjFilial to XML file paths; the recipient variant also receives the XML
 * bytes.
 */
namespace Zalneren.Componente.eDoc
{
    public interface IConfigDir
    {
        string getPathArquivoXmlEnvio(string chave, string cnpjFilial);
        string getPathArquivoXmlDestinatario(string chave, string cnpjFilial, byte[] conteudoXml);
    }

}
