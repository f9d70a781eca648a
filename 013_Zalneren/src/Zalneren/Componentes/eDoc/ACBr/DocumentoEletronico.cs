/*
 * Routes electronic fiscal document operations to a handler chosen by model number: 55 and any
 * unlisted model go to the NFe handler, 65 to the NFCe handler. Each routed method first calls
 * Init, which disposes the handler held in the shared field and builds a new one from the
 * constructor's config and technical-responsible data, then forwards its arguments. Some methods
 * dispose the handler right after forwarding; the rest leave it alive until the next Init replaces
 * it. The configuration and INI methods bypass the handler: they either parse INI text through an
 * in-memory stream or create a short-lived ACBrNFe instance of their own.
 */
using ACBrLib.Core.NFe;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using System;
using System.IO;
using System.Linq;

namespace Zalneren.Componentes.eDoc.ACBr
{
    internal class DocumentoEletronico : DocumentoEletronicoAbstract
    {
        /// <summary>
        /// Current handler; replaced on every Init, so it only reflects the model of the most
        /// recent routed call.
        /// </summary>
        private IDocumentoEletronico documentoEletronico;
        /// <summary>
        /// Passed to every handler Init creates; its ACBr_ArquivoIni is parsed as INI text by
        /// GetAmbiente and GetFormaEmissao and is also the first constructor argument in
        /// GetValidadeCertificado.
        /// </summary>
        private readonly Dto.Config config;
        /// <summary>
        /// Given as the second constructor argument to every ACBrNFe instance this class creates.
        /// </summary>
        private const string UNIDADE_FEDERATIVA = "<CHAVE_CRIPTOGRAFIA>";
        /// <summary>
        /// Name of the INI file that CriarConfigIni has the library read.
        /// </summary>
        private const string INI = "ACBrLib-New.ini";
        private readonly ResponsavelTecnico responsavelTecnico;

        public DocumentoEletronico(Dto.Config config, ResponsavelTecnico responsavelTecnico)
        {
            this.config = config;
            this.responsavelTecnico = responsavelTecnico;
        }

        /// <summary>
        /// The field is nulled after Dispose, so if a constructor below throws, the field holds
        /// null rather than a disposed handler. CTe throws only after the previous handler has been
        /// disposed, which leaves the field null.
        /// </summary>
        private void Init(Enum.DocumentoEletronicoEnum documentoEletronicoEnum)
        {
            documentoEletronico?.Dispose();
            documentoEletronico = null;
            switch (documentoEletronicoEnum)
            {
                case DocumentoEletronicoEnum.NFe:

                    documentoEletronico = new DocumentoEletronicoNFe(config, responsavelTecnico);
                    break;
                case DocumentoEletronicoEnum.NFCe:
                    documentoEletronico = new DocumentoEletronicoNFCe(config, responsavelTecnico);
                    break;
                case DocumentoEletronicoEnum.CTe:
                    throw new Exception("Documento CTe não foi tratado.");
            }
        }

        /// <summary>
        /// Turns text into a readable stream for ACBrIniFile.Load. The writer is flushed so its
        /// buffered characters reach the MemoryStream, and the position is rewound to 0 so the
        /// reader starts at the first byte. The writer is not disposed, because disposing it would
        /// also close the MemoryStream; callers dispose the stream through using. A null string
        /// writes nothing and yields an empty stream.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Picks the handler from nota.NfeModelo and returns the handler's own result; e.g.
        /// NfeModelo 57 falls to default and is audited as NFe. The handler is left alive after the
        /// call.
        /// </summary>
        public override Retorno Auditar(Nota nota, bool exibirHtml)
        {
            var result = new Retorno(true);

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

            return documentoEletronico.Auditar(nota, exibirHtml);
        }

        /// <summary>
        /// Same routing as the Nota overload, but the handler audits the XML found at pathXml
        /// instead of a Nota.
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
        /// The model number is forwarded along with the rest, so the handler receives the same
        /// value that chose it.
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
        /// Routes by nfeModelo and forwards the access key and CNPJ unchanged; the handler stays
        /// alive afterwards.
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

        /// <summary>
        /// Same routing; looks up a submission by its receipt number through the selected handler.
        /// </summary>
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
        /// Routes by model and forwards the XML path; the handler does the conversion and keeps its
        /// own result.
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

