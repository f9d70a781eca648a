using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ionic.Zip;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;

namespace Zalneren.Forms.Controllers.Common
{
    /// <summary>
    /// What the NF-e, NFC-e and CT-e controllers share (missing from the first commit): the user's
    /// default printer per branch, kept in the user's "_Configuracoes.xml" under
    /// Root/{no}/Filial_{handle} (the same file and nodes the BLL's PrepararConfig reads), and the
    /// certificate's validity.
    /// </summary>
    public abstract class DocumentoEletronicoController : IDisposable
    {
        /// <summary>
        /// True while the certificate is still valid on the given expiry date.
        /// </summary>
        public static bool getVerificarValidadeCertificado(SigFiliais filial, DateTime vencimento)
        {
            return vencimento > DateTime.Now;
        }

        protected static string getArquivoConfiguracoes()
        {
            return string.Format("{0}{1}.xml", AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login), "_Configuracoes");
        }

        /// <summary>
        /// The user's printer for the branch, or the branch's configured printer when the user has none.
        /// </summary>
        protected static string getImpressoraPadrao(string no, int handleFilial, string impressoraConfig)
        {
            string arquivo = getArquivoConfiguracoes();
            if (File.Exists(arquivo))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(arquivo);
                XmlNode node = xmlDoc.SelectSingleNode(string.Format("Root/{0}/Filial_{1}", no, handleFilial));
                if (node != null && !string.IsNullOrEmpty(node.InnerText))
                    return node.InnerText;
            }
            return impressoraConfig;
        }

        protected static void setImpressoraPadrao(string no, string handleFilial, string impressora)
        {
            string arquivo = getArquivoConfiguracoes();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            if (File.Exists(arquivo))
                xmlDoc.Load(arquivo);
            XmlNode root = xmlDoc.SelectSingleNode("Root") ?? xmlDoc.AppendChild(xmlDoc.CreateElement("Root"));
            XmlNode grupo = root.SelectSingleNode(no) ?? root.AppendChild(xmlDoc.CreateElement(no));
            string nomeFilial = "Filial_" + handleFilial;
            XmlNode filial = grupo.SelectSingleNode(nomeFilial) ?? grupo.AppendChild(xmlDoc.CreateElement(nomeFilial));
            filial.InnerText = impressora ?? "";
            xmlDoc.Save(arquivo);
        }

        /// <summary>
        /// Deletes the sent, received and cancellation XML of a test-environment document from the
        /// branch's folders of the given layout.
        /// </summary>
        protected static void excluirArquivos(IConfigDir configDir, string chave, string cnpjFilial)
        {
            foreach (string arquivo in new[] {
                configDir.getPathArquivoXmlEnvio(chave, cnpjFilial),
                configDir.getPathArquivoXmlDestinatario(chave, cnpjFilial, null),
                configDir.getPathArquivoXmlCancelamento(chave, cnpjFilial, null) })
            {
                if (File.Exists(arquivo))
                    File.Delete(arquivo);
            }
        }

        /// <summary>
        /// Cancels an authorised note at the tax authority and then its billing (the BLL's
        /// CancelarNF), with the note's own branch settings.
        /// </summary>
        protected static ReturnApiDTO cancelarNota(int modelo, string handleNota, string justificativa, DateTime dataHora, string usuario, bool manterVinculoPedido)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            using (DocEletronicoBll bll = new DocEletronicoBll(modelo, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login))
            {
                Retorno retorno = bll.CancelarNF(handle, justificativa, dataHora, usuario, manterVinculoPedido);
                return resultado(retorno.IsValid, retorno.Message, retorno.Data, null);
            }
        }

        /// <summary>
        /// Sends again the notes of the user's branch that were issued in the contingency mode
        /// given and are still "ENVIADA" (no protocol came back). handles is how many were found;
        /// the messages of those that failed are joined.
        /// </summary>
        protected static ReturnApiDTO regularizarContingencia(int modelo, string modo)
        {
            SigFiliais filial = GlobalUsuario.FilialPadraoUsuario;
            List<int> handles = new EntityManagerBLL().Consultar<Notas>(c => c.ModeloDocto == modelo && c.FilHandle.Handle == filial.Handle
                && c.NfeModo == modo && c.NfeStatus == "ENVIADA").Select(c => c.Handle).ToList();
            List<string> erros = new List<string>();
            if (handles.Any())
            {
                using (DocEletronicoBll bll = new DocEletronicoBll(modelo, filial.Handle, GlobalUsuario.Usuario.Login))
                {
                    foreach (int handle in handles)
                    {
                        ReturnApiDTO retorno = bll.Enviar(handle, GlobalUsuario.Usuario.Login);
                        if (!retorno.IsValid)
                            erros.Add(string.Format("{0}: {1}", handle, retorno.Message));
                    }
                }
            }
            return resultado(!erros.Any(), string.Join("\n", erros), null, handles.Count);
        }

        /// <summary>
        /// A layout opened in the fiscal component's editor over an authorized note's XML (kept in
        /// NotaNfe.Arquivo), written to a temporary file while the editor has it.
        /// </summary>
        protected static ReturnApiDTO editarModeloComNota(string handleNota, Func<Notas, string, Tuple<bool, string>> editar)
        {
            int handle = Convert.ToInt32(handleNota);
            Notas nota = new EntityManagerBLL().Consultar<Notas>(c => c.Handle == handle).First();
            NotaNfe nfe = new EntityManagerBLL().Consultar<NotaNfe>(c => c.NtaHandle.Handle == handle).FirstOrDefault();
            if (nota.NfeStatus != "AUTORIZADA" || nfe == null || nfe.Arquivo == null)
                return resultado(false, "Para editar a Danfe deve ser informado um documento autorizado.", null, null);
            string xml = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(xml, nfe.Arquivo);
                Tuple<bool, string> retorno = editar(nota, xml);
                return resultado(retorno.Item1, retorno.Item2, null, null);
            }
            finally
            {
                File.Delete(xml);
            }
        }

        /// <summary>The recipient's, the copy and the carrier's addresses, joined with ';', empty ones skipped.</summary>
        protected static string juntarEmails(params string[] emails)
        {
            return string.Join(";", emails.Where(e => !string.IsNullOrWhiteSpace(e)).Select(e => e.Trim()));
        }

        protected static ReturnApiDTO resultado(bool valido, string mensagem, object dados, int? handles)
        {
            return new ReturnApiDTO { IsValid = valido, isValid = valido, Message = mensagem, msg = mensagem, Data = dados, data = dados, handles = handles };
        }

        /// <summary>A note of the backup period with the XML the database keeps of it.</summary>
        protected class DocumentoArquivo
        {
            public Notas Nota;
            public string Chave;
            public string Protocolo;
            public byte[] Xml;
            public byte[] XmlCancelamento;
        }

        /// <summary>One line of the documents' spreadsheet.</summary>
        public class DocumentoPlanilha
        {
            public string Numero { get; set; }
            public string Serie { get; set; }
            public DateTime? Emissao { get; set; }
            public string Chave { get; set; }
            public string Destinatario { get; set; }
            public string CnpjCpf { get; set; }
            public decimal Total { get; set; }
            public string Situacao { get; set; }
            public string Protocolo { get; set; }
        }

        /// <summary>
        /// The branch's notes of the model issued in the period (whole days), by situation
        /// ("AUTORIZADAS", "CANCELADAS" or both), note types (handles separated by commas) and
        /// client, when given.
        /// </summary>
        protected static List<Notas> listarNotas(int modelo, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string handleTipoNotas, int handleCliente)
        {
            DateTime inicio = emissaoInicial.Date, fim = emissaoFinal.Date.AddDays(1);
            List<string> status = situacao == "AUTORIZADAS" ? new List<string> { "AUTORIZADA" }
                : situacao == "CANCELADAS" ? new List<string> { "CANCELADA" } : new List<string> { "AUTORIZADA", "CANCELADA" };
            List<int> tipos = string.IsNullOrEmpty(handleTipoNotas) ? new List<int>() : handleTipoNotas.Split(',').Select(t => Convert.ToInt32(t.Trim())).ToList();

            return new EntityManagerBLL().Consultar<Notas>(c => c.ModeloDocto == modelo && c.FilHandle.Handle == handleFilial
                    && c.DataEmissao >= inicio && c.DataEmissao < fim && status.Contains(c.NfeStatus)).ToList()
                .Where(n => (!tipos.Any() || (n.TnoHandle != null && tipos.Contains(n.TnoHandle.Handle)))
                         && (handleCliente == 0 || (n.PesHandle != null && n.PesHandle.Handle == handleCliente)))
                .OrderBy(n => n.DataEmissao).ToList();
        }

        /// <summary>
        /// Writes the documents' spreadsheet (one line each) to the file given; "" when the period
        /// has none.
        /// </summary>
        protected static string gerarPlanilha(List<DocumentoArquivo> documentos, string arquivo)
        {
            if (!documentos.Any())
                return "";

            List<DocumentoPlanilha> linhas = documentos.Select(d => new DocumentoPlanilha
            {
                Numero = d.Nota.Numero,
                Serie = d.Nota.Serie,
                Emissao = d.Nota.DataEmissao,
                Chave = d.Chave,
                Destinatario = d.Nota.PessoaNome,
                CnpjCpf = d.Nota.PessoaCgcCpf,
                Total = d.Nota.Total,
                Situacao = d.Nota.NfeStatus,
                Protocolo = d.Protocolo
            }).ToList();

            var excel = new Microsoft.Office.Interop.Excel.Application();
            var missing = System.Reflection.Missing.Value;
            var workBook = excel.Workbooks.Add(missing);
            var workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.Add(missing, missing, missing, missing);
            ExcelUtil.ExportarPlanilha(workSheet, linhas, linhas.Count + 1, "Documentos");

            if (File.Exists(arquivo))
                File.Delete(arquivo);
            workBook.SaveAs(arquivo, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                            missing, missing, missing, missing,
                            Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                            missing, missing, missing, missing, missing);
            workBook.Close(true, missing, missing);
            excel.Quit();
            return arquivo;
        }

        /// <summary>
        /// The documents' files: "XML" the authorised and the cancellation XML kept in the
        /// database, the printout ("DANFE", "DANFCE", "DACTE") the PDF already written for each key,
        /// "AMBAS" both. With a zip name they go into diretorio\nomeArquivo and the zip is returned,
        /// without one each file is written into diretorio and all are returned.
        /// </summary>
        protected static List<string> gerarBackup(List<DocumentoArquivo> documentos, string tipoArquivos, Func<string, string, string> pathPdf, string diretorio, string nomeArquivo)
        {
            bool xml = tipoArquivos == "XML" || tipoArquivos == "AMBAS";
            bool pdf = tipoArquivos != "XML";
            Dictionary<string, byte[]> conteudos = new Dictionary<string, byte[]>();
            foreach (DocumentoArquivo documento in documentos.Where(d => !string.IsNullOrEmpty(d.Chave)))
            {
                if (xml && documento.Xml != null)
                    conteudos[documento.Chave + ".xml"] = documento.Xml;
                if (xml && documento.XmlCancelamento != null)
                    conteudos[documento.Chave + "-can.xml"] = documento.XmlCancelamento;
                string arquivoPdf = pdf ? pathPdf(documento.Chave, documento.Nota.FilHandle.CgcCpf) : null;
                if (arquivoPdf != null && File.Exists(arquivoPdf))
                    conteudos[Path.GetFileName(arquivoPdf)] = File.ReadAllBytes(arquivoPdf);
            }

            List<string> arquivos = new List<string>();
            if (!conteudos.Any())
                return arquivos;
            if (!Directory.Exists(diretorio))
                Directory.CreateDirectory(diretorio);

            if (string.IsNullOrEmpty(nomeArquivo))
            {
                foreach (KeyValuePair<string, byte[]> conteudo in conteudos)
                {
                    string arquivo = Path.Combine(diretorio, conteudo.Key);
                    File.WriteAllBytes(arquivo, conteudo.Value);
                    arquivos.Add(arquivo);
                }
                return arquivos;
            }

            string arquivoZip = Path.Combine(diretorio, nomeArquivo);
            using (ZipFile zip = new ZipFile())
            {
                foreach (KeyValuePair<string, byte[]> conteudo in conteudos)
                    zip.AddEntry(conteudo.Key, conteudo.Value);
                zip.Save(arquivoZip);
            }
            arquivos.Add(arquivoZip);
            return arquivos;
        }

        /// <summary>The branch's NF-e (55) or NFC-e (65) of the period with their XML.</summary>
        protected static List<DocumentoArquivo> listarDocumentosNFe(int modelo, int handleFilial, DateTime emissaoInicial, DateTime emissaoFinal, string situacao, string handleTipoNotas, int handleCliente)
        {
            List<Notas> notas = listarNotas(modelo, handleFilial, emissaoInicial, emissaoFinal, situacao, handleTipoNotas, handleCliente);
            List<int> handles = notas.Select(n => n.Handle).ToList();
            List<NotaNfe> nfes = new EntityManagerBLL().Consultar<NotaNfe>(c => handles.Contains(c.NtaHandle.Handle)).ToList();
            return notas.Select(n =>
            {
                NotaNfe nfe = nfes.FirstOrDefault(x => x.NtaHandle.Handle == n.Handle) ?? new NotaNfe();
                return new DocumentoArquivo { Nota = n, Chave = nfe.Chave, Protocolo = nfe.NrProtEnvio, Xml = nfe.Arquivo, XmlCancelamento = nfe.ArquivoCancelamento };
            }).ToList();
        }

        public abstract string GetListarCertificados();

        public abstract DateTime GetVencimentoCertificado(string nomeCertificado);

        public virtual void Dispose()
        {
        }
    }
}

// Named by a using in FormPesGerenciadorCTe; none of its classes is in the build yet.
namespace Zalneren.Forms.Controllers.Faturamento
{
}
