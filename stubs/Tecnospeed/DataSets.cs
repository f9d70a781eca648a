// Stand-in for the Tecnospeed DataSetX document builders (NFeDataSetX, NFCeDataSetX, CTeDataSetX):
// not the real library. It keeps the fields the project sets ("name_ID=value") and writes them out as
// the document XML; the element name is the part of the field name before its last '_'. The access
// key is computed on Salvar from the fields the project set, as the document layouts define it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace Tecnospeed.DataSets
{
    /// <summary>One record: its fields in the order they were set and its child records.</summary>
    public class Registro
    {
        public string Nome;
        public readonly List<KeyValuePair<string, string>> Campos = new List<KeyValuePair<string, string>>();
        public readonly List<Registro> Filhos = new List<Registro>();
        /// <summary>Field positions (in Campos) and child records in the order they came, as the document lists them.</summary>
        public readonly List<object> Ordem = new List<object>();
        public Registro Pai;

        public void Adicionar(Registro filho)
        {
            Filhos.Add(filho);
            Ordem.Add(filho);
        }

        public string Get(string campo)
        {
            for (int i = Campos.Count - 1; i >= 0; i--)
                if (string.Equals(Campos[i].Key, campo, StringComparison.OrdinalIgnoreCase)) return Campos[i].Value;
            return null;
        }

        public void Set(string campo, string valor)
        {
            int i = Campos.FindIndex(c => string.Equals(c.Key, campo, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) Campos[i] = new KeyValuePair<string, string>(campo, valor);
            else Incluir(campo, valor);
        }

        public void Incluir(string campo, string valor)
        {
            Campos.Add(new KeyValuePair<string, string>(campo, valor));
            Ordem.Add(Campos.Count - 1);
        }
    }

    /// <summary>A cursor over the child records of one name (FindDataset("H"), "NREF", "DUP").</summary>
    public class Cursor
    {
        private readonly DataSetXBase dono;
        private readonly string nome;
        private int posicao;

        internal Cursor(DataSetXBase dono, string nome, int posicao) { this.dono = dono; this.nome = nome; this.posicao = posicao; }

        private List<Registro> Registros => dono.Atual == null ? new List<Registro>() : dono.Atual.Filhos.Where(f => string.Equals(f.Nome, nome, StringComparison.OrdinalIgnoreCase)).ToList();

        public void First() { posicao = 0; dono.Posicionar(nome, 0); }
        public void Next() { posicao++; dono.Posicionar(nome, posicao); }
        public bool Eof() => posicao >= Registros.Count;
        public int RecordCount => Registros.Count;
    }

    public abstract class DataSetXBase
    {
        protected readonly List<Registro> Documentos = new List<Registro>();
        internal Registro Atual;
        private Registro aberto;
        private readonly Dictionary<string, int> posicoes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public string DicionarioXML { get; set; }
        public string VersaoEsquema { get; set; }
        public string DiretorioTemplates { get; set; }
        public bool ValidaRegrasNegocio { get; set; }
        public bool ValidaRegrasNegocioTecno { get; set; }

        /// <summary>Root element of the document ("NFe", "CTe") and of its info group ("infNFe", "infCte").</summary>
        protected abstract string Raiz { get; }
        protected abstract string RaizInfo { get; }
        protected abstract string PrefixoId { get; }

        public void Incluir()
        {
            Atual = new Registro { Nome = Raiz };
            aberto = Atual;
            posicoes.Clear();
        }

        public void SetCampo(string campoValor)
        {
            int i = campoValor.IndexOf('=');
            if (i < 0) throw new ArgumentException("Campo sem valor: " + campoValor);
            SetCampo(campoValor.Substring(0, i), campoValor.Substring(i + 1));
        }

        public void SetCampo(string campo, string valor)
        {
            if (aberto == null) throw new InvalidOperationException("Incluir deve ser chamado antes de SetCampo.");
            aberto.Set(campo, valor);
        }

        public string GetCampo(string campo)
        {
            if (Atual == null) return null;
            foreach (var filho in posicoes.Select(p => Filho(p.Key, p.Value)).Where(f => f != null))
            {
                var v = filho.Get(campo);
                if (v != null) return v;
            }
            return Atual.Get(campo);
        }

        private Registro Filho(string nome, int posicao) =>
            Atual.Filhos.Where(f => string.Equals(f.Nome, nome, StringComparison.OrdinalIgnoreCase)).Skip(posicao).FirstOrDefault();

        internal void Posicionar(string nome, int posicao) => posicoes[nome] = posicao;

        public Cursor FindDataset(string nome) => new Cursor(this, nome, posicoes.TryGetValue(nome, out var p) ? p : 0);
        public Cursor FindDataSet(string nome) => FindDataset(nome);

        public void IncluirParte(string nome)
        {
            if (aberto == null) throw new InvalidOperationException("Incluir deve ser chamado antes de IncluirParte.");
            var parte = new Registro { Nome = nome, Pai = aberto };
            aberto.Adicionar(parte);
            aberto = parte;
        }

        public void SalvarParte(string nome)
        {
            if (aberto == null || !string.Equals(aberto.Nome, nome, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("SalvarParte(" + nome + ") sem IncluirParte correspondente.");
            aberto = aberto.Pai;
        }

        public void IncluirItem() => IncluirParte("H");
        public void SalvarItem() => SalvarParte("H");
        public void IncluirCobranca() => IncluirParte("DUP");
        public void SalvarCobranca() => SalvarParte("DUP");

        /// <summary>Closes the document: computes the access key and its check digit, then keeps it in the batch.</summary>
        public void Salvar()
        {
            if (Atual == null) throw new InvalidOperationException("Incluir deve ser chamado antes de Salvar.");
            if (aberto != Atual) throw new InvalidOperationException("Há uma parte aberta sem SalvarParte.");
            string chave43 = MontarChaveSemDigito();
            int dv = DigitoVerificador(chave43);
            GravarDigitoEId(dv, PrefixoId + chave43 + dv);
            Documentos.Remove(Atual);
            Documentos.Add(Atual);
        }

        /// <summary>Reads a TX2 lot, the component's text form of these very calls: INCLUIR and SALVAR open and
        /// close a document, INCLUIRITEM and SALVARITEM an item, any other line is a field as SetCampo takes it
        /// ("campo_ID=valor"). Gives each document's XML, one a line.</summary>
        public string ConverterTx2(string[] linhas)
        {
            foreach (var linha in linhas.Where(l => l.Trim().Length > 0))
                switch (linha.Trim().ToUpperInvariant())
                {
                    case "INCLUIR": Incluir(); break;
                    case "SALVAR": Salvar(); break;
                    case "INCLUIRITEM": IncluirItem(); break;
                    case "SALVARITEM": SalvarItem(); break;
                    default: SetCampo(linha); break;
                }
            var doc = new XmlDocument();
            return string.Join(Environment.NewLine, Documentos.Select(d => EscreverDocumento(doc, d).OuterXml));
        }

        protected abstract string MontarChaveSemDigito();
        protected abstract void GravarDigitoEId(int dv, string id);

        protected string Numeros(string campo, int tamanho)
        {
            string v = new string((Atual.Get(campo) ?? string.Empty).Where(char.IsDigit).ToArray());
            if (v.Length > tamanho) v = v.Substring(v.Length - tamanho);
            return v.PadLeft(tamanho, '0');
        }

        protected string AnoMes(string campo)
        {
            string v = Atual.Get(campo) ?? string.Empty;
            DateTime d;
            return DateTime.TryParse(v.Length >= 10 ? v.Substring(0, 10) : v, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("yyMM") : "0000";
        }

        /// <summary>Modulo 11 with weights 2..9 from the right; results 0 and 1 give 0.</summary>
        public static int DigitoVerificador(string chave)
        {
            int soma = 0, peso = 2;
            for (int i = chave.Length - 1; i >= 0; i--)
            {
                soma += (chave[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>Field "xNome_C03" goes out as element xNome, in the group its id letters name.</summary>
        protected virtual string Grupo(string id) => null;

        protected string Lote()
        {
            var doc = new XmlDocument();
            var raizLote = doc.CreateElement(NomeLote);
            doc.AppendChild(raizLote);
            foreach (var d in Documentos)
                raizLote.AppendChild(EscreverDocumento(doc, d));
            return doc.OuterXml;
        }

        protected virtual string NomeLote => "Lote" + Raiz;

        protected virtual XmlElement EscreverDocumento(XmlDocument doc, Registro d)
        {
            var raiz = doc.CreateElement(Raiz);
            var info = doc.CreateElement(RaizInfo);
            raiz.AppendChild(info);
            EscreverCampos(doc, info, d);
            return raiz;
        }

        protected void EscreverCampos(XmlDocument doc, XmlElement destino, Registro r)
        {
            var grupos = new Dictionary<string, XmlElement>();
            foreach (var item in r.Ordem)
            {
                if (item is Registro f)
                {
                    var ep = doc.CreateElement(NomeParte(f.Nome));
                    destino.AppendChild(ep);
                    EscreverCampos(doc, ep, f);
                    continue;
                }
                var c = r.Campos[(int)item];
                int i = c.Key.LastIndexOf('_');
                string nome = i > 0 ? c.Key.Substring(0, i) : c.Key;
                string id = i > 0 ? c.Key.Substring(i + 1) : string.Empty;
                if (nome == "versao" || nome == "Id") { destino.SetAttribute(nome, c.Value); continue; }
                string grupo = Grupo(id);
                XmlElement pai = destino;
                if (!string.IsNullOrEmpty(grupo) && !string.Equals(grupo, r.Nome, StringComparison.OrdinalIgnoreCase))
                {
                    if (!grupos.TryGetValue(grupo, out pai))
                    {
                        pai = doc.CreateElement(grupo);
                        destino.AppendChild(pai);
                        grupos[grupo] = pai;
                    }
                }
                var e = doc.CreateElement(nome);
                // The project hands in text already escaped for XML ("&amp;"), which is kept as is;
                // other text is escaped here.
                try { e.InnerXml = c.Value ?? string.Empty; }
                catch (XmlException) { e.InnerText = c.Value; }
                pai.AppendChild(e);
            }
        }

        protected virtual string NomeParte(string parte) => parte;

        /// <summary>Loads a document XML back: every element with text becomes a field named after it,
        /// read by GetCampo with any id ("cProd_I02" finds cProd), and also under each group it is in
        /// ("emit/xNome"; "prod/nLote" and "rastro/nLote"), so that fields of one name in two groups stay apart.</summary>
        public void ConverterXmlParaDataSet(string xml, string versao = null)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var info = doc.GetElementsByTagName(RaizInfo).Cast<XmlElement>().FirstOrDefault() ?? doc.DocumentElement;
            Incluir();
            foreach (XmlAttribute a in info.Attributes) Atual.Incluir(a.Name, a.Value);
            Ler(info, Atual, null);
            Documentos.Add(Atual);
        }

        private void Ler(XmlElement e, Registro r, string grupo)
        {
            if (EhGrupo(e.Name)) grupo = grupo == null ? e.Name : grupo + "/" + e.Name;
            foreach (XmlNode n in e.ChildNodes)
            {
                if (!(n is XmlElement filho)) continue;
                if (filho.ChildNodes.Count == 1 && filho.FirstChild is XmlText)
                {
                    r.Incluir(filho.Name, filho.InnerText);
                    if (grupo != null) foreach (var g in grupo.Split('/')) r.Incluir(g + "/" + filho.Name, filho.InnerText);
                }
                else if (EhParteRepetida(filho.Name))
                {
                    var sub = new Registro { Nome = ParteDoElemento(filho.Name), Pai = r };
                    r.Adicionar(sub);
                    foreach (XmlAttribute a in filho.Attributes) sub.Incluir(a.Name, a.Value);
                    Ler(filho, sub, grupo);
                }
                else Ler(filho, r, grupo);
            }
        }

        protected virtual bool EhGrupo(string elemento) => false;
        protected virtual bool EhParteRepetida(string elemento) => false;
        protected virtual string ParteDoElemento(string elemento) => elemento;

        /// <summary>Reads a loaded field by its element name: "cProd_I02" matches a field cProd.</summary>
        protected static string SemId(string campo)
        {
            int i = campo.LastIndexOf('_');
            return i > 0 ? campo.Substring(0, i) : campo;
        }
    }

    /// <summary>NF-e / NFC-e layout: the id letters of a field name its group.</summary>
    public abstract class NFeDataSetXBase : DataSetXBase
    {
        private static readonly Dictionary<string, string> Grupos = new Dictionary<string, string>
        {
            { "B", "ide" }, { "BA", "NFref" }, { "C", "emit" }, { "D", "avulsa" }, { "E", "dest" }, { "F", "retirada" },
            { "G", "entrega" }, { "GA", "autXML" }, { "I", "prod" }, { "IA", "rastro" }, { "J", "veicProd" }, { "K", "med" },
            { "L", "arma" }, { "LA", "comb" }, { "M", "imposto" }, { "N", "ICMS" }, { "NA", "ICMSUFDest" }, { "O", "IPI" },
            { "P", "II" }, { "Q", "PIS" }, { "R", "PISST" }, { "S", "COFINS" }, { "T", "COFINSST" }, { "U", "ISSQN" },
            { "UA", "impostoDevol" }, { "V", "infAdProd" }, { "W", "total" }, { "X", "transp" }, { "Y", "cobr" },
            { "YA", "pag" }, { "YB", "infIntermed" }, { "Z", "infAdic" }, { "ZA", "exporta" }, { "ZB", "compra" },
            { "ZC", "cana" }, { "ZD", "infRespTec" }, { "ZX", "infNFeSupl" },
        };

        protected override string Raiz => "NFe";
        protected override string RaizInfo => "infNFe";
        protected override string PrefixoId => "NFe";

        protected override string Grupo(string id)
        {
            string letras = new string(id.TakeWhile(char.IsLetter).ToArray());
            return Grupos.TryGetValue(letras, out var g) ? g : null;
        }

        protected override string NomeParte(string parte)
        {
            switch (parte.ToUpperInvariant())
            {
                case "H": return "det";
                case "DUP": return "dup";
                case "NREF": return "NFref";
                default: return parte;
            }
        }

        protected override bool EhParteRepetida(string elemento) => elemento == "det" || elemento == "dup" || elemento == "NFref" || elemento == "detPag";
        protected override string ParteDoElemento(string elemento) => elemento == "det" ? "H" : elemento == "dup" ? "DUP" : elemento == "NFref" ? "NREF" : elemento;

        /// <summary>cUF(2) AAMM(4) CNPJ/CPF(14) mod(2) serie(3) nNF(9) tpEmis(1) cNF(8).</summary>
        protected override string MontarChaveSemDigito()
        {
            string doc = Atual.Get("CNPJ_C02") ?? Atual.Get("CPF_C02a") ?? string.Empty;
            string cnf = Numeros("cNF_B03", 8);
            return Numeros("cUF_B02", 2) + AnoMes("dhEmi_B09") + new string(doc.Where(char.IsDigit).ToArray()).PadLeft(14, '0')
                   + Numeros("mod_B06", 2) + Numeros("serie_B07", 3) + Numeros("nNF_B08", 9) + Numeros("tpEmis_B22", 1) + cnf;
        }

        protected override void GravarDigitoEId(int dv, string id)
        {
            Atual.Set("cDV_B23", dv.ToString());
            Atual.Set("Id_A03", id);
        }

        protected override bool EhGrupo(string elemento) => Grupos.ContainsValue(elemento);

        /// <summary>A field set by its full name, else the loaded field of the group its id names (a field
        /// whose id names no group: of any group).</summary>
        public new string GetCampo(string campo)
        {
            var v = base.GetCampo(campo);
            int i = campo.LastIndexOf('_');
            string grupo = i > 0 ? Grupo(campo.Substring(i + 1)) : null;
            return v ?? base.GetCampo(grupo == null ? SemId(campo) : grupo + "/" + SemId(campo));
        }
    }
}

namespace NFeDataSetX
{
    public class spdNFeDataSetX : Tecnospeed.DataSets.NFeDataSetXBase
    {
        public string LoteNFe => Lote();
        protected override string NomeLote => "enviNFe";
    }
}

namespace NFCeDataSetX
{
    public class spdNFCeDataSetX : Tecnospeed.DataSets.NFeDataSetXBase
    {
        public string LoteNFCe => Lote();
        protected override string NomeLote => "enviNFe";
    }
}

namespace CTeDataSetX
{
    /// <summary>CT-e layout: field ids are numbers, so fields go out flat under infCte, parts nested.</summary>
    public class spdCTeDataSetX : Tecnospeed.DataSets.DataSetXBase
    {
        public string ConfigSection { get; set; }
        public string MappingFileName { get; set; }
        public string Versao { get; set; }
        public string IdLote { get; set; }

        protected override string Raiz => "CTe";
        protected override string RaizInfo => "infCte";
        protected override string PrefixoId => "CTe";
        protected override string NomeLote => "enviCTe";

        public void CreateDataSets() => Documentos.Clear();

        public string LoteCTe() => Lote();

        /// <summary>cUF(2) AAMM(4) CNPJ(14) mod(2) serie(3) nCT(9) tpEmis(1) cCT(8), from the fields with
        /// those ids in the CT-e dictionary.</summary>
        protected override string MontarChaveSemDigito()
        {
            return Digitos(Atual.Get("cUF_5"), 2) + AnoMesCampo(Atual.Get("dhEmi_13")) + Digitos(Atual.Get("CNPJ_95"), 14) + Digitos(Atual.Get("mod_10"), 2)
                   + Digitos(Atual.Get("serie_11"), 3) + Digitos(Atual.Get("nCT_12"), 9) + Digitos(Atual.Get("tpEmis_15"), 1) + Digitos(Atual.Get("cCT_6"), 8);
        }

        protected override void GravarDigitoEId(int dv, string id)
        {
            Atual.Set("cDV_16", dv.ToString());
            Atual.Set("Id_3", id);
        }

        private static string Digitos(string v, int tamanho)
        {
            v = new string((v ?? string.Empty).Where(char.IsDigit).ToArray());
            if (v.Length > tamanho) v = v.Substring(v.Length - tamanho);
            return v.PadLeft(tamanho, '0');
        }

        private static string AnoMesCampo(string v)
        {
            DateTime d;
            return v != null && v.Length >= 10 && DateTime.TryParse(v.Substring(0, 10), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.ToString("yyMM") : "0000";
        }
    }

}

namespace spdCCeCTeDatasetX
{
    /// <summary>CC-e (correction letter) for CT-e: one event document.</summary>
    public class spdCCeCTeDatasetX : CTeDataSetX.spdCTeDataSetX
    {
        protected override string MontarChaveSemDigito() => string.Empty;
        protected override void GravarDigitoEId(int dv, string id) { }
        protected override string NomeLote => "eventoCTe";
        protected override string RaizInfo => "infEvento";

        public void CreateDatasets() { Documentos.Clear(); Incluir(); }
        public void SetFieldAsString(string campo, string valor) => SetCampo(campo, valor);
        public string LoteCCe() => Lote();
    }
}
