/*
 * Provides default implementations of electronic document operations such as sending, cancelling,
 * querying, printing, emailing and correction letters, which subclasses override selectively. Each
 * virtual method returning Retorno hands back a new Retorno built with true and ignores its
 * arguments. GetEmailsDestinatarios and GravarIni return an empty string, and LerIni returns
 * default(TType). DefineStatus is the only method with real logic and is not virtual. It turns a
 * status code, a reason text and an event text into a status word, working from the caller's
 * current status.
 */
using Zalneren.Componentes.eDoc.Dto;
using System;
using System.Linq;
namespace Zalneren.Componentes.eDoc
{
    /// <summary>
    /// A subclass that leaves a member un-overridden gets the placeholder result with no work done,
    /// so callers cannot tell from the return value alone whether the operation actually ran.
    /// </summary>
    public abstract class DocumentoEletronicoAbstract
    {
        /// <summary>
        /// Takes a Nota in memory; the overload below takes a model number and an XML path instead.
        /// </summary>
        public virtual Retorno Auditar(Nota nota, bool exibirHtml)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno Auditar(int nfeModelo, string pathXml, bool exibirHtml)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        /// <summary>
        /// The default ignores every argument, including dataHoraCancelamento and
        /// manterVinculoPedido.
        /// </summary>
        public virtual Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ConfigGravarValor(string ini, string sessao, string eChave, object value)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno CriarConfigIni()
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        /// <summary>
        /// Not virtual, so every subclass shares this mapping. xMotivo is upper-cased on the first
        /// test, so a null xMotivo throws NullReferenceException. xEvento is read only when cStat
        /// is in the event-registered set.
        /// </summary>
        public string DefineStatus(int cStat, string xMotivo, string xEvento, string statusAtual)
        {
            // Starting from statusAtual means that when no test matches, the caller's current
            // status comes back unchanged.
            var status = statusAtual;

            // Order decides ties. Motive text containing ENVIADA wins over any code. Then come the
            // authorized and cancelled code sets, then denial by text or code, then a motive
            // starting with REJEI. The range test reads as (201 to 299) or (above 303), because &&
            // binds tighter than ||. For example, cStat 250 or 350 becomes REJEITADA unless an
            // earlier test matched. So the lot-received and in-processing sets only take effect
            // for codes up to 200 or from 300 to 303.
            if (xMotivo.ToUpper().Contains("ENVIADA"))
                status = "ENVIADA";
            else if (Constantes._cStatNFeAutorizada.Contains(cStat))
                status = "AUTORIZADA";
            else if (Constantes._cStatNFeCancelada.Contains(cStat))
                status = "CANCELADA";
            else if (xMotivo.ToUpper().Contains("DENEGAD"))
                status = "DENEGADA";
            else if (Constantes._cStatNFeDenegada.Contains(cStat))
                status = "DENEGADA";
            else if (xMotivo.ToUpper().StartsWith("REJEI"))
                status = "REJEITADA";
            else if (cStat > 200 && cStat < 300 || cStat > 303)
                status = "REJEITADA";
            else if (Constantes._cStatNFeLoteRecebido.Contains(cStat))
                status = "ENVIADA";
            else if (Constantes._cStatNFeLoteEmProcessamento.Contains(cStat))
                status = "ENVIADA";

            // Runs after the chain whatever it chose, so an event-registered code overrides the
            // chain's result. Event text containing CANC, compared in upper case, gives CANCELADA,
            // and any other event text gives AUTORIZADA.
            if (Constantes._cStatNFeEventoRegistrado.Contains(cStat))
            {
                // evento aconteceu na nota
                if (xEvento.ToUpper().Contains("CANC"))
                    status = "CANCELADA";
                else status = "AUTORIZADA";

            }
            return status;
        }
        public virtual Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
        /// <summary>
        /// Receives the XML content as bytes rather than a path; the default ignores it.
        /// </summary>
        public virtual Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
        public virtual Retorno Enviar(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno EnviarPorEmail(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno Exportar(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno GetAmbiente()
        {
            return new Retorno(true);
        }

        /// <summary>
        /// The empty string is the default for every Config and Nota.
        /// </summary>
        public virtual string GetEmailsDestinatarios(Config config, Nota nota)
        {
            return "";
        }

        public virtual Retorno GetFormaEmissao()
        {
            return new Retorno(true);
        }

        /// <summary>
        /// nomeCertificado is optional and defaults to an empty string; the default ignores it
        /// either way.
        /// </summary>
        public virtual Retorno GetValidadeCertificado(string nomeCertificado = "")
        {
            return new Retorno(true);
        }

        /// <summary>
        /// Generic over the value type. The default writes nothing and returns an empty string for
        /// any ini, section or key.
        /// </summary>
        public virtual string GravarIni<TType>(string ini, string sessao, string eChave, TType eValue)
        {
            return "";
        }

        public virtual Retorno Imprimir(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno Informacao(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno JustificativaInformada()
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        /// <summary>
        /// Returns default(TType): null for reference types, and zero or false for value types.
        /// Without an override, callers cannot tell a missing key from a stored default.
        /// </summary>
        public virtual TType LerIni<TType>(string ini, string sessao, string eChave)
        {
            return default(TType);
        }
        public virtual Retorno StatusReceita(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
        public virtual Retorno Validar(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }

        public virtual Retorno Visualizar(Nota nota)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
        /// <summary>
        /// Path-based overload of Visualizar, taking the XML and a layout path instead of a Nota.
        /// </summary>
        public virtual Retorno Visualizar(int modelo, string pathXml, string pathModelo)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
        /// <summary>
        /// Takes the same parameters as ImprimirCCe, including both emission dates.
        /// </summary>
        public virtual Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);

            return retorno;
        }
    }
}
