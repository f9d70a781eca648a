// Stand-in for the native ACBrLib NF-e library (ACBrLib.NFe.ACBrNFe): not the real library. It keeps
// the documents the project loads (INI text or XML files), turns an INI document into the NF-e XML
// (one element per section and key) with its access key, and answers sends and queries as a plain
// fiscal server stand-in that authorises every well-formed document. No DANFE is rendered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ACBrLib.Core;
using ACBrLib.Core.DFe;
using ACBrLib.Core.NFe;

namespace ACBrLib.Core.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>The enum's number as text, as the INI and XML carry it.</summary>
        public static string GetEnumValueOrInt<T>(this T valor) where T : struct => Convert.ToInt32(valor).ToString(CultureInfo.InvariantCulture);
    }
}

namespace ACBrLib.NFe
{
    public class SistemaConfig { public DateTime Data { get; set; } public string Descricao { get; set; } public string Nome { get; set; } public string Versao { get; set; } }
    public class SoftwareHouseConfig { public string CNPJ { get; set; } public string Email { get; set; } public string NomeFantasia { get; set; } public string RazaoSocial { get; set; } public string Responsavel { get; set; } public string Telefone { get; set; } public string WebSite { get; set; } }
    public class DANFeConfig { public TipoDANFE TipoDANFE { get; set; } }

    public class NFeConfig
    {
        public TipoAmbiente Ambiente { get; set; } = TipoAmbiente.taHomologacao;
        public string CSRT { get; set; }
        public string IdCSRT { get; set; }
        public ModeloNFe ModeloDF { get; set; }
        public DANFeConfig DANFe { get; } = new DANFeConfig();
        public SistemaConfig Sistema { get; } = new SistemaConfig();
        public SoftwareHouseConfig SoftwareHouse { get; } = new SoftwareHouseConfig();
    }

    public class InfoCertificado { public string NumeroSerie { get; set; } public string RazaoSocial { get; set; } public DateTime Vencimento { get; set; } }

    public class ACBrNFe : IDisposable
    {
        private static readonly Dictionary<string, string> autorizados = new Dictionary<string, string>();
        private static readonly object trava = new object();
        private static long protocolo = DateTime.Now.Ticks % 100000;
        private readonly List<string> notas = new List<string>();
        private readonly List<string> eventos = new List<string>();
        private readonly string arquivoIni;

        public NFeConfig Config { get; } = new NFeConfig();

        public ACBrNFe(string arquivoIni = "", string chaveCrypt = "")
        {
            this.arquivoIni = arquivoIni;
        }

        public void Dispose() { }

        private readonly Dictionary<string, string> configuracao = new Dictionary<string, string>();

        /// <summary>Reads the library's settings file (Key=Value lines under [Section] headers).</summary>
        public void ConfigLer(string arquivo)
        {
            string secao = string.Empty;
            if (!File.Exists(arquivo)) return;
            foreach (var linha in File.ReadAllLines(arquivo).Select(l => l.Trim()))
            {
                if (linha.StartsWith("[") && linha.EndsWith("]")) secao = linha.Trim('[', ']');
                else if (linha.Contains("=")) configuracao[secao + "." + linha.Substring(0, linha.IndexOf('='))] = linha.Substring(linha.IndexOf('=') + 1);
            }
        }

        public void ConfigGravarValor(ACBrSessao sessao, string chave, object valor) => configuracao[sessao + "." + chave] = Convert.ToString(valor, CultureInfo.InvariantCulture);

        public string ExportarConfig()
        {
            var sb = new StringBuilder();
            foreach (var grupo in configuracao.GroupBy(c => c.Key.Substring(0, c.Key.IndexOf('.'))))
            {
                sb.AppendLine("[" + grupo.Key + "]");
                foreach (var c in grupo) sb.AppendLine(c.Key.Substring(c.Key.IndexOf('.') + 1) + "=" + c.Value);
            }
            return sb.ToString();
        }

        /// <summary>Certificates of the current user's store with their expiry.</summary>
        public InfoCertificado[] ObterCertificados()
        {
            var store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
            try
            {
                return store.Certificates.Cast<System.Security.Cryptography.X509Certificates.X509Certificate2>()
                    .Select(c => new InfoCertificado { NumeroSerie = c.SerialNumber, RazaoSocial = c.Subject, Vencimento = c.NotAfter }).ToArray();
            }
            finally { store.Close(); }
        }

        public void LimparLista() => notas.Clear();
        public void LimparListaEventos() => eventos.Clear();

        public void CarregarXML(string arquivoOuXml) => notas.Add(File.Exists(arquivoOuXml) ? File.ReadAllText(arquivoOuXml) : arquivoOuXml);

