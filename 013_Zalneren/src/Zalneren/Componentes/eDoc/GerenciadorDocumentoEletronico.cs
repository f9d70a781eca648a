/*
 * Wraps one of two electronic-document backends behind the same abstract API. The constructor
 * picks a backend from TypeIntegracaoEnum and keeps it in a single private field. Every overridden
 * operation then passes its arguments unchanged to that backend and returns its result, so callers
 * never touch the backend type directly. Disposing drops the backend reference, and later calls
 * then reach a null field.
 */
using System;
using Zalneren.Componentes.eDoc.ACBr;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Componentes.eDoc.Tecnospeed;

namespace Zalneren.Componentes.eDoc
{
    /// <summary>
    /// Both derives from DocumentoEletronicoAbstract and holds another instance of it, so it can
    /// stand in wherever the abstract type is expected while the real work happens in the wrapped
    /// object.
    /// </summary>
    public class GerenciadorDocumentoEletronico : DocumentoEletronicoAbstract, IDisposable
    {
        /// <summary>
        /// Set once by Init and cleared by Dispose. Every forwarding method reads it without a null
        /// check.
        /// </summary>
        private DocumentoEletronicoAbstract documentoEletronico;

        /// <summary>
        /// The Config and ResponsavelTecnico instances go straight to the chosen backend's
        /// constructor and are not kept here.
        /// </summary>
        public GerenciadorDocumentoEletronico(TypeIntegracaoEnum type, Config config, ResponsavelTecnico responsavelTecnico)
        {
            Init(type, config, responsavelTecnico);
        }

        /// <summary>
        /// Any exception from a backend constructor is rethrown as a plain System.Exception
        /// carrying the same message, with the original attached as InnerException.
        /// </summary>
        private void Init(TypeIntegracaoEnum type, Config config, ResponsavelTecnico responsavelTecnico)
        {
            try
            {
                // Only Tecnospeed and ACBr are handled. Any other enum value leaves
                // documentoEletronico null, and the first forwarded call then throws
                // NullReferenceException, so callers must pass one of these two values.
                switch (type)
                {
                    case TypeIntegracaoEnum.Tecnospeed:
                        documentoEletronico = new Tecnospeed.DocumentoEletronico(config, responsavelTecnico);
                        break;
                    case TypeIntegracaoEnum.ACBr:
                        documentoEletronico = new ACBr.DocumentoEletronico(config, responsavelTecnico);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Wrapping changes the thrown type to System.Exception. Handlers that catch a
                // specific backend exception type must inspect InnerException instead.
                throw new System.Exception(ex.Message, ex);
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Guards Dispose so that a second call does nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Only the disposing == true path does any work, and that work is just clearing the
        /// reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Clears the reference only; no cleanup method is called on the backend object
                    // here.
                    documentoEletronico = null;
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Declared as an explicit interface member, so it can only be reached through an
        /// IDisposable reference, such as a using statement or a cast.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region

        /// <summary>
        /// Every method from here to the end forwards to documentoEletronico with the same
        /// arguments and returns its result unchanged, so behaviour, validation and error handling
        /// come entirely from the backend chosen in Init.
        /// </summary>
        public override Retorno Auditar(Nota nota, bool exibirHtml)
        {
            return documentoEletronico.Auditar(nota, exibirHtml);
        }

        public override Retorno Auditar(int nfeModelo, string pathXml, bool exibirHtml)
        {
            return documentoEletronico.Auditar(nfeModelo, pathXml, exibirHtml);
        }

        /// <summary>
        /// All eight cancellation arguments pass through unmodified, including manterVinculoPedido.
        /// </summary>
        public override Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            return documentoEletronico.CancelarNF(cnpj, nfeModelo, chave, numProtocoloEnvio, justificativa, dataHoraCancelamento, usuarioCancelamento, manterVinculoPedido);
        }

        public override Retorno ConfigGravarValor(string ini, string sessao, string eChave, object value)
        {
            return documentoEletronico.ConfigGravarValor(ini, sessao, eChave, value);
        }

        public override Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            return documentoEletronico.ConsultarPorChave(nfeModelo, chave, cnpj);
        }

        public override Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            return documentoEletronico.ConsultarPorRecibo(nfeModelo, numeroRecibo, cnpj);
        }

