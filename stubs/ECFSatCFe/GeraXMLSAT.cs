// Stand-in for the SAT CF-e library (ECFSatCFe.XMLSatCFe.GeraXMLSAT), which drives a SAT fiscal device:
// not the real library. It collects the sale items the project hands in, writes the CF-e XML with its
// access key into a folder and answers "CFe<key>" as the device library does; no device is reached.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace ECFSatCFe.XMLSatCFe
{
    public class GeraXMLSAT
    {
        /// <summary>Device data; a real SAT device holds these in its own activation.</summary>
        public string CNPJEmitente { get; set; } = "00000000000000";
        public string CodigoUF { get; set; } = "35";
        public string NumeroSerieSAT { get; set; } = "000000001";
        public string DiretorioXml { get; set; } = Path.Combine(Path.GetTempPath(), "SatCFe");

        private static int numeroCupom;
        private readonly List<object[]> itens = new List<object[]>();

        public string F_ConsutaStatusOperacional() => "SAT em operação (stand-in, nenhum equipamento conectado)";

        /// <summary>Adds one sale item; returns the sale collected so far, handed back to F_GeraXMLVendaSAT.</summary>
        public object F_GeraVendaSat(int iQuantItensVenda, string sCodProduto, string sEAN, string sProduto, string sNCM, string sCFOP,
            string sUnComercial, string sQtdComercial, string sValUnitComercial, string sIndRegraCalc, string dValDescontoItem,
            string sCodCest, string sCodANP, string vlItem12741, string sCSTICMS, string sCSOSN, string sOrigICMS, string spICMS,
            string sCSTPIS, string sValBaseCalculoPIS, string sPercentualPIS, string sCSTPISSN, string sCSTPISNT,
            string sValBaseCalculoPISST, string sPercentualPISST, string sCSTPISOutr, string svBCPISOutr, string spPISOutr,
            string sCSTCOFINS, string sValBaseCalculoCOFINS, string sPercentualCOFINS, string sCSTCOFINSSN, string sCSTCOFINSNT,
            string sValBaseCalculoCOFINSST, string sPercentualCOFINSST, string sCSTCOFINSOutr, string svBCCOFINSOutr,
            string spCOFINSOutr, string sTotalItens, string sValTDesconto, string sValAcrescimo, string sFormasPgto, string sInfAdic,
            string sCNPJCPFDesti, string sNomeDest, string sTipoImpressao, int iImprimeCFe)
        {
            if (itens.Count >= iQuantItensVenda) itens.Clear();
            itens.Add(new object[] { sCodProduto, sEAN, sProduto, sNCM, sCFOP, sUnComercial, sQtdComercial, sValUnitComercial,
                sIndRegraCalc, dValDescontoItem, sCodCest, vlItem12741, sOrigICMS, sCSTICMS, sCSOSN, sCSTPIS, sCSTPISNT,
                sCSTCOFINS, sCSTCOFINSNT, sTotalItens, sValTDesconto, sValAcrescimo, sFormasPgto, sInfAdic });
            return itens.ToList();
        }

        /// <summary>Writes the CF-e of the collected sale and answers "CFe" followed by its 44-digit key.</summary>
        public string F_GeraXMLVendaSAT(string cnpjCpf, string nomeCliente, object arqVenda)
        {
            var venda = arqVenda as List<object[]>;
            if (venda == null || venda.Count == 0) return "Erro: nenhum item informado para a venda.";
            int nCF = ++numeroCupom;
            string chave43 = CodigoUF + DateTime.Now.ToString("yyMM") + CNPJEmitente.PadLeft(14, '0') + "59"
                             + NumeroSerieSAT.PadLeft(9, '0') + nCF.ToString("000000") + new Random().Next(0, 999999).ToString("000000");
            string chave = chave43 + DigitoVerificador(chave43);

            var doc = new XmlDocument();
            var cfe = doc.AppendChild(doc.CreateElement("CFe"));
            var inf = (XmlElement)cfe.AppendChild(doc.CreateElement("infCFe"));
            inf.SetAttribute("Id", "CFe" + chave);
            var ide = Grupo(inf, "ide");
            Campo(ide, "cUF", CodigoUF); Campo(ide, "mod", "59"); Campo(ide, "nserieSAT", NumeroSerieSAT);
            Campo(ide, "nCFe", nCF.ToString("000000")); Campo(ide, "dEmi", DateTime.Now.ToString("yyyyMMdd")); Campo(ide, "hEmi", DateTime.Now.ToString("HHmmss"));
            Campo(Grupo(inf, "emit"), "CNPJ", CNPJEmitente);
            var dest = Grupo(inf, "dest");
            string doc_ = new string((cnpjCpf ?? string.Empty).Where(char.IsDigit).ToArray());
            if (doc_.Length == 11) Campo(dest, "CPF", doc_); else if (doc_.Length == 14) Campo(dest, "CNPJ", doc_);
            if (!string.IsNullOrEmpty(nomeCliente)) Campo(dest, "xNome", nomeCliente);
            decimal total = 0;
            for (int i = 0; i < venda.Count; i++)
            {
                var it = venda[i];
                var det = Grupo(inf, "det"); det.SetAttribute("nItem", (i + 1).ToString());
                var prod = Grupo(det, "prod");
                Campo(prod, "cProd", it[0]); Campo(prod, "cEAN", it[1]); Campo(prod, "xProd", it[2]); Campo(prod, "NCM", it[3]);
                Campo(prod, "CFOP", it[4]); Campo(prod, "uCom", it[5]); Campo(prod, "qCom", it[6]); Campo(prod, "vUnCom", it[7]);
                Campo(prod, "indRegra", it[8]); Campo(prod, "vDesc", it[9]);
                decimal q = Numero(it[6]), v = Numero(it[7]), d = Numero(it[9]);
                decimal vItem = Math.Round(q * v - d, 2);
                total += vItem;
                Campo(prod, "vItem", vItem.ToString("0.00", CultureInfo.InvariantCulture));
                var imposto = Grupo(det, "imposto");
                Campo(imposto, "vItem12741", it[11]);
                var icms = Grupo(imposto, "ICMS"); Campo(icms, "Orig", it[12]); Campo(icms, "CST", it[13]);
                var pis = Grupo(imposto, "PIS"); Campo(pis, "CST", string.IsNullOrEmpty((string)it[15]) ? it[16] : it[15]);
                var cofins = Grupo(imposto, "COFINS"); Campo(cofins, "CST", string.IsNullOrEmpty((string)it[17]) ? it[18] : it[17]);
            }
            var tot = Grupo(inf, "total");
            Campo(tot, "vCFe", total.ToString("0.00", CultureInfo.InvariantCulture));
            var pgto = Grupo(inf, "pgto");
            foreach (var forma in ((string)venda[0][22] ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                Campo(Grupo(pgto, "MP"), "xMP", forma.Trim());
            Campo(Grupo(inf, "infAdic"), "infCpl", venda[0][23]);

            Directory.CreateDirectory(DiretorioXml);
            doc.Save(Path.Combine(DiretorioXml, "CFe" + chave + ".xml"));
            itens.Clear();
            return "CFe" + chave;
        }

        /// <summary>Reads back a CF-e written before: "CFe&lt;key&gt;" or "CancCFe&lt;key&gt;".</summary>
        public string F_RetornaConteudoXmlSAT(string arquivo)
        {
            string caminho = Path.Combine(DiretorioXml, arquivo + ".xml");
            return File.Exists(caminho) ? File.ReadAllText(caminho) : string.Empty;
        }

        public string F_GeraXMLCancelamentoSAT(int tipo, string chaveCFe, string cnpjCpf)
        {
            string chave = chaveCFe.StartsWith("CFe") ? chaveCFe : "CFe" + chaveCFe;
            if (!File.Exists(Path.Combine(DiretorioXml, chave + ".xml"))) return "Erro: CF-e " + chave + " não encontrado.";
            var doc = new XmlDocument();
            var canc = (XmlElement)doc.AppendChild(doc.CreateElement("CFeCanc")).AppendChild(doc.CreateElement("infCFe"));
            canc.SetAttribute("chCanc", chave);
            Campo(Grupo(canc, "ide"), "dEmi", DateTime.Now.ToString("yyyyMMdd"));
            doc.Save(Path.Combine(DiretorioXml, "Canc" + chave + ".xml"));
            return "CFe Cancelado: " + chave;
        }

        /// <summary>Reprinting needs the device's printer: the stand-in only checks the CF-e exists.</summary>
        public void F_ReImprimeXML(string chaveCFe, string tipo)
        {
            if (!File.Exists(Path.Combine(DiretorioXml, (chaveCFe.StartsWith("CFe") ? chaveCFe : "CFe" + chaveCFe) + ".xml")))
                throw new FileNotFoundException("CF-e não encontrado: " + chaveCFe);
        }

        private static XmlElement Grupo(XmlNode pai, string nome) => (XmlElement)pai.AppendChild(pai.OwnerDocument.CreateElement(nome));

        private static void Campo(XmlNode pai, string nome, object valor)
        {
            if (valor == null || (valor is string s && s.Length == 0)) return;
            pai.AppendChild(pai.OwnerDocument.CreateElement(nome)).InnerText = valor.ToString();
        }

        /// <summary>Values come formatted with {0:N2} in the current culture.</summary>
        private static decimal Numero(object valor)
        {
            decimal d;
            return decimal.TryParse(valor as string, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }

        private static int DigitoVerificador(string chave)
        {
            int soma = 0, peso = 2;
            for (int i = chave.Length - 1; i >= 0; i--) { soma += (chave[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