        /// <summary>Each [Section] becomes an element and each Key=Value a child element of it, under infNFe.</summary>
        public void CarregarINI(string ini)
        {
            var doc = new XmlDocument();
            var inf = (XmlElement)doc.AppendChild(doc.CreateElement("NFe")).AppendChild(doc.CreateElement("infNFe"));
            XmlElement secao = inf;
            foreach (var bruta in ini.Split('\n'))
            {
                var linha = bruta.Trim();
                if (linha.StartsWith("[") && linha.EndsWith("]")) secao = (XmlElement)inf.AppendChild(doc.CreateElement(new string(linha.Trim('[', ']').Where(char.IsLetterOrDigit).ToArray())));
                else if (linha.Contains("=")) secao.AppendChild(doc.CreateElement(linha.Substring(0, linha.IndexOf('=')).Trim())).InnerText = linha.Substring(linha.IndexOf('=') + 1);
            }
            string chave = Chave(inf);
            inf.SetAttribute("Id", "NFe" + chave);
            notas.Add(doc.OuterXml);
        }

        public void CarregarEventoINI(string ini) => eventos.Add(ini);

        private static string Valor(XmlElement inf, string secao, string nome) =>
            (inf.SelectSingleNode(secao + "/" + nome) ?? inf.SelectSingleNode(".//" + nome))?.InnerText ?? string.Empty;

        private static string Num(string v, int n)
        {
            v = new string((v ?? string.Empty).Where(char.IsDigit).ToArray());
            return (v.Length > n ? v.Substring(v.Length - n) : v).PadLeft(n, '0');
        }

        /// <summary>IBGE codes of the states, for the first two digits of the key.</summary>
        private static readonly Dictionary<string, string> CodigoUF = new Dictionary<string, string>
        {
            { "RO", "11" }, { "AC", "12" }, { "AM", "13" }, { "RR", "14" }, { "PA", "15" }, { "AP", "16" }, { "TO", "17" },
            { "MA", "21" }, { "PI", "22" }, { "CE", "23" }, { "RN", "24" }, { "PB", "25" }, { "PE", "26" }, { "AL", "27" },
            { "SE", "28" }, { "BA", "29" }, { "MG", "31" }, { "ES", "32" }, { "RJ", "33" }, { "SP", "35" }, { "PR", "41" },
            { "SC", "42" }, { "RS", "43" }, { "MS", "50" }, { "MT", "51" }, { "GO", "52" }, { "DF", "53" },
        };