        /// <summary>
        /// Same routing as ConverterXmlParaArquivoImportacaNFe, forwarding to the handler's
        /// ConverterXmlParaImportacaoNFe.
        /// </summary>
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
        /// Has the library read the INI file, returns that file's text in Data, and then deletes
        /// the file, so only the returned string remains. The text is read before the delete, and
        /// the instance is disposed only after both steps.
        /// </summary>
        public override Retorno CriarConfigIni()
        {
            var result = new Retorno(true);

            var acbr = new ACBrLib.NFe.ACBrNFe("ACBrLib-New.ini", UNIDADE_FEDERATIVA);

            acbr.ConfigLer(INI);

            result.Data = File.ReadAllText("ACBrLib-New.ini");

            File.Delete("ACBrLib-New.ini");

            acbr.Dispose();

            return result;
        }

        /// <summary>
        /// Loads the given INI into a fresh ACBrNFe instance, writes one key, and returns the
        /// exported configuration in Data. Session names must match exactly and are case-sensitive:
        /// "NFe" resolves, "nfe" falls to default, which disposes the instance and returns a
        /// failure without writing anything.
        /// </summary>
        public override Retorno ConfigGravarValor(string ini, string sessao, string eChave, object value)
        {
            var result = new Retorno(true);

            var acbr = new ACBrLib.NFe.ACBrNFe(ini, UNIDADE_FEDERATIVA);

            acbr.ConfigLer(ini);

            // This initial value is always overwritten by a matched case, and the default branch
            // returns, so it only gives the variable a definite assignment.
            var sessao_ = ACBrLib.Core.ACBrSessao.Principal;

            switch (sessao)
            {
                case "Principal":
                    sessao_ = ACBrLib.Core.ACBrSessao.Principal;
                    break;
                case "Sistema":
                    sessao_ = ACBrLib.Core.ACBrSessao.Sistema;
                    break;
                case "SoftwareHouse":
                    sessao_ = ACBrLib.Core.ACBrSessao.SoftwareHouse;
                    break;
                case "Emissor":
                    sessao_ = ACBrLib.Core.ACBrSessao.Emissor;
                    break;
                case "DFe":
                    sessao_ = ACBrLib.Core.ACBrSessao.DFe;
                    break;
                case "NFe":
                    sessao_ = ACBrLib.Core.ACBrSessao.NFe;
                    break;
                case "DANFE":
                    sessao_ = ACBrLib.Core.ACBrSessao.DANFE;
                    break;
                case "DANFENFCe":
                    sessao_ = ACBrLib.Core.ACBrSessao.DANFENFCe;
                    break;
                case "Email":
                    sessao_ = ACBrLib.Core.ACBrSessao.Email;
                    break;
                default:
                    acbr.Dispose();
                    return new Retorno(false, "Sessão não indentificada.");
            }



            // Reached only once a session has been resolved, so an unknown session never writes.
            acbr.ConfigGravarValor(sessao_, eChave, value);

            // The result comes from the library's export after the write, not from the ini
            // argument, so the caller sees the updated configuration.
            result.Data = acbr.ExportarConfig();

            acbr.Dispose();

            return result;
        }

        /// <summary>
        /// The string model is converted first: null converts to 0 and goes to NFe, while
        /// non-numeric text such as "abc" throws FormatException before Init runs, which leaves the
        /// previous handler in place. The original string, not the number, is forwarded.
        /// </summary>
        public override Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {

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
        /// Routes by the int model and forwards the XML bytes and recipient unchanged; the handler
        /// stays alive afterwards.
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

        /// <summary>
        /// Forwards null as the handler's second Enviar argument.
        /// </summary>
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

            try
            {
                return documentoEletronico.Enviar(nota, null);
            }
            finally
            {
                // Init built a new handler for this call alone, so it is disposed right after use. The
                // methods here that only return the forwarded call leave their handler for the next Init to dispose.
                documentoEletronico.Dispose();
            }
        }

        /// <summary>
        /// The result is captured before the handler is disposed; the field keeps referring to the
        /// disposed handler until the next Init replaces it.
        /// </summary>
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