        public override Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            return documentoEletronico.ConverterXmlParaArquivoImportacaNFe(nfeModelo, pathArquivoXml);
        }

        public override Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            return documentoEletronico.ConverterXmlParaImportacaoNFe(nfeModelo, pathArquivoXml);
        }

        public override Retorno CriarConfigIni()
        {
            return documentoEletronico.CriarConfigIni();
        }

        public override Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            return documentoEletronico.EnviarCCe(modelo, chave, texto, dtHrEvento, codOrgao, idLote, seqEvento, fusoHorario, cnpjFilial);
        }

        public override Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            return documentoEletronico.EnviarEmailCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, emailDestinatario, conteudoXml);
        }

        /// <summary>
        /// Nota goes by reference, so any changes the backend makes to it are visible to the
        /// caller.
        /// </summary>
        public override Retorno Enviar(Nota nota)
        {
            return documentoEletronico.Enviar(nota);
        }

        public override Retorno EnviarPorEmail(Nota nota)
        {
            return documentoEletronico.EnviarPorEmail(nota);
        }

        public override Retorno Exportar(Nota nota)
        {
            return documentoEletronico.Exportar(nota);
        }

        public override Retorno GetAmbiente()
        {
            return documentoEletronico.GetAmbiente();
        }

        public override string GetEmailsDestinatarios(Config config, Nota nota)
        {
            return documentoEletronico.GetEmailsDestinatarios(config, nota);
        }

        public override Retorno GetFormaEmissao()
        {
            return documentoEletronico.GetFormaEmissao();
        }

        /// <summary>
        /// The empty-string default applies only when the call is made through this type. The value
        /// is then passed explicitly, so the backend's own default is never used.
        /// </summary>
        public override Retorno GetValidadeCertificado(string nomeCertificado = "")
        {
            return documentoEletronico.GetValidadeCertificado(nomeCertificado);
        }

        /// <summary>
        /// The generic type argument is passed through explicitly, so the backend's GravarIni runs
        /// with the same TType the caller chose.
        /// </summary>
        public override string GravarIni<TType>(string ini, string sessao, string eChave, TType eValue)
        {
            return documentoEletronico.GravarIni<TType>(ini, sessao, eChave, eValue);
        }

        public override Retorno Imprimir(Nota nota)
        {
            return documentoEletronico.Imprimir(nota);
        }

        public override Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            return documentoEletronico.ImprimirCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, conteudoXml, dataEmissaoNFe, dataEmissaoEvento);
        }

        public override Retorno Informacao(Nota nota)
        {
            return documentoEletronico.Informacao(nota);
        }

        public override Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            return documentoEletronico.Inutilizar(ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);
        }

        public override Retorno JustificativaInformada()
        {
            return documentoEletronico.JustificativaInformada();
        }

        /// <summary>
        /// As with GravarIni, TType is passed through, so the typed value the caller gets back is
        /// whatever the backend's LerIni produces for that type.
        /// </summary>
        public override TType LerIni<TType>(string ini, string sessao, string eChave)
        {
            return documentoEletronico.LerIni<TType>(ini, sessao, eChave);
        }

        public override Retorno StatusReceita(Nota nota)
        {
            return documentoEletronico.StatusReceita(nota);
        }

        public override Retorno Validar(Nota nota)
        {
            return documentoEletronico.Validar(nota);
        }

        public override Retorno Visualizar(Nota nota)
        {
            return documentoEletronico.Visualizar(nota);
        }

        public override Retorno Visualizar(int modelo, string pathXml, string pathModelo)
        {
            return documentoEletronico.Visualizar(modelo, pathXml, pathModelo);
        }

        /// <summary>
        /// Takes the same arguments as ImprimirCCe and forwards them in the same order, including
        /// both dates.
        /// </summary>
        public override Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            return documentoEletronico.VisualizarCCe(modelo, chave, seqEvento, cnpjFilial, idCCe, conteudoXml, dataEmissaoNFe, dataEmissaoEvento);
        }
        #endregion
    }
}