        /// <summary>cUF AAMM CNPJ mod serie nNF tpEmis cNF and the modulo-11 digit, from the issuer and identification sections.</summary>
        private static string Chave(XmlElement inf)
        {
            DateTime d;
            DateTime.TryParse(Valor(inf, "Identificacao", "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            CodigoUF.TryGetValue(Valor(inf, "Emitente", "UF").ToUpperInvariant(), out var cUF);
            string c = Num(cUF, 2) + d.ToString("yyMM") + Num(Valor(inf, "Emitente", "CNPJCPF"), 14) + Num(Valor(inf, "Identificacao", "modelo"), 2)
                       + Num(Valor(inf, "Identificacao", "Serie"), 3) + Num(Valor(inf, "Identificacao", "nNF"), 9) + Num(Valor(inf, "Identificacao", "tpEmis"), 1)
                       + Num(Valor(inf, "Identificacao", "cNF"), 8);
            int soma = 0, peso = 2;
            for (int i = c.Length - 1; i >= 0; i--) { soma += (c[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            int resto = soma % 11;
            return c + (resto < 2 ? 0 : 11 - resto);
        }

        public string ValidarRegrasdeNegocios()
        {
            foreach (var n in notas) new XmlDocument().LoadXml(n);
            return string.Empty;
        }

        public string ObterIni() => File.Exists(arquivoIni) ? File.ReadAllText(arquivoIni) : string.Empty;

        private string ChaveDe(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var inf = doc.GetElementsByTagName("infNFe").Cast<XmlElement>().First();
            return inf.GetAttribute("Id").Replace("NFe", string.Empty);
        }

        private string NovoProtocolo() => "1" + System.Threading.Interlocked.Increment(ref protocolo).ToString().PadLeft(14, '0');

        public EnvioRetornoResposta Enviar(int lote, bool imprimir = false, bool sincrono = true, bool zipado = false)
        {
            var resposta = new EnvioRetornoResposta();
            foreach (var n in notas)
            {
                string chave = ChaveDe(n), prot = NovoProtocolo();
                lock (trava) autorizados[chave] = prot;
                GuardarAutorizado(n, chave, prot);
                resposta.Envio.CStat = 104; resposta.Envio.XMotivo = "Lote processado"; resposta.Envio.tpAmb = Config.Ambiente;
                resposta.Envio.ItemResposta.chDFe = chave; resposta.Envio.ItemResposta.nProt = prot; resposta.Envio.ItemResposta.CStat = 100;
                resposta.Envio.ItemResposta.XMotivo = "Autorizado o uso da NF-e"; resposta.Envio.ItemResposta.DhRecbto = DateTime.Now;
                resposta.Retorno.ChaveDFe = chave; resposta.Retorno.Protocolo = prot; resposta.Retorno.CStat = 100; resposta.Retorno.XMotivo = "Autorizado o uso da NF-e";
                resposta.Retorno.DhRecbto = DateTime.Now; resposta.Retorno.tpAmb = Config.Ambiente;
            }
            return resposta;
        }

        /// <summary>The library keeps each authorised document with its protocol (nfeProc) under
        /// GetPath(Envio, issuer CNPJ, issue date), named "key-nfe.xml", as the callers read it back.</summary>
        private void GuardarAutorizado(string xml, string chave, string prot)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var inf = doc.GetElementsByTagName("infNFe").Cast<XmlElement>().First();
            DateTime d;
            DateTime.TryParse(Valor(inf, "Identificacao", "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            string pasta = GetPath(TipoPathNFe.Envio, Valor(inf, "Emitente", "CNPJCPF"), d);
            Directory.CreateDirectory(pasta);
            File.WriteAllText(pasta + "\\" + chave + "-nfe.xml", "<nfeProc versao=\"4.00\">" + doc.DocumentElement.OuterXml +
                "<protNFe versao=\"4.00\"><infProt><chNFe>" + chave + "</chNFe><nProt>" + prot + "</nProt><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe></nfeProc>");
        }

        public ConsultaNFeResposta Consultar(string chave, bool extrairEventos = false)
        {
            string prot;
            lock (trava) autorizados.TryGetValue(chave ?? string.Empty, out prot);
            return new ConsultaNFeResposta { ChaveDFe = chave, NProt = prot, CStat = prot != null ? 100 : 217, XMotivo = prot != null ? "Autorizado o uso da NF-e" : "Rejeição: NF-e não consta na base de dados da SEFAZ", DhRecbto = DateTime.Now, tpAmb = Config.Ambiente };
        }

        public RetornoResposta ConsultarRecibo(string recibo) =>
            new RetornoResposta { nRec = recibo, CStat = 104, XMotivo = "Lote processado", DhRecbto = DateTime.Now, tpAmb = Config.Ambiente };

        public CancelamentoNFeResposta Cancelar(string chave, string justificativa, string cnpj, int lote)
        {
            bool existe;
            lock (trava) existe = autorizados.Remove(chave ?? string.Empty);
            return new CancelamentoNFeResposta { chNFe = chave, CStat = existe ? 135 : 217, XMotivo = existe ? "Evento registrado e vinculado a NF-e" : "Rejeição: NF-e não consta na base de dados da SEFAZ", DhRecbto = DateTime.Now, nProt = existe ? NovoProtocolo() : null, tpAmb = Config.Ambiente, xEvento = "Cancelamento", nSeqEvento = 1 };
        }

        public InutilizarNFeResposta Inutilizar(string cnpj, string justificativa, int ano, int modelo, int serie, int inicial, int final) =>
            new InutilizarNFeResposta { CStat = 102, XMotivo = "Inutilização de número homologado", DhRecbto = DateTime.Now, NProt = NovoProtocolo(), tpAmb = Config.Ambiente };

        public StatusServicoResposta StatusServico() =>
            new StatusServicoResposta { CStat = 107, XMotivo = "Serviço em Operação", DhRecbto = DateTime.Now, tpAmb = Config.Ambiente };

        public EventoResposta EnviarEvento(int lote) =>
            new EventoResposta { CStat = eventos.Count > 0 ? 128 : 0, XMotivo = eventos.Count > 0 ? "Lote de evento processado" : "Nenhum evento carregado" };

        public string GetPath(TipoPathNFe tipo, string cnpj = "", DateTime? data = null) =>
            Path.Combine(Path.GetTempPath(), "ACBrNFe", tipo.ToString(), cnpj ?? string.Empty, (data ?? DateTime.Now).ToString("yyyyMM"));

        public string GetPathEvento(string tipoEvento, string cnpj = "", DateTime? data = null) =>
            Path.Combine(Path.GetTempPath(), "ACBrNFe", "Evento" + tipoEvento, cnpj ?? string.Empty, (data ?? DateTime.Now).ToString("yyyyMM"));

        /// <summary>No DANFE is rendered: the stand-in only checks the loaded documents are XML.</summary>
        public void Imprimir(string impressora = "", int copias = 1, string protocolo = "", bool? mostrarPreview = null) => ValidarRegrasdeNegocios();
        public void ImprimirPDF(Stream destino = null)
        {
            var bytes = Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, notas));
            destino?.Write(bytes, 0, bytes.Length);
        }
        public void ImprimirEvento(string arquivoNFe, string arquivoEvento) { }
        public void ImprimirEventoPDF(string arquivoNFe, string arquivoEvento) { }
        public void EnviarEmailEvento(string destinatario, string arquivoNFe, string arquivoEvento, bool enviarPdf, string assunto, string mensagem) =>
            throw new NotSupportedException("Envio de e-mail pela biblioteca não disponível no stand-in.");
    }
}
