// Stand-in for the tax authority's web services that the Tecnospeed components talk to (SEFAZ): not
// the real service. It signs documents with a plain digest, authorises every well-formed document it
// receives with a new protocol number, and keeps them in memory so later queries, cancellations and
// receipts answer about the same documents. Replies carry the tags the project reads back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace Tecnospeed.Servidor
{
    public class DocumentoAutorizado
    {
        public string Chave;
        public string Xml;
        public string Protocolo;
        public int cStat;
        public string xMotivo;
        public DateTime Recebimento;
    }

    public static class ServidorFiscal
    {
        private static readonly Dictionary<string, DocumentoAutorizado> documentos = new Dictionary<string, DocumentoAutorizado>();
        private static readonly Dictionary<string, List<string>> recibos = new Dictionary<string, List<string>>();
        private static long sequencia = DateTime.Now.Ticks % 1000000;
        /// <summary>Requests may come from several threads at once, as to a real server.</summary>
        private static readonly object trava = new object();

        private static string NovoNumero(string prefixo) => prefixo + System.Threading.Interlocked.Increment(ref sequencia).ToString().PadLeft(15 - prefixo.Length, '0');

        public static string Agora(string fuso = "-03:00") => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + fuso;

        /// <summary>Adds a Signature element whose digest is the SHA-1 of the info group's text.</summary>
        public static string Assinar(string xml, string grupoInfo)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            foreach (XmlElement info in doc.GetElementsByTagName(grupoInfo).Cast<XmlElement>().ToList())
            {
                var pai = (XmlElement)info.ParentNode;
                foreach (var antiga in pai.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Signature").ToList()) pai.RemoveChild(antiga);
                string digest;
                using (var sha = SHA1.Create()) digest = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(info.OuterXml)));
                var assinatura = doc.CreateElement("Signature", "http://www.w3.org/2000/09/xmldsig#");
                var referencia = doc.CreateElement("Reference", assinatura.NamespaceURI);
                referencia.SetAttribute("URI", "#" + info.GetAttribute("Id"));
                referencia.AppendChild(doc.CreateElement("DigestValue", assinatura.NamespaceURI)).InnerText = digest;
                assinatura.AppendChild(doc.CreateElement("SignedInfo", assinatura.NamespaceURI)).AppendChild(referencia);
                pai.AppendChild(assinatura);
            }
            return doc.OuterXml;
        }

        /// <summary>Authorises each document of the batch (status 100) and keeps it.</summary>
        public static List<DocumentoAutorizado> Autorizar(string lote, string grupoInfo, string prefixoId)
        {
            var doc = new XmlDocument();
            doc.LoadXml(lote);
            lock (trava) return AutorizarLote(doc, grupoInfo, prefixoId);
        }

        private static List<DocumentoAutorizado> AutorizarLote(XmlDocument doc, string grupoInfo, string prefixoId)
        {
            var autorizados = new List<DocumentoAutorizado>();
            foreach (XmlElement info in doc.GetElementsByTagName(grupoInfo))
            {
                string id = info.GetAttribute("Id");
                var registro = new DocumentoAutorizado { Recebimento = DateTime.Now, Xml = ((XmlElement)info.ParentNode).OuterXml };
                if (id.Length != prefixoId.Length + 44 || !id.StartsWith(prefixoId) || !id.Substring(prefixoId.Length).All(char.IsDigit))
                {
                    registro.Chave = id; registro.cStat = 225; registro.xMotivo = "Rejeição: Falha no Schema XML (chave de acesso)";
                }
                else if (documentos.ContainsKey(id.Substring(prefixoId.Length)))
                {
                    registro.Chave = id.Substring(prefixoId.Length); registro.cStat = 204; registro.xMotivo = "Rejeição: Duplicidade de documento";
                }
                else
                {
                    registro.Chave = id.Substring(prefixoId.Length); registro.cStat = 100; registro.xMotivo = "Autorizado o uso do documento";
                    registro.Protocolo = NovoNumero("1");
                    documentos[registro.Chave] = registro;
                }
                autorizados.Add(registro);
            }
            return autorizados;
        }

        public static string GuardarRecibo(IEnumerable<DocumentoAutorizado> docs)
        {
            string recibo = NovoNumero("9");
            lock (trava) recibos[recibo] = docs.Select(d => d.Chave).ToList();
            return recibo;
        }

        public static IEnumerable<DocumentoAutorizado> DoRecibo(string recibo)
        {
            lock (trava) return recibos.TryGetValue(recibo ?? string.Empty, out var chaves) ? chaves.Select(Consultar).ToList() : new List<DocumentoAutorizado>();
        }

        public static DocumentoAutorizado Consultar(string chave)
        {
            lock (trava) return documentos.TryGetValue(chave ?? string.Empty, out var d) ? d : new DocumentoAutorizado { Chave = chave, cStat = 217, xMotivo = "Rejeição: Documento não consta na base de dados" };
        }

        /// <summary>Registers a cancellation event: 135 when the key and protocol match an authorised document.</summary>
        public static DocumentoAutorizado Cancelar(string chave, string protocolo)
        {
            lock (trava) return CancelarDocumento(chave, protocolo);
        }

        private static DocumentoAutorizado CancelarDocumento(string chave, string protocolo)
        {
            var d = Consultar(chave);
            if (d.cStat != 100) return new DocumentoAutorizado { Chave = chave, cStat = d.cStat == 101 ? 218 : 217, xMotivo = d.cStat == 101 ? "Rejeição: Documento já está cancelado" : d.xMotivo };
            if (d.Protocolo != protocolo) return new DocumentoAutorizado { Chave = chave, cStat = 222, xMotivo = "Rejeição: Protocolo de autorização difere do cadastrado" };
            d.cStat = 101; d.xMotivo = "Cancelamento homologado";
            return new DocumentoAutorizado { Chave = chave, cStat = 135, xMotivo = "Evento registrado e vinculado ao documento", Protocolo = NovoNumero("1"), Recebimento = DateTime.Now };
        }

        public static DocumentoAutorizado Evento(string chave, string descricao)
        {
            var d = Consultar(chave);
            if (d.cStat != 100) return new DocumentoAutorizado { Chave = chave, cStat = d.cStat == 101 ? 218 : 217, xMotivo = d.xMotivo };
            return new DocumentoAutorizado { Chave = chave, cStat = 135, xMotivo = "Evento registrado e vinculado ao documento: " + descricao, Protocolo = NovoNumero("1"), Recebimento = DateTime.Now };
        }

        /// <summary>Reply envelope: tpAmb, cStat, xMotivo, dhRecbto and the protocol group of each document.</summary>
        public static string Resposta(string raiz, string grupoProt, string tagChave, int tpAmb, int cStat, string xMotivo, IEnumerable<DocumentoAutorizado> docs, string extra = "")
        {
            var sb = new StringBuilder();
            sb.AppendFormat("<{0} versao=\"4.00\"><tpAmb>{1}</tpAmb><verAplic>STAND-IN</verAplic><cStat>{2}</cStat><xMotivo>{3}</xMotivo><dhRecbto>{4}</dhRecbto>{5}",
                raiz, tpAmb, cStat, xMotivo, Agora(), extra);
            foreach (var d in docs ?? Enumerable.Empty<DocumentoAutorizado>())
                sb.Append(Protocolo(grupoProt, tagChave, tpAmb, d));
            sb.AppendFormat("</{0}>", raiz);
            return sb.ToString();
        }

        private static string Protocolo(string grupoProt, string tagChave, int tpAmb, DocumentoAutorizado d) =>
            string.Format("<{0} versao=\"4.00\"><infProt><tpAmb>{1}</tpAmb><verAplic>STAND-IN</verAplic><{2}>{3}</{2}><dhRecbto>{4}</dhRecbto>{5}<cStat>{6}</cStat><xMotivo>{7}</xMotivo></infProt></{0}>",
                grupoProt, tpAmb, tagChave, d.Chave, (d.Recebimento == default(DateTime) ? DateTime.Now : d.Recebimento).ToString("yyyy-MM-ddTHH:mm:ss") + "-03:00",
                string.IsNullOrEmpty(d.Protocolo) ? "" : "<nProt>" + d.Protocolo + "</nProt>", d.cStat, d.xMotivo);

        /// <summary>
        /// As the component does on authorisation: each authorised document with its protocol
        /// ("&lt;chave&gt;-nfe.xml", the nfeProc; "-cte.xml", the cteProc) in its recipient-XML folder, where the
        /// program takes it from (ConfigDir.getPathArquivoXmlDestinatario moves it into the branch's folder).
        /// </summary>
        public static void GravarProcessados(string diretorio, string sufixo, int tpAmb, IEnumerable<DocumentoAutorizado> docs, string documento = "NFe")
        {
            if (string.IsNullOrEmpty(diretorio)) return;
            foreach (var d in docs.Where(d => d.cStat == 100))
            {
                Directory.CreateDirectory(diretorio);
                File.WriteAllText(diretorio + d.Chave + sufixo, "<" + documento.ToLower() + "Proc versao=\"4.00\">" + d.Xml + Protocolo("prot" + documento, "ch" + documento, tpAmb, d) + "</" + documento.ToLower() + "Proc>");
            }
        }

        public static string RespostaEvento(string raiz, string tagChave, int tpAmb, string tpEvento, int nSeqEvento, DocumentoAutorizado d)
        {
            return string.Format("<{0} versao=\"1.00\"><idLote>1</idLote><tpAmb>{1}</tpAmb><cStat>128</cStat><xMotivo>Lote de Evento Processado</xMotivo>" +
                "<retEvento versao=\"1.00\"><infEvento><tpAmb>{1}</tpAmb><cStat>{2}</cStat><xMotivo>{3}</xMotivo><{4}>{5}</{4}><tpEvento>{6}</tpEvento>" +
                "<xEvento>{3}</xEvento><nSeqEvento>{7}</nSeqEvento><dhRegEvento>{8}</dhRegEvento>{9}</infEvento></retEvento></{0}>",
                raiz, tpAmb, d.cStat, d.xMotivo, tagChave, d.Chave, tpEvento, nSeqEvento, Agora(), string.IsNullOrEmpty(d.Protocolo) ? "" : "<nProt>" + d.Protocolo + "</nProt>");
        }

        /// <summary>Sends a mail with the component's settings; a real SMTP server must be configured.</summary>
        public static void EnviarEmail(string servidor, int porta, bool ssl, string usuario, string senha, string remetente, string destinatario,
            string cc, string assunto, string mensagem, bool html, params string[] anexos)
        {
            using (var mail = new MailMessage())
            using (var smtp = new SmtpClient(servidor, porta) { EnableSsl = ssl })
            {
                if (!string.IsNullOrEmpty(usuario)) smtp.Credentials = new System.Net.NetworkCredential(usuario, senha);
                mail.From = new MailAddress(remetente);
                foreach (var d in (destinatario ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) mail.To.Add(d.Trim());
                foreach (var d in (cc ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) mail.CC.Add(d.Trim());
                mail.Subject = assunto; mail.Body = mensagem; mail.IsBodyHtml = html;
                foreach (var a in anexos.Where(a => !string.IsNullOrEmpty(a) && File.Exists(a))) mail.Attachments.Add(new Attachment(a));
                smtp.Send(mail);
            }
        }

        /// <summary>Certificates of the current user's store, by subject name.</summary>
        public static string ListarCertificados(string separador)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try { return string.Join(separador, store.Certificates.Cast<X509Certificate2>().Select(c => c.Subject)); }
            finally { store.Close(); }
        }

        public static string VencimentoCertificado(string nome)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                var c = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(x => x.Subject == nome || x.Subject.Contains(nome ?? "\0"));
                if (c == null) throw new InvalidOperationException("Certificado não encontrado: " + nome);
                return c.NotAfter.ToString("dd/MM/yyyy HH:mm:ss");
            }
            finally { store.Close(); }
        }

        /// <summary>Writes the component's settable string, number, flag and enum properties as an INI file.</summary>
        public static void SalvarConfig(object componente, string arquivo)
        {
            var sb = new StringBuilder("[" + componente.GetType().Name + "]" + Environment.NewLine);
            foreach (var p in Propriedades(componente))
                sb.AppendLine(p.Name + "=" + p.GetValue(componente, null));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(arquivo)));
            File.WriteAllText(arquivo, sb.ToString());
        }

        public static void CarregarConfig(object componente, string arquivo)
        {
            if (!File.Exists(arquivo)) throw new FileNotFoundException("Arquivo de configuração não encontrado", arquivo);
            var props = Propriedades(componente).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            foreach (var linha in File.ReadAllLines(arquivo))
            {
                int i = linha.IndexOf('=');
                if (i <= 0 || !props.TryGetValue(linha.Substring(0, i).Trim(), out var p)) continue;
                string v = linha.Substring(i + 1);
                object valor = p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, v) : p.PropertyType == typeof(string) ? v : string.IsNullOrEmpty(v) ? null : Convert.ChangeType(v, p.PropertyType);
                if (valor != null || p.PropertyType == typeof(string)) p.SetValue(componente, valor, null);
            }
        }

        private static IEnumerable<PropertyInfo> Propriedades(object o) =>
            o.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
                (p.PropertyType == typeof(string) || p.PropertyType.IsEnum || p.PropertyType.IsPrimitive));

        /// <summary>Printing and previewing need the vendor's report designer: the stand-in only checks the XML and writes it as text.</summary>
        public static void Exportar(string xml, string arquivo)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            if (!string.IsNullOrEmpty(arquivo)) File.WriteAllText(arquivo, doc.OuterXml);
        }

        public static void Verificar(string xmlOuArquivo)
        {
            var doc = new XmlDocument();
            if (File.Exists(xmlOuArquivo)) doc.Load(xmlOuArquivo); else doc.LoadXml(xmlOuArquivo);
        }
    }
}