            var result = documentoEletronico.Exportar(nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Same dispose-after-use pattern as Exportar.
        /// </summary>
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

            var result = documentoEletronico.EnviarPorEmail(nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Reads NFe/Ambiente from the configured INI text and reports it in Message, not Data.
        /// Only the exact value "1" gives HOMOLOGAÇÃO; any other value, such as "2" or an empty
        /// string, gives PRODUÇÃO.
        /// </summary>
        public override Retorno GetAmbiente()
        {
            var result = new Retorno(true);

            using (var stream = GenerateStreamFromString(config.ACBr_ArquivoIni))
            {
                var ini = ACBrLib.Core.ACBrIniFile.Load(stream);

                var valor = ini.Read<string>("NFe", "Ambiente");

                result.Message = valor == "1" ? "HOMOLOGAÇÃO" : "PRODUÇÃO";
            }

            return result;
        }

        /// <summary>
        /// Reads NFe/FormaEmissao the same way. Only "0" gives NORMAL; any other value, such as
        /// "9", gives OFFLINE.
        /// </summary>
        public override Retorno GetFormaEmissao()
        {
            var result = new Retorno(true);

            using (var stream = GenerateStreamFromString(config.ACBr_ArquivoIni))
            {
                var ini = ACBrLib.Core.ACBrIniFile.Load(stream);

                var valor = ini.Read<string>("NFe", "FormaEmissao");

                result.Message = valor == "0" ? "NORMAL" : "OFFLINE";
            }

            return result;
        }

        /// <summary>
        /// The config parameter shadows the field. It is what gets forwarded, while the handler
        /// itself was built from the field in Init.
        /// </summary>
        public override string GetEmailsDestinatarios(Dto.Config config, Nota nota)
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

            var result = documentoEletronico.GetEmailsDestinatarios(config, nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Edits INI text entirely in memory and returns the whole rewritten text; no file is
        /// touched, and the caller's string is left unchanged.
        /// </summary>
        public override string GravarIni<TType>(string ini, string sessao, string eChave, TType eValue)
        {
            var result = "";

            using (var stream = GenerateStreamFromString(ini))
            {
                var acbrIni = ACBrLib.Core.ACBrIniFile.Load(stream);

                acbrIni.Write(sessao, eChave, eValue);

                result = acbrIni.ToString();
            }

            return result;
        }

        /// <summary>
        /// Asks the library for its certificate list and reports the expiry date in Message. An
        /// empty list disposes the instance and returns a failure.
        /// </summary>
        public override Retorno GetValidadeCertificado(string nomeCertificado = "")
        {
            var result = new Retorno(true);

            var acbr = new ACBrLib.NFe.ACBrNFe(config.ACBr_ArquivoIni, UNIDADE_FEDERATIVA);

            var certificados = acbr.ObterCertificados();
            if (!certificados.Any())
            {
                acbr.Dispose();
                return new Retorno(false, "Nenhum certificado encontrado.");
            }

            // Only the first certificate in the returned order is used, even when several are
            // installed.
            var validade = certificados[0];

            // ToLongDateString formats with the current thread culture, so the message text
            // depends on the machine's locale.
            result.Message = validade.Vencimento.ToLongDateString();

            acbr.Dispose();

            return result;
        }

        /// <summary>
        /// Same dispose-after-use pattern as Exportar.
        /// </summary>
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

            var result = documentoEletronico.Imprimir(nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Routes by the int model; the handler is left alive afterwards, unlike Imprimir.
        /// </summary>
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

        /// <summary>
        /// Same dispose-after-use pattern as Exportar.
        /// </summary>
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

            var result = documentoEletronico.Informacao(nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Matches the model as a string, so only the exact texts "55" and "65" are recognised;
        /// e.g. "065" falls to default and is handled as NFe. The string is forwarded unchanged.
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

        /// <summary>
        /// Same dispose-after-use pattern as Exportar.
        /// </summary>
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

            var result = documentoEletronico.Validar(nota);

            documentoEletronico.Dispose();

            return result;
        }

        /// <summary>
        /// Needs no handler and always returns a failed Retorno carrying the contingency message.
        /// </summary>
        public override Retorno JustificativaInformada()
        {
            var retorno = new Retorno(false);
            retorno.Message = "A Data/Hora e Justificativa devem ser informadas para enviar em Contingência.";
            return retorno;
        }

        /// <summary>
        /// Parses the INI text in memory and passes default(TType) as the fallback, so for a value
        /// type a missing key reads as its default, e.g. 0 for int.
        /// </summary>
        public override TType LerIni<TType>(string ini, string sessao, string eChave)
        {
            TType result;

            using (var stream = GenerateStreamFromString(ini))
            {
                var acbrIni = ACBrLib.Core.ACBrIniFile.Load(stream);

                result = acbrIni.Read(sessao, eChave, default(TType));
            }

            return result;
        }

        /// <summary>
        /// Same dispose-after-use pattern as Exportar.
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

            var result = documentoEletronico.Visualizar(nota);

            documentoEletronico.Dispose();
            return result;
        }

        /// <summary>
        /// The path overload forwards only the two paths; its handler is left alive afterwards.
        /// </summary>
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

            return documentoEletronico.Visualizar(pathXml, pathModelo);
        }

        /// <summary>
        /// Same routing as ImprimirCCe, forwarding every argument to the handler's VisualizarCCe.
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

        /// <summary>
        /// The nota serves only to choose the handler; StatusReceita receives no arguments, and the
        /// handler is disposed once its result is captured.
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

            var result = documentoEletronico.StatusReceita();

            documentoEletronico.Dispose();

            return result;
        }
    }
}
