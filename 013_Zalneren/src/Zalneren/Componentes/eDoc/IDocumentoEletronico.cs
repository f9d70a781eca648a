using Zalneren.Componentes.eDoc.Dto;
using System;

namespace Zalneren.Componentes.eDoc {
    /// <summary>
    /// Each provider implements this contract, and most operations report their outcome through a
    /// Retorno rather than a plain value. The model is an int in most methods but a string in
    /// EnviarCCe and Inutilizar, so callers must convert it to match. Inutilizar takes the year,
    /// series and number range as strings too. ConsultarPorRecibo and the two XML conversions apply
    /// only to NF-e. Enviar's optional byte array defaults to null, so callers that omit it send
    /// without a prepared NFC-e file. Auditar and Visualizar each have overloads: one works from a
    /// Nota and the other from a path, so the caller decides whether the document comes from memory
    /// or disk. The correction-letter print and view methods take the XML bytes and both emission
    /// dates. Dispose is declared here without IDisposable, so a using block cannot release an
    /// instance through this interface, and it must be called explicitly.
    /// </summary>
    internal interface IDocumentoEletronico {

        /// <summary>
        /// Método responsável por auditar arquivo gerado da NF-e.
        /// </summary>
        Retorno Auditar(Nota nota, bool exibirHtml);

        /// <summary>
        /// Método responsável por auditar arquivo XML da NF-e.
        /// </summary>
        Retorno Auditar(string pathXml, bool exibirHtml);

        /// <summary>
        /// Método responsável por cancelar NF conforme chave
        /// </summary>
        Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido);

        /// <summary>
        /// Método responsável consultar uma NFe por chave informada.
        /// </summary>
        Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj);

        /// <summary>
        /// Método responsável consultar a NFe por Recibo (Somente para NF-e)
        /// </summary>
        Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj);

        /// <summary>
        /// Método que converte XML de NFe para arquivo de importação. (Somente para NFe)
        /// </summary>
        Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml);

        /// <summary>
        /// Método que converte XML de NFe para importação. (Somente para NFe)
        /// </summary>
        Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml);

        /// <summary>
        /// Método responsável por enviar evento de carta de correção da NF
        /// </summary>
        Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial);

        /// <summary>
        /// Método responsavel por enviar o e-mail referente a Carta de Correção
        /// </summary>
        Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml);

        /// <summary>
        /// Método responsável por enviar o documento eletrônico
        /// </summary>
        Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null);

        /// <summary>
        /// Método responsável por exportar a NF-e
        /// </summary>
        Retorno Exportar(Nota nota);

        /// <summary>
        /// Método responsável por enviar o email do documento eletrônico
        /// </summary>
        Retorno EnviarPorEmail(Nota nota);

        /// <summary>
        /// Método responsável por imprimir o documento eletrônico
        /// </summary>
        Retorno Imprimir(Nota nota);

        /// <summary>
        /// Método responsável por imprimir evento de carta de correção da NF
        /// </summary>
        Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento);

        /// <summary>
        /// Método responsável por exibir informação de um documento eletrônico
        /// </summary>
        Retorno Informacao(Nota nota);

        /// <summary>
        /// Método responsável por inutilizar o documento eletrônico
        /// </summary>
        Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa);

        /// <summary>
        /// Validar o documento eletrônico
        /// </summary>
        Retorno Validar(Nota nota);

        /// <summary>
        /// Método responsável por gerar o espelho DANFE-E do documento eletrônico
        /// </summary>
        Retorno Visualizar(Nota nota);

        /// <summary>
        /// Método responsável por gerar o espelho DANFE-E do documento eletrônico conforme o xml
        /// </summary>
        Retorno Visualizar(string pathXml, string pathModelo);

        /// <summary>
        /// Método responsável por gerar o espelho DANFE-E de uma carta de correção
        /// </summary>
        Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento);

        /// <summary>
        /// Método responsável por obter os emails do destinatários para o envio de email
        /// </summary>
        string GetEmailsDestinatarios(Config config, Nota nota);

        /// <summary>
        /// Método responsável por retorna status da receita
        /// </summary>
        Retorno StatusReceita();

        /// <summary>
        /// Libera os recursos
        /// </summary>
        void Dispose();
    }
}
