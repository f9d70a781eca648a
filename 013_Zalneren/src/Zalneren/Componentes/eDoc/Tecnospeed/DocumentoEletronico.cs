/*
 * Routes each electronic-document operation to an NFe or NFCe implementation chosen by the model
 * number given with the call: 55 picks NFe, 65 picks NFCe, and any other value falls back to NFe.
 * Every routed method first calls Init, which disposes the instance it held and builds a fresh one
 * from the same config and technical-responsible data, then forwards its arguments to that
 * instance and returns its result. The instance stays in a field between calls, so each call sees
 * only the implementation it built. Four methods bypass this routing: they read the config
 * directly or query the certificate expiry through the component.
 */
using System;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using System.Runtime.InteropServices;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    /// <summary>
    /// Adapter over the abstract document API that holds no per-document logic of its own; it only
    /// picks and rebuilds the concrete implementation before each delegated call.
    /// </summary>
    internal class DocumentoEletronico : DocumentoEletronicoAbstract
    {
        /// <summary>
        /// Shared by every implementation built in Init and read directly by GetAmbiente,
        /// GetFormaEmissao and JustificativaInformada.
        /// </summary>
        private readonly Config config;
        private readonly ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Null until the first routed call, then replaced on every Init, so it is not readonly and
        /// always reflects the model of the most recent routed call.
        /// </summary>
        private IDocumentoEletronico documentoEletronico;

        public DocumentoEletronico(Config config, ResponsavelTecnico responsavelTecnico)
        {
            this.config = config;
            this.responsavelTecnico = responsavelTecnico;
        }

        /// <summary>
        /// Builds the implementation for the requested document kind; callers must run it before
        /// touching documentoEletronico, or the delegated call would hit null or a stale instance
        /// of the other kind.
        /// </summary>
        private void Init(DocumentoEletronicoEnum documentoEletronicoEnum)
        {
            switch (documentoEletronicoEnum)
            {
                case DocumentoEletronicoEnum.NFe:
                    // Disposes the previously held instance before the field is overwritten, so at
                    // most one instance is alive per object after Init returns.
                    documentoEletronico?.Dispose();
                    documentoEletronico = new DocumentoEletronicoNFe(config, responsavelTecnico);
                    break;
                case DocumentoEletronicoEnum.NFCe:
                    documentoEletronico?.Dispose();
                    documentoEletronico = new DocumentoEletronicoNFCe(config, responsavelTecnico);
                    break;
                case DocumentoEletronicoEnum.CTe:
                    // Only NFe and NFCe are ever passed by the methods here, so this branch is not
                    // reached through them; any enum value not listed leaves the field unchanged.
                    throw new Exception("Documento CTe não foi tratado.");
            }
        }

        /// <summary>
        /// Switches on nota.NfeModelo, so a null nota throws before any instance is built; the nota
        /// and the HTML flag are passed through unchanged.
        /// </summary>
        public override Retorno Auditar(Nota nota, bool exibirHtml)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                // Any model other than 65 is handled as NFe; for example model 57 or 0 still
                // builds DocumentoEletronicoNFe rather than failing.
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Auditar(nota, exibirHtml);
        }

        /// <summary>
        /// Same routing as the Nota overload, but the model comes from the caller and only the XML
        /// path and flag reach the implementation, not the model itself.
        /// </summary>
        public override Retorno Auditar(int nfeModelo, string pathXml, bool exibirHtml)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Auditar(pathXml, exibirHtml);
        }


        /// <summary>
        /// The model number is used both to choose the implementation and as an argument to it, so
        /// the implementation sees the raw value even when the fallback chose NFe.
        /// </summary>
        public override Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.CancelarNF(cnpj, nfeModelo, chave, numProtocoloEnvio, justificativa, dataHoraCancelamento, usuarioCancelamento, manterVinculoPedido);
        }

        /// <summary>
        /// Chooses by nfeModelo and forwards model, access key and CNPJ in that order; the same
        /// pattern repeats for ConsultarPorRecibo below.
        /// </summary>
        public override Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.ConsultarPorChave(nfeModelo, chave, cnpj);
        }

        public override Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.ConsultarPorRecibo(nfeModelo, numeroRecibo, cnpj);
        }

        /// <summary>
        /// Both XML conversion methods route by model and pass the raw model number and file path
        /// through without checking that the file exists.
        /// </summary>
        public override Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.ConverterXmlParaArquivoImportacaNFe(nfeModelo, pathArquivoXml);
        }

        public override Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            switch (nfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.ConverterXmlParaImportacaoNFe(nfeModelo, pathArquivoXml);
        }

        /// <summary>
        /// The model arrives as a string and goes through Convert.ToInt32: a null string yields 0
        /// and so routes to NFe, while non-numeric text such as "5x" throws FormatException before
        /// Init runs.
        /// </summary>
        public override Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            // Only the parsed number drives the choice; the original string, not the parsed value,
            // is what is forwarded to the implementation.
            switch (Convert.ToInt32(modelo))
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.EnviarCCe(modelo, chave, texto, dtHrEvento, codOrgao, idLote, seqEvento, fusoHorario, cnpjFilial);
        }

        /// <summary>
        /// Unlike EnviarCCe, the model here is already an int, so no parsing step can fail before
        /// routing.
        /// </summary>
        public override Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            switch (modelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.EnviarEmailCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, emailDestinatario, conteudoXml);
        }

        public override Retorno Enviar(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            // The second argument is passed as null on every send made through this wrapper.
            return documentoEletronico.Enviar(nota, null);
        }

        public override Retorno EnviarPorEmail(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.EnviarPorEmail(nota);
        }

        public override Retorno Exportar(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Exportar(nota);
        }

        /// <summary>
        /// Needs no Init: the environment text comes straight from config and the result is always
        /// valid.
        /// </summary>
        public override Retorno GetAmbiente()
        {
            var retorno = new Retorno(true);

            retorno.Message = config.ReceitaAmbiente;
            return retorno;
        }

        /// <summary>
        /// Like GetAmbiente, returns config.ReceitaModo as the message with IsValid true and builds
        /// no implementation.
        /// </summary>
        public override Retorno GetFormaEmissao()
        {
            var retorno = new Retorno(true);

            retorno.Message = config.ReceitaModo;
            return retorno;
        }

        /// <summary>
        /// Routes by nota.NfeModelo but forwards the config parameter, which shadows the field, so
        /// the caller's config is used even if it differs from the one given to the constructor.
        /// </summary>
        public override string GetEmailsDestinatarios(Config config, Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.GetEmailsDestinatarios(config, nota);
        }

        /// <summary>
        /// Works outside the routing: it creates its own component instance, independent of
        /// documentoEletronico, for this single query.
        /// </summary>
        public override Retorno GetValidadeCertificado(string nomeCertificado = "")
        {
            var retorno = new Retorno(true);

            try
            {
                var Tecnospeed = new NFeX.spdNFeX();
                // The software-house registration must run before the certificate name is set and
                // the expiry is read on this new instance.
                Tecnospeed.ConfigurarSoftwareHouse("<SOFTWARE_HOUSE_CNPJ>", "<SOFTWARE_HOUSE_PRODUCT_KEY>");
                Tecnospeed.NomeCertificado = nomeCertificado;
                // On success the expiry value returned by the component becomes the message and
                // IsValid stays true.
                retorno.Message = Tecnospeed.GetVencimentoCertificado();
            }
            catch (Exception)
            {
                // Any exception from creating, configuring or querying the component is swallowed;
                // the caller sees IsValid false with an empty message and no exception detail.
                retorno.IsValid = false;
                retorno.Message = "";
            }

            return retorno;
        }

        public override Retorno Imprimir(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Imprimir(nota);
        }

        public override Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            switch (modelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.ImprimirCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, conteudoXml, dataEmissaoNFe, dataEmissaoEvento);
        }

        public override Retorno Informacao(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            // The result is captured first so the instance can be disposed before returning; the
            // field keeps pointing at the disposed instance until the next Init replaces it.
            var retorno = documentoEletronico.Informacao(nota);
            documentoEletronico.Dispose();
            return retorno;
        }

        /// <summary>
        /// The model is compared as text, so only the exact strings "55" and "65" match; values
        /// such as " 55" or "055" fall to the NFe default.
        /// </summary>
        public override Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            switch (modelo)
            {
                case "55":
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case "65":
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Inutilizar(ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);
        }

        public override Retorno JustificativaInformada()
        {
            var retorno = new Retorno(true);

            // Both conditions must hold: a contingency date/time with a value and a non-empty
            // justification; a null or empty justification with a date present still fails.
            retorno.IsValid = config.ContingenciaDataHora.HasValue && !String.IsNullOrEmpty(config.ContingenciaJustificativa);
            // The message is set only on failure, so a valid result carries whatever default
            // message Retorno(true) leaves.
            if (!retorno.IsValid)
                retorno.Message = "A Data/Hora e Justificativa devem ser informadas para enviar em Contingência.";

            return retorno;
        }

        /// <summary>
        /// The nota is used only to choose the implementation; StatusReceita itself is called
        /// without arguments.
        /// </summary>
        public override Retorno StatusReceita(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            // As with Informacao, the instance is disposed right after its result is taken, so no
            // implementation is left live after a status query.
            var retorno = documentoEletronico.StatusReceita();
            documentoEletronico.Dispose();
            return retorno;
        }

        public override Retorno Validar(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            // Validar is the third method that disposes right away; the other routed methods leave
            // their instance alive until the next Init disposes it.
            var retorno = documentoEletronico.Validar(nota);
            documentoEletronico.Dispose();
            return retorno;
        }

        /// <summary>
        /// Forwards the whole nota; the overload below takes a model, an XML path and a template
        /// path instead.
        /// </summary>
        public override Retorno Visualizar(Nota nota)
        {
            switch (nota.NfeModelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.Visualizar(nota);
        }

        public override Retorno Visualizar(int modelo, string pathXml, string pathModelo)
        {
            switch (modelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            // Only the two paths reach the implementation; the model serves only to choose which
            // implementation handles them.
            return documentoEletronico.Visualizar(pathXml, pathModelo);
        }

        /// <summary>
        /// Routes by the integer model and forwards every argument, including both dates and the
        /// XML bytes, unchanged and in the same order as ImprimirCCe.
        /// </summary>
        public override Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            switch (modelo)
            {
                case 55:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
                case 65:
                    Init(DocumentoEletronicoEnum.NFCe);
                    break;
                default:
                    Init(DocumentoEletronicoEnum.NFe);
                    break;
            }

            return documentoEletronico.VisualizarCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, conteudoXml, dataEmissaoNFe, dataEmissaoEvento);
        }
    }
}
