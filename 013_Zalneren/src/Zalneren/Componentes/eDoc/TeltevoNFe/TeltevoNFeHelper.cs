/*
 * Builds the XML of an electronic invoice from a Nota, its items and parcels, a Config and a
 * ResponsavelTecnico, using LINQ to XML. GerarXml calls GetNfe, which wraps the element from
 * GetInfNfe; GetInfNfe appends the header, party, item, total, billing, payment, shipping and
 * technical-contact groups in a fixed order, and each item's det nests prod and imposto, with
 * imposto split into one builder per tax. All builders read the fields set in the constructor, and
 * operacaoNFe, which the constructor derives before it first builds the XML, steers the recipient
 * and ICMS-sharing groups. Each builder sets the out parameter posicaoCodigo to a marker naming
 * itself and then passes the same variable on to CriarTag and to nested builders.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;

namespace Zalneren.Componentes.eDoc.TeltevoNFe {
    /// <summary>
    /// Gets CriarTag, the tag builder called throughout, from WelvoTiaHelper, and supplies that
    /// base with the namespace through the Ns override. One instance holds one note, and each call
    /// to GerarXml builds a new document from the same stored fields.
    /// </summary>
    public class TeltevoNFeHelper : WelvoTiaHelper {
        /// <summary>
        /// The invoice whose header, parties, items, totals and parcels the builders read; it is
        /// set once in the constructor.
        /// </summary>
        private readonly Nota _nota;
        /// <summary>
        /// Settings read while building: manual version, time-zone suffix, environment, the item
        /// flags for GTIN, CEST, B2B and ANP, ICMS sharing, the authorized-download list and the
        /// technical-contact switch.
        /// </summary>
        private readonly Config _config;
        /// <summary>
        /// Read only by GetInfRespTec, and only when Config.EnviarResponsavelTecnico is true.
        /// </summary>
        private readonly ResponsavelTecnico _responsavelTecnico;
        public string ChaveAcesso;
        /// <summary>
        /// Namespace of every element of the document, the tags from CriarTag included (Ns).
        /// </summary>
        private readonly XNamespace _ns = "http://www.portalfiscal.inf.br/nfe";
        protected override XNamespace Ns => _ns;
        /// <summary>
        /// Starts at 1 and may be replaced in the constructor; GetDest tests it for 3, while
        /// GetICMSUFDest and GetTotalizadores test it for 2.
        /// </summary>
        private readonly int operacaoNFe = 1; // 1=Operação interna; 2=Operação interestadual; 3=Operação com exterior

        /// <summary>
        /// The three inputs are stored before anything else because every builder reached from
        /// GerarXml reads the fields rather than taking parameters.
        /// </summary>
        public TeltevoNFeHelper(Nota nota, Config config, ResponsavelTecnico responsavelTecnico) {
            _responsavelTecnico = responsavelTecnico;
            _nota = nota;
            _config = config;
            // Only a target for the out argument of GerarXml; its starting value is overwritten by
            // that call.
            var posicaoCodigo = "1";

            // Derives operacaoNFe from the state codes. Example: a recipient in "SP" with an
            // issuer in "RJ" gives 2; a recipient of "EX" gives 3; equal codes keep the default 1,
            // and a code of only spaces gives 1. The "EX" test comes before the comparison, so a
            // foreign recipient is never counted as interstate even though its code differs from
            // the issuer's.
            if (string.IsNullOrEmpty(nota.DestUfSigla.Trim()))
                operacaoNFe = 1;
            else if (nota.DestUfSigla == "EX")
                operacaoNFe = 3;
            else if (nota.EmiUfSigla != nota.DestUfSigla)
                operacaoNFe = 2;

            // Must run after operacaoNFe is settled, because GetDest, GetICMSUFDest and
            // GetTotalizadores read it while the document is built.
            GerarXml(out posicaoCodigo);
        }

        /// <summary>
        /// Builds the document through GetNfe and returns it as a string. posicaoCodigo first gets
        /// this method's own marker and is then replaced by the value GetNfe passes out, so after a
        /// run it holds whatever the last nested call left in it.
        /// </summary>
        public string GerarXml(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[Iniciando DPS]";
            var doc = GetNfe(out posicaoCodigo);
            // DisableFormatting keeps the whole document on one line with no indentation or line
            // breaks between elements, and the Declaration text, when present, is placed in front
            // of the root.
            var xml = $"{doc.Declaration}{doc.ToString(SaveOptions.DisableFormatting)}";
            return xml;
        }

        #region Métodos privados

        /// <summary>
        /// Wraps infNFe in the root element, which carries the manual version from Config as
        /// versao; the XDocument is created from the root element alone, with no XDeclaration
        /// argument.
        /// </summary>
        private XDocument GetNfe(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[Iniciando GetInfNfe]";
            XDocument doc = new XDocument(
                new XElement(_ns + "NFE", new XAttribute("versao", _config.ReceitaVersaoManual),
                    GetInfNfe(out posicaoCodigo)
                ));
            return doc;
        }

        /// <summary>
        /// Creates infNFe with the note's access key as Id and the same version as the root, then
        /// appends the groups. The output follows the order of these Add calls, so moving one moves
        /// its element. Builders that return null add nothing, because LINQ to XML ignores null
        /// content; that is how cobr, exporta and the optional item groups are left out.
        /// </summary>
        private XElement GetInfNfe(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[gerando infNFe]";
            var node =
                new XElement(_ns + "infNFe",
                    new XAttribute("Id", _nota.NfeChave),
                    new XAttribute("versao", _config.ReceitaVersaoManual)
                );
            node.Add(GetIde(out posicaoCodigo));
            node.Add(GetEmit(out posicaoCodigo));
            node.Add(GetDest(out posicaoCodigo));
            node.Add(GetAutXML(out posicaoCodigo));
            // With no items in the note nothing is added here, and the total group follows the
            // recipient-related groups directly.
            node.Add(GetDetalheNFeItem(out posicaoCodigo).Elements());
            node.Add(GetTotalizadores(out posicaoCodigo));
            // GetCobranca returns null for a null or empty parcel list, so no cobr appears then.
            node.Add(GetCobranca(out posicaoCodigo));
            node.Add(GetPagamento(out posicaoCodigo));
            // GetDadosEmbarque returns null unless the note is an outgoing export with both a
            // shipping state and a shipping place.
            node.Add(GetDadosEmbarque(out posicaoCodigo));
            node.Add(GetInfRespTec(out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Fills ide from note fields, with the environment and time-zone suffix from Config and
        /// constant values for cDV, procEmi and verProc.
        /// </summary>
        private XElement GetIde(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetIde]";
            var node = new XElement(_ns + "ide");
            // cUF takes the issuer state's IBGE code with all whitespace removed, unlike the other
            // ide values, which are passed as stored.
            node.Add(CriarTag("cUF", _nota, x => x.EmiUfIbge.RemoverEspacosEmBranco(), out posicaoCodigo));
            // cNF and nNF below both come from NfeNumero, so the two tags always carry the same
            // number.
            node.Add(CriarTag("cNF", _nota, x => x.NfeNumero, out posicaoCodigo));
            node.Add(CriarTag("natOp", _nota, x => x.NfeOrigem, out posicaoCodigo));
            node.Add(CriarTag("mod", _nota, x => x.NfeModelo, out posicaoCodigo));
            node.Add(CriarTag("serie", _nota, x => x.NfeSerie, out posicaoCodigo));
            node.Add(CriarTag("nNF", _nota, x => x.NfeNumero, out posicaoCodigo));
            // dhEmi and dhSaiEnt are written as ISO timestamps with the configured UTC offset,
            // whatever the culture of the thread that builds the XML.
            node.Add(CriarTag("dhEmi", _nota, x => string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-ddTHH:mm:ss}", x.NfeDataEmissao) + _config.FusoHorario, out posicaoCodigo));
            node.Add(CriarTag("dhSaiEnt", _nota, x => string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-ddTHH:mm:ss}", x.NfeDataSaidaEntrada) + _config.FusoHorario, out posicaoCodigo));
            // tpNF takes NfeEntSai as stored; the same field is compared with "S" and "E" in
            // GetProd, GetDI, GetII and the sharing tests.
            node.Add(CriarTag("tpNF", _nota, x => x.NfeEntSai, out posicaoCodigo));
            node.Add(CriarTag("tpEmiss", _nota, x => x.NfeModo, out posicaoCodigo));
            node.Add(new XElement(_ns + "cDV", "0"));
            // tpAmb is read from Config, so CriarTag receives _config as its source object here
            // instead of the note.
            node.Add(CriarTag("tpAmb", _config, x => x._ReceitaAmbienteId, out posicaoCodigo));
            node.Add(CriarTag("finNfe", _nota, x => x.NfeFinalidade, out posicaoCodigo));
            // indFinal takes IndFinalB25a as stored; GetICMSUFDest and GetTotalizadores compare
            // the same field with "1".
            node.Add(CriarTag("indFinal", _nota, x => x.IndFinalB25a, out posicaoCodigo));
            node.Add(CriarTag("indPres", _nota, x => x.IndPresB25b, out posicaoCodigo));
            node.Add(new XElement(_ns + "procEmi", "0"));
            // verProc is a constant string and does not depend on the note or Config.
            node.Add(new XElement(_ns + "verProc", "Zalneren Trade"));
            return node;
        }

        /// <summary>
        /// Chooses CNPJ or CPF by the length of EmiCnpjcpf as stored, without filtering out
        /// non-digits: more than 11 characters gives CNPJ. Example: 14 digits give CNPJ and 11 give
        /// CPF.
        /// </summary>
        private XElement GetEmit(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetEmit]";
            var node = new XElement(_ns + "emit");
            node.Add(_nota.EmiCnpjcpf.Length > 11 ? CriarTag("CNPJ", _nota, x => x.EmiCnpjcpf, out posicaoCodigo) : CriarTag("CPF", _nota, x => x.EmiCnpjcpf, out posicaoCodigo));
            node.Add(CriarTag("xNome", _nota, x => x.EmiRazaoSocial, out posicaoCodigo));
            node.Add(CriarTag("xFant", _nota, x => x.EmiFantasia, out posicaoCodigo));
            // enderEmit follows xFant and comes before IE.
            node.Add(GetEnderecoEmitente(out posicaoCodigo));
            node.Add(CriarTag("IE", _nota, x => x.EmiIe, out posicaoCodigo));
            // EmiCrt is the same field GetTipoICMS compares with 1 to decide between the Simples
            // codes in IteTribSn and the codes in IteTrib.
            node.Add(CriarTag("CRT", _nota, x => x.EmiCrt, out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Builds enderEmit from the issuer fields in a fixed order; unlike enderDest it includes
        /// xCpl, and the phone is passed as stored, with no digit filter and no length check.
        /// </summary>
        private XElement GetEnderecoEmitente(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetEnderecoEmitente]";
            XElement node = new XElement(_ns + "enderEmit");
            node.Add(CriarTag("xLgr", _nota, x => x.EmiLogradouro, out posicaoCodigo));
            node.Add(CriarTag("nro", _nota, x => x.EmiNumero, out posicaoCodigo));
            node.Add(CriarTag("xCpl", _nota, x => x.EmiComplemento, out posicaoCodigo));
            node.Add(CriarTag("xBairro", _nota, x => x.EmiBairro, out posicaoCodigo));
            node.Add(CriarTag("cMun", _nota, x => x.EmiCidadeIbge, out posicaoCodigo));
            node.Add(CriarTag("xMun", _nota, x => x.EmiCidadeNome, out posicaoCodigo));
            node.Add(CriarTag("UF", _nota, x => x.EmiUfSigla, out posicaoCodigo));
            node.Add(CriarTag("CEP", _nota, x => x.EmiCep, out posicaoCodigo));
            node.Add(CriarTag("cPais", _nota, x => x.EmiPaisIbge, out posicaoCodigo));
            node.Add(CriarTag("xPais", _nota, x => x.EmiPaisNome, out posicaoCodigo));
            node.Add(CriarTag("fone", _nota, x => x.EmiFone, out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// dest gets its children only when the condition below holds, and then each tag once:
        /// the document, xNome, enderDest, indIEDest, IE, ISUF and email.
        /// </summary>
        private XElement GetDest(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetDest]";
            var node = new XElement(_ns + "dest");
            
            // operacaoNFe is 3 only when DestUfSigla is "EX", so a foreign recipient gets the
            // group even when no document is registered.
            if (!string.IsNullOrEmpty(_nota.DestCnpjcpf) || operacaoNFe == 3) {
                // documento is the digit-only form of the recipient document; it decides CNPJ
                // versus CPF and is the value written as idEstrangeiro. Example: a formatted
                // 14-digit number with dots, a slash and a dash becomes 14 digits, more than 11,
                // so CNPJ is written.
                string documento = _nota.DestCnpjcpf.RemoverNaoNumericos();
                // This is the same "EX" test that sets operacaoNFe to 3, so idEstrangeiro and the
                // foreign case of the outer condition go together.
                if (_nota.DestUfSigla == "EX") {
                    node.Add(new XElement(_ns + "idEstrangeiro", documento));
                } else {
                    node.Add(documento.Length > 11 ? CriarTag("CNPJ", _nota, x => x.DestCnpjcpf.RemoverNaoNumericos(), out posicaoCodigo) : CriarTag("CPF", _nota, x => x.DestCnpjcpf.RemoverNaoNumericos(), out posicaoCodigo));
                }

                node.Add(CriarTag("xNome", _nota, x => x.DestRazaoSocial, out posicaoCodigo));
                node.Add(GetEnderecoDestinatario(out posicaoCodigo));

                // indRemessa records which indIEDest code was written, so the IE check below can
                // leave out exempt recipients.
                var indRemessa = string.Empty;

                // Three cases, tested in order: the literal "ISENTO" gives 2; a non-empty
                // registration with DestContribuinte 1 gives 1; anything else, an empty
                // registration or a contributor flag other than 1 included, gives 9. The "ISENTO"
                // comparison is exact and case-sensitive.
                if (_nota.DestIe == "ISENTO") {
                    indRemessa = "2";
                    node.Add(new XElement(_ns + "indIEDest", "2"));
                } else if (!string.IsNullOrEmpty(_nota.DestIe) && _nota.DestContribuinte == 1) {
                    indRemessa = "1";
                    node.Add(new XElement(_ns + "indIEDest", "1"));
                } else {
                    indRemessa = "9";
                    node.Add(new XElement(_ns + "indIEDest", "9"));
                }

                // IE is written for codes 1 and 9 whenever a registration is present, never for
                // "ISENTO", and only its digits are sent.
                if (!string.IsNullOrEmpty(_nota.DestIe) && indRemessa != "2")
                    node.Add(CriarTag("IE", _nota, x => x.DestIe.RemoverNaoNumericos(), out posicaoCodigo));

                // ISUF is added only for a non-empty SUFRAMA registration, passed through
                // RemoverCaracteresEspeciaisXml.
                if (!string.IsNullOrEmpty(_nota.DestSuframa))
                    node.Add(CriarTag("ISUF", _nota, x => x.DestSuframa.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));

                // email is passed to CriarTag with no emptiness check, unlike IE and ISUF above.
                node.Add(CriarTag("email", _nota, x => x.DestEmail.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            }

            return node;
        }

        /// <summary>
        /// Builds enderDest like enderEmit but without xCpl, and adds fone only when the digit
        /// count passes the range test below.
        /// </summary>
        private XElement GetEnderecoDestinatario(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetEnderecoDestinatario]";
            XElement node = new XElement(_ns + "enderDest");
            node.Add(CriarTag("xLgr", _nota, x => x.DestLogradouro, out posicaoCodigo));
            node.Add(CriarTag("nro", _nota, x => x.DestNumero, out posicaoCodigo));
            node.Add(CriarTag("xBairro", _nota, x => x.DestBairro, out posicaoCodigo));
            node.Add(CriarTag("cMun", _nota, x => x.DestCidadeIbge, out posicaoCodigo));
            node.Add(CriarTag("xMun", _nota, x => x.DestCidadeNome, out posicaoCodigo));
            node.Add(CriarTag("UF", _nota, x => x.DestUfSigla, out posicaoCodigo));
            node.Add(CriarTag("CEP", _nota, x => x.DestCep, out posicaoCodigo));
            node.Add(CriarTag("cPais", _nota, x => x.DestPaisIbge, out posicaoCodigo));
            node.Add(CriarTag("xPais", _nota, x => x.DestPaisNome, out posicaoCodigo));
            // The phone is filtered to digits only, and that value is both checked and sent.
            // Example: "(11) 3333-4444" has 10 digits, passes, and is sent as "1133334444".
            string dest_fone_receita = _nota.DestFone.RemoverNaoNumericos();
            
            // Both ends are inclusive: 6 and 14 digits pass, while 5 or 15 digits leave fone out.
            // A blank phone has 0 digits and is dropped.
            if (dest_fone_receita.Length >= 6 && dest_fone_receita.Length <= 14) {
                // The lambda returns the captured digit-only string instead of reading the note
                // again, so the value sent is the one just checked.
                node.Add(CriarTag("fone", _nota, x => dest_fone_receita, out posicaoCodigo));
            }

            return node;
        }

        /// <summary>
        /// Returns a holder with one det element per item. GetInfNfe adds only the det children of
        /// the holder.
        /// </summary>
        private XElement GetDetalheNFeItem(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetDetalheNfeItem]"; 
            // The holder is created without _ns; it only collects the det elements, which
            // GetInfNfe takes out through Elements().
            XElement node = new XElement("det");
            // Items are written in the order of _nota.Itens, one det each, so the position of an
            // item in the list is its position in the output.
            foreach (var item in _nota.Itens) {
                // Each item gets a new det, which GetDetalheNfe fills and returns.
                node.Add(GetDetalheNfe(new XElement(_ns + "det"), item, out posicaoCodigo));
            }

            return node;
        }

        /// <summary>
        /// Fills the det it is given with prod, then imposto, then infAdProd, and returns that same
        /// element.
        /// </summary>
        private XElement GetDetalheNfe(XElement node, NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetDetalheNfe]";
            node.Add(GetProd(item, out posicaoCodigo));
            node.Add(GetImpostoProd(item, out posicaoCodigo));
            // infAdProd takes infoAdicionalItem as stored and is the last child of each det.
            node.Add(CriarTag("infAdProd", item, x => x.infoAdicionalItem, out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Builds prod for one item. The unit, quantity and value tags after CFOP depend on whether
        /// the item is exported, and vFrete, vSeg, vDesc, vOutro, the B2B order tags and comb are
        /// optional.
        /// </summary>
        private XElement GetProd(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetProd]";
            // Same export test as GetDadosEmbarque: an outgoing note ("S"), a foreign recipient,
            // and both a shipping state and a shipping place set on the note.
            var enviarCodigoTemporario = _nota.NfeEntSai == "S" && _nota.DestUfSigla == "EX" && !string.IsNullOrEmpty(_nota.EmbarqueUf) && !string.IsNullOrEmpty(_nota.EmbarqueLocal);
            XElement node = new XElement(_ns + "prod");
            node.Add(CriarTag("cProd", item, x => x.Codigo, out posicaoCodigo));
            // cEAN carries the GTIN only when Config enables it; otherwise an empty string is
            // passed to CriarTag.
            node.Add(CriarTag("cEAN", item, x => _config._ItemEnviarCodigoGTIN ? x.CodigoGtin : string.Empty, out posicaoCodigo));
            node.Add(CriarTag("xProd", item, x => x.IteDescricao, out posicaoCodigo));

            node.Add(CriarTag("NCM", item, x => x.Ncm, out posicaoCodigo));
            // CEST is added only when Config enables it, with non-digits removed from the item's
            // code.
            if (_config._ItemEnviarCodigoCest) {
                node.Add(CriarTag("CEST", item, x => x.CodigoCest.RemoverNaoNumericos(), out posicaoCodigo));
            }

            // indEscala is written only when the item has a value; CNPJFab follows it only for
            // "N", using the supplier CNPJ with non-digits removed.
            if (!string.IsNullOrEmpty(item.IndicadorEscalaRelevante)) {
                node.Add(CriarTag("indEscala", item, x => x.IndicadorEscalaRelevante, out posicaoCodigo));
                if (item.IndicadorEscalaRelevante == "N")
                    node.Add(CriarTag("CNPJFab", item, x => x.FornecedorCnpj.RemoverNaoNumericos(), out posicaoCodigo));
            }

            // cBenef is added only when the item has a benefit code.
            if (!string.IsNullOrEmpty(item.cBenef_I05f)) {
                node.Add(CriarTag("cBenef", item, x => x.cBenef_I05f, out posicaoCodigo));
            }

            // CFOP is written as stored, while the export test below compares its digit-only form.
            node.Add(CriarTag("CFOP", item, x => x.Cfop, out posicaoCodigo));
            node.Add(CriarTag("uCom", item, x => x.IteUnid, out posicaoCodigo));
            node.Add(CriarTag("qCom", item, x => x.Quantidade.ToString(), out posicaoCodigo));
            // vUnCom takes Valor, and vProd takes Valor multiplied by the quantity.
            // Both use default decimal ToString, which follows the current culture.
            node.Add(CriarTag("vUnCom", item, x => x.Valor.ToString(), out posicaoCodigo));
            node.Add(CriarTag("vProd", item, x => (x.Valor * x.Quantidade).ToString(), out posicaoCodigo));
            // cEANTrib takes Barra through ToString, independent of the GTIN flag that controls
            // cEAN.
            node.Add(CriarTag("cEANTrib", item, x => x.Barra.ToString(), out posicaoCodigo));
            // The export unit set is used when the export test holds or when the item's digit-only
            // CFOP is in Constantes._NFeCfopExportacao; either one is enough, so an export CFOP
            // switches units even for a recipient in the country.
            if ((enviarCodigoTemporario) || Constantes._NFeCfopExportacao.Contains(item.Cfop.RemoverNaoNumericos())) {
                node.Add(CriarTag("uTrib", item, x => x.IteUnidExportacao.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                // SE EXPORTAÇÃO ENVIA AS TAGS uTrib, qTrib E vUnTrib
                if (item.FatorUnidadeExportacao > decimal.Zero) {
                    // With a positive conversion factor the taxable quantity is Quantidade times
                    // the factor, and the unit value is Total divided by it. Example: Quantidade
                    // 10, factor 2.5 and Total 500 give qTrib 25 with 4 decimals and vUnTrib 20
                    // with 10 decimals.
                    var qCom = item.Quantidade;
                    qCom *= item.FatorUnidadeExportacao;
                    // When Quantidade is zero qCom is zero, and the decimal division throws
                    // DivideByZeroException.
                    var vProdLiquido = item.Total / qCom;
                    node.Add(new XElement(_ns + "qTrib", qCom.FormataDecimalReceita(4)));
                    node.Add(new XElement(_ns + "vUnTrib", vProdLiquido.FormataDecimalReceita(10)));
                } else {
                    // With a zero or negative factor the export unit is still used, but quantity
                    // and unit value repeat the commercial ones.
                    node.Add(CriarTag("qTrib", item, x => x.Quantidade.ToString(), out posicaoCodigo));
                    node.Add(CriarTag("vUnTrib", item, x => x.Valor.ToString(), out posicaoCodigo));
                }
            } else {
                // Outside exports uTrib, qTrib and vUnTrib repeat the commercial unit, quantity
                // and value.
                node.Add(CriarTag("uTrib", item, x => x.IteUnid, out posicaoCodigo));
                node.Add(CriarTag("qTrib", item, x => x.Quantidade.ToString(), out posicaoCodigo));
                node.Add(CriarTag("vUnTrib", item, x => x.Valor.ToString(), out posicaoCodigo));
            }

            // Each of vFrete, vSeg, vDesc and vOutro below is written with 2 decimals only when
            // its item value is greater than zero; a zero or negative value leaves the tag out.
            if (item.Frete > decimal.Zero) {
                node.Add(CriarTag("vFrete", item, x => x.Frete.FormataDecimalReceita(2), out posicaoCodigo));
            }

            if (item.Seguro > decimal.Zero) {
                node.Add(CriarTag("vSeg", item, x => x.Seguro.FormataDecimalReceita(2), out posicaoCodigo));
            }

            if (item.Desconto > decimal.Zero) {
                node.Add(CriarTag("vDesc", item, x => x.Desconto.FormataDecimalReceita(2), out posicaoCodigo));
            }

            if (item.ValorAcrescimo > decimal.Zero) {
                node.Add(CriarTag("vOutro", item, x => x.ValorAcrescimo.FormataDecimalReceita(2), out posicaoCodigo));
            }

            // indTot takes TotalizaNota as stored.
            node.Add(CriarTag("indTot", item, x => x.TotalizaNota, out posicaoCodigo));
            // GetDI returns null outside imports, so nothing is added to prod then.
            node.Add(GetDI(item, out posicaoCodigo));

            // xPed and nItemPed are written together only when Config enables B2B and both order
            // numbers are present; one missing drops both.
            if (_config._ItemEnviarB2B && !string.IsNullOrEmpty(item._b2b_NrPedido) && !string.IsNullOrEmpty(item._b2b_NrItemPedido)) {
                node.Add(CriarTag("xPed", item, x => x._b2b_NrPedido.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                node.Add(CriarTag("nItemPed", item, x => x._b2b_NrItemPedido.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            }

            // GetComb returns null unless Config enables ANP codes and the item has one.
            node.Add(GetComb(item, out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Builds imposto in the order vTotTrib, ICMS, IPI, II, PIS, COFINS, ICMSUFDest. II and
        /// ICMSUFDest may be null and are then skipped, while ICMS and IPI are always added,
        /// possibly empty.
        /// </summary>
        private XElement GetImpostoProd(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetImpostoProd]";
            XElement node = new XElement(_ns + "imposto");
            node.Add(CriarTag("vTotTrib", item, x => x.VTotTribM02.ToString(), out posicaoCodigo));
            node.Add(GetTipoICMS(item, out posicaoCodigo));
            node.Add(GetIPI(item, out posicaoCodigo));
            node.Add(GetII(item, out posicaoCodigo));
            node.Add(GetPIS(item, out posicaoCodigo));
            node.Add(GetCOFINS(item, out posicaoCodigo));
            node.Add(GetICMSUFDest(item, out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Splits the item tax code into origin, its first character, and a situation code, then
        /// dispatches on the situation code. For CRT 1 it reads IteTribSn: longer than 3 takes
        /// characters 2 to 4, otherwise characters 2 and 3. Example: "0102" gives origin "0" and
        /// code "102", and "041" gives "0" and "41". Other regimes read IteTrib and always take two
        /// characters after the origin: "000" gives "0" and "00".
        /// </summary>
        private XElement GetTipoICMS(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetTipoImposto]";
            var cst = "";
            string tipoSimples;
            if (_nota.EmiCrt == 1) {
                // A code shorter than 3 characters makes Substring throw
                // ArgumentOutOfRangeException, and a null code throws NullReferenceException.
                tipoSimples = item.IteTribSn.Substring(0, 1);
                cst = item.IteTribSn.Length > 3 ? item.IteTribSn.Substring(1, 3) : item.IteTribSn.Substring(1, 2);
            } else {
                tipoSimples = item.IteTrib.Substring(0, 1);
                cst = item.IteTrib.Substring(1, 2);
            }

            var icms = new XElement(_ns + "ICMS");
            // A code not listed leaves ICMS empty. Codes 40, 41 and 50 share SetValoresIcms40, and
            // 202 and 203 share SetValoresIcms202; each builder writes the actual code it
            // receives.
            switch (cst) {
                case "00":
                    icms.Add(SetValoresIcms00(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "10":
                    icms.Add(SetValoresIcms10(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "20":
                    icms.Add(SetValoresIcms20(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "30":
                    icms.Add(SetValoresIcms30(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "40":
                    icms.Add(SetValoresIcms40(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "41":
                    icms.Add(SetValoresIcms40(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "50":
                    icms.Add(SetValoresIcms40(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "51":
                    icms.Add(SetValoresIcms51(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "60":
                    icms.Add(SetValoresIcms60(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "70":
                    icms.Add(SetValoresIcms70(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "90":
                    icms.Add(SetValoresIcms90(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "101":
                    icms.Add(SetValoresIcms101(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "102":
                    icms.Add(SetValoresIcms102(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "201":
                    icms.Add(SetValoresIcms201(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "202":
                    icms.Add(SetValoresIcms202(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "203":
                    icms.Add(SetValoresIcms202(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "500":
                    icms.Add(SetValoresIcms500(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
                case "900":
                    icms.Add(SetValoresIcms900(tipoSimples, cst, item, _config, out posicaoCodigo));
                    break;
            }

            return icms;
        }

        /// <summary>
        /// Writes origin and code as given, a constant modBC of 3, and base, rate and value with 2
        /// decimals; pFCP and vFCP are added only when the item's FCP value is positive. The config
        /// parameter is not read.
        /// </summary>
        private XElement SetValoresIcms00(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms00]";
            var icms = new XElement(_ns + "ICMS00");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Writes the ICMS00 set, with vBCFCP also in the FCP block, then the substitution set:
        /// modBCST, pMVAST only when the margin is positive, base, rate and withheld value, and the
        /// FCP-ST trio only when its value is positive.
        /// </summary>
        private XElement SetValoresIcms10(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms10]";
            var icms = new XElement(_ns + "ICMS10");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("vBCFCP", item, x => x.PartilhaBaseFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Like ICMS00 but with pRedBC before vBC and vBCFCP in the FCP block, plus the
        /// desoneration pair at the end.
        /// </summary>
        private XElement SetValoresIcms20(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms20]";
            var icms = new XElement(_ns + "ICMS20");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            // modBC here is the same constant as in the other groups.
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("pRedBC", item, x => x.IcmsReducao.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("vBCFCP", item, x => x.PartilhaBaseFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2), out posicaoCodigo));
            }

            // Both parts must hold: a positive amount with reason 0, or a reason with a zero
            // amount, writes neither tag. The tag names come from nameof, so they are motDesICMS
            // and vICMSDeson.
            if (item.motDesICMS > 0 && item.vICMSDeson > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.motDesICMS), item, x => x.motDesICMS, out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.vICMSDeson), item, x => x.vICMSDeson.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Has no own base or rate: only the substitution set, the FCP-ST trio when positive, and
        /// the desoneration pair under the same two-part test as ICMS20.
        /// </summary>
        private XElement SetValoresIcms30(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms30]";
            var icms = new XElement(_ns + "ICMS30");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            if (item.motDesICMS > 0 && item.vICMSDeson > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.motDesICMS), item, x => x.motDesICMS, out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.vICMSDeson), item, x => x.vICMSDeson.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Codes 40, 41 and 50. When IcmsSuframa is positive, that amount is written as vICMSDeson.
        /// Otherwise, when the item has a positive vICMSDeson, that value is written.
        /// When neither holds, only origin and code are written. Here, unlike in the other groups,
        /// motDesICMS is written even when it is zero.
        /// </summary>
        private XElement SetValoresIcms40(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms40]";
            var icms = new XElement(_ns + "ICMS40");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            // IcmsSuframa is tested first, so when both amounts are positive the item's vICMSDeson
            // is not written; both branches use the tag name vICMSDeson from nameof and then write
            // motDesICMS.
            if (item.IcmsSuframa > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.vICMSDeson), item,
                    x => x.IcmsSuframa.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.motDesICMS), item,
                    x => x.motDesICMS.ToString(), out posicaoCodigo));
            }
            else if (item.vICMSDeson > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.vICMSDeson), item,
                    x => x.vICMSDeson.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.motDesICMS), item,
                    x => x.motDesICMS.ToString(), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Writes the deferral group: constant modBC 3, reduction, base and rate, then the
        /// operation, deferral and final values, and the FCP trio when its value is positive.
        /// </summary>
        private XElement SetValoresIcms51(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms51]";
            var icms = new XElement(_ns + "ICMS51");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("pRedBC", item, x => x.IcmsReducao.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            // vICMSOp is the tax before deferral, IcmsValor plus the deferred amount. Example:
            // IcmsValor 60 and icms_valor_diferido 40 give vICMSOp 100, vICMSDif 40 and vICMS 60.
            icms.Add(CriarTag("vICMSOp", item, x => (x.IcmsValor + x.icms_valor_diferido).FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pDif", item, x => x.icms_perc_diferido.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSDif", item, x => x.icms_valor_diferido.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("vBCFCP", item, x => x.PartilhaBaseFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Writes the amounts already withheld by substitution from the ND fields (base, rate,
        /// amount), the retained FCP-ST trio only when its value is positive, and vICMSSubstituto
        /// in every case.
        /// </summary>
        private XElement SetValoresIcms60(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms60]";
            var icms = new XElement(_ns + "ICMS60");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("vBCSTRet", item, x => x.IcmsSubstBaseND.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pST", item, x => x.IcmsSubstAliqND.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSSTRet", item, x => x.IcmsSubstRetidoND.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpStRetido > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPSTRet", item, x => x.PartilhaBaseFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPSTRet", item, x => x.PartilhaPercFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPSTRet", item, x => x.PartilhaValorFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("vICMSSubstituto", item, x => x.vICMSSubstituto.FormataDecimalReceita(2), out posicaoCodigo));
            return icms;
        }

        /// <summary>
        /// Combines the ICMS20 set (reduction, base, rate, value, FCP) with the ICMS10 substitution
        /// set, then the desoneration pair under the two-part test.
        /// </summary>
        private XElement SetValoresIcms70(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms70]";
            var icms = new XElement(_ns + "ICMS70");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("pRedBC", item, x => x.IcmsReducao.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("vBCFCP", item, x => x.PartilhaBaseFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            if (item.motDesICMS > 0 && item.vICMSDeson > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.motDesICMS), item, x => x.motDesICMS, out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.vICMSDeson), item, x => x.vICMSDeson.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Like ICMS70 except that pRedBC is written only for a positive reduction and pMVAST is
        /// never written.
        /// </summary>
        private XElement SetValoresIcms90(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms90]";
            var icms = new XElement(_ns + "ICMS90");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            if (item.IcmsReducao > decimal.Zero)
                icms.Add(CriarTag("pRedBC", item, x => x.IcmsReducao.FormataDecimalReceita(2),
                    out posicaoCodigo));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcp > decimal.Zero) {
                icms.Add(CriarTag("vBCFCP", item, x => x.PartilhaBaseFcp.FormataDecimalReceita(2),
                    out posicaoCodigo));
                icms.Add(CriarTag("pFCP", item, x => x.PartilhaPercFcp.FormataDecimalReceita(2),
                    out posicaoCodigo));
                icms.Add(CriarTag("vFCP", item, x => x.PartilhaValorFcp.FormataDecimalReceita(2),
                    out posicaoCodigo));
            }

            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2),
                    out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item,
                    x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2),
                    out posicaoCodigo));
            }

            if (item.motDesICMS > 0 && item.vICMSDeson > decimal.Zero) {
                icms.Add(CriarTag(nameof(item.motDesICMS), item, x => x.motDesICMS, out posicaoCodigo));
                icms.Add(CriarTag(nameof(item.vICMSDeson), item, x => x.vICMSDeson.FormataDecimalReceita(2),
                    out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Writes origin, code and the Simples credit rate and amount, nothing else.
        /// </summary>
        private XElement SetValoresIcms101(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms101]";
            var icms = new XElement(_ns + "ICMSSN101");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("pCredSN", item, x => x.AliqCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vCredICMSSN", item, x => x.VlrCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            return icms;
        }

        /// <summary>
        /// Writes only origin and code; no item value is read.
        /// </summary>
        private XElement SetValoresIcms102(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms102]";
            var icms = new XElement(_ns + "ICMSSN102");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            return icms;
        }

        /// <summary>
        /// Writes the ICMS10 substitution set, with its optional margin and FCP-ST trio, followed
        /// by the Simples credit rate and amount.
        /// </summary>
        private XElement SetValoresIcms201(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms201]";
            var icms = new XElement(_ns + "ICMSSN201");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("pCredSN", item, x => x.AliqCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vCredICMSSN", item, x => x.VlrCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            return icms;
        }

        /// <summary>
        /// Serves codes 202 and 203: the substitution set and FCP-ST trio, without any credit
        /// values.
        /// </summary>
        private XElement SetValoresIcms202(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms202]";
            var icms = new XElement(_ns + "ICMSSN202");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return icms;
        }

        /// <summary>
        /// Mirrors ICMS60 under the ICMSSN500 name: withheld base, rate and amount, the retained
        /// FCP-ST trio when positive, and vICMSSubstituto.
        /// </summary>
        private XElement SetValoresIcms500(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms500]";
            var icms = new XElement(_ns + "ICMSSN500");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(CriarTag("vBCSTRet", item, x => x.IcmsSubstBaseND.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pST", item, x => x.IcmsSubstAliqND.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSSTRet", item, x => x.IcmsSubstRetidoND.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpStRetido > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPSTRet", item, x => x.PartilhaBaseFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPSTRet", item, x => x.PartilhaPercFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPSTRet", item, x => x.PartilhaValorFcpStRetido.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("vICMSSubstituto", item, x => x.vICMSSubstituto.FormataDecimalReceita(2), out posicaoCodigo));
            return icms;
        }

        /// <summary>
        /// Writes modBC 3 and vBCSTRet first, then the own base set with optional pRedBC, the
        /// substitution set with optional pMVAST, the FCP-ST trio when positive, and the Simples
        /// credit pair; there is no own FCP block.
        /// </summary>
        private XElement SetValoresIcms900(string origem, string tributacao, NotaItem item, Config config, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[SetValoresIcms900]";
            var icms = new XElement(_ns + "ICMSSN900");
            icms.Add(new XElement(_ns + "orig", origem));
            icms.Add(new XElement(_ns + "CSOSN", tributacao));
            icms.Add(new XElement(_ns + "modBC", 3));
            icms.Add(CriarTag("vBCSTRet", item, x => x.IcmsSubstBaseND.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.IcmsReducao > decimal.Zero)
                icms.Add(CriarTag("pRedBC", item, x => x.IcmsReducao.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBC", item, x => x.IcmsBase.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMS", item, x => x.IcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMS", item, x => x.IcmsValor.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("modBCST", item, x => x.IcmsSubstModBc, out posicaoCodigo));
            if (item.IcmsSubstLucro > decimal.Zero)
                icms.Add(CriarTag("pMVAST", item, x => x.IcmsSubstLucro.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vBCST", item, x => x.IcmsBaseSubst.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("pICMSST", item, x => x.SubstIcmsAliq.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vICMSST", item, x => x.IcmsRetido.FormataDecimalReceita(2), out posicaoCodigo));
            if (item.PartilhaValorFcpSt > decimal.Zero) {
                icms.Add(CriarTag("vBCFCPST", item, x => x.PartilhaBaseFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("pFCPST", item, x => x.PartilhaPercFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
                icms.Add(CriarTag("vFCPST", item, x => x.PartilhaValorFcpSt.FormataDecimalReceita(2), out posicaoCodigo));
            }

            icms.Add(CriarTag("pCredSN", item, x => x.AliqCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            icms.Add(CriarTag("vCredICMSSN", item, x => x.VlrCredIcmsSn.FormataDecimalReceita(2), out posicaoCodigo));
            return icms;
        }

        /// <summary>
        /// Returns an empty IPI when IpiTrib is empty. Otherwise it writes the producer, seal and
        /// framework tags, then IPITrib: codes 0, 49, 50 and 99 get CST, base, rate and value,
        /// codes 1 to 5 and 51 to 55 get only CST, and any other code leaves IPITrib empty.
        /// </summary>
        private XElement GetIPI(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetIPI]";
            var ipi = new XElement(_ns + "IPI");
            if (!string.IsNullOrEmpty(item.IpiTrib)) {
                // The code is parsed with Convert.ToInt32 before the list lookups, so "01" matches
                // 1 and a non-numeric code throws FormatException.
                var cst = item.IpiTrib;
                var listaEntrada = new List<int> { 0, 49, 50, 99 };
                var listaSaida = new List<int> { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 };

                // These four tags are written for every non-empty code, before IPITrib.
                ipi.Add(CriarTag("CNPJProd", item, x => x.CnpjProd, out posicaoCodigo));
                ipi.Add(CriarTag("cSelo", item, x => x.cSelo, out posicaoCodigo));
                ipi.Add(CriarTag("qSelo", item, x => x.qSelo, out posicaoCodigo));
                ipi.Add(CriarTag("cEnq", item, x => x.CodigoEnquadramentoLegalIPI, out posicaoCodigo));
                XElement ipit = new XElement(_ns + "IPITrib");
                if (listaEntrada.Contains(Convert.ToInt32(cst))) {
                    ipit.Add(CriarTag("CST", item, x => x.IpiTrib, out posicaoCodigo));
                    ipit.Add(CriarTag("vBC", item, x => x.IpiBase.FormataDecimalReceita(2), out posicaoCodigo));
                    ipit.Add(CriarTag("pIPI", item, x => x.IpiAliq.FormataDecimalReceita(2), out posicaoCodigo));
                    ipit.Add(CriarTag("vIPI", item, x => x.IpiValor.FormataDecimalReceita(2), out posicaoCodigo));
                } else if (listaSaida.Contains(Convert.ToInt32(cst))) {
                    ipit.Add(CriarTag("CST", item, x => x.IpiTrib, out posicaoCodigo));
                }

                ipi.Add(ipit);
            }

            return ipi;
        }

        private XElement GetPIS(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetPIS]";
            // An empty PisTrib becomes "0", which is in none of the lists, so PIS then holds only
            // its outer CST. Example: "01" parses to 1 and selects PISAliq, "06" selects PISNT,
            // and "70" selects PISOutr.
            string cst = string.IsNullOrEmpty(item.PisTrib) ? "0" : item.PisTrib;

            var listaAliq = new List<int> { 1, 2 };
            var listaQtde = new List<int> { 3 };
            var listaNT = new List<int> { 4, 6, 7, 8, 9 };
            var listaOutras = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
            var pis = new XElement(_ns + "PIS");
            // The outer CST is added in every case, and the chosen subgroup repeats it; each
            // branch returns as soon as its subgroup is added.
            pis.Add(new XElement(_ns + "CST", cst));
            if (listaAliq.Contains(Convert.ToInt32(cst))) {
                var pisAliq = new XElement(_ns + "PISAliq");
                pisAliq.Add(new XElement(_ns + "CST", cst));
                pisAliq.Add(CriarTag("vBC", item, x => x.PisBase.FormataDecimalReceita(2), out posicaoCodigo));
                pisAliq.Add(CriarTag("pPIS", item, x => x.PisAliq.FormataDecimalReceita(2), out posicaoCodigo));
                pisAliq.Add(CriarTag("vPIS", item, x => x.PisValor.FormataDecimalReceita(2), out posicaoCodigo));
                pis.Add(pisAliq);
                return pis;
            } else if (listaQtde.Contains(Convert.ToInt32(cst))) {
                var pisQtde = new XElement(_ns + "PISQtde");
                pisQtde.Add(new XElement(_ns + "CST", cst));
                // qBCProd takes the item quantity and vAliqProd the PIS rate field.
                pisQtde.Add(CriarTag("qBCProd", item, x => x.Quantidade.FormataDecimalReceita(2), out posicaoCodigo));
                pisQtde.Add(CriarTag("vAliqProd", item, x => x.PisAliq.FormataDecimalReceita(2), out posicaoCodigo));
                pisQtde.Add(CriarTag("vPIS", item, x => x.PisValor.FormataDecimalReceita(2), out posicaoCodigo));
                pis.Add(pisQtde);
                return pis;
            } else if (listaNT.Contains(Convert.ToInt32(cst))) {
                var pisNt = new XElement(_ns + "PISNT");
                pisNt.Add(new XElement(_ns + "CST", cst));
                pis.Add(pisNt);
                return pis;
            } else if (listaOutras.Contains(Convert.ToInt32(cst))) {
                var pisOut = new XElement(_ns + "PISOutr");
                pisOut.Add(new XElement(_ns + "CST", cst));
                pisOut.Add(CriarTag("qBCProd", item, x => x.PisBase.FormataDecimalReceita(2), out posicaoCodigo));
                pisOut.Add(CriarTag("vAliqProd", item, x => x.PisAliq.FormataDecimalReceita(2), out posicaoCodigo));
                pisOut.Add(CriarTag("vPIS", item, x => x.PisValor.FormataDecimalReceita(2), out posicaoCodigo));
                pis.Add(pisOut);
                return pis;
            }

            return pis;
        }

        private XElement GetCOFINS(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetCOFINS]";
            // Uses the same four code lists as GetPIS, with an empty code read as "0", but writes
            // CST only inside the chosen subgroup, so a code in no list, "0" included, leaves
            // COFINS empty. Convert.ToInt32 throws FormatException on a non-numeric code.
            string cst = string.IsNullOrEmpty(item.CofinsTrib) ? "0" : item.CofinsTrib;

            var listaAliq = new List<int> { 1, 2 };
            var listaQtde = new List<int> { 3 };
            var listaNT = new List<int> { 4, 6, 7, 8, 9 };
            var listaOutras = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            var cofins = new XElement(_ns + "COFINS");
            if (listaAliq.Contains(Convert.ToInt32(cst))) {
                var cofinsAliq = new XElement(_ns + "COFINSAliq");
                cofinsAliq.Add(new XElement(_ns + "CST", cst));
                cofinsAliq.Add(CriarTag("vBC", item, x => x.CofinsBase.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsAliq.Add(CriarTag("pCOFINS", item, x => x.CofinsAliq.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsAliq.Add(CriarTag("vCOFINS", item, x => x.CofinsValor.FormataDecimalReceita(2), out posicaoCodigo));
                cofins.Add(cofinsAliq);
            } else if (listaQtde.Contains(Convert.ToInt32(cst))) {
                var cofinsQt = new XElement(_ns + "COFINSQtde");
                cofinsQt.Add(new XElement(_ns + "CST", cst));
                cofinsQt.Add(CriarTag("qBCProd", item, x => x.Quantidade.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsQt.Add(CriarTag("vAliqProd", item, x => x.CofinsAliq.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsQt.Add(CriarTag("vCOFINS", item, x => x.CofinsValor.FormataDecimalReceita(2), out posicaoCodigo));
                cofins.Add(cofinsQt);
            } else if (listaNT.Contains(Convert.ToInt32(cst))) {
                var cofinsNt = new XElement(_ns + "COFINSNT");
                cofinsNt.Add(new XElement(_ns + "CST", cst));
                cofins.Add(cofinsNt);
            } else if (listaOutras.Contains(Convert.ToInt32(cst))) {
                var cofinsOut = new XElement(_ns + "COFINSOutr");
                cofinsOut.Add(new XElement(_ns + "CST", cst));
                cofinsOut.Add(CriarTag("vBC", item, x => x.CofinsBase.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsOut.Add(CriarTag("pCOFINS", item, x => x.CofinsAliq.FormataDecimalReceita(2), out posicaoCodigo));
                cofinsOut.Add(CriarTag("vCOFINS", item, x => x.CofinsValor.FormataDecimalReceita(2), out posicaoCodigo));
                cofins.Add(cofinsOut);
            }

            return cofins;
        }

        private XElement GetDI(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetDI]";
            // The import test: an incoming note ("E"), a foreign party, and a finalidade other
            // than 4. GetII and GetAutXML compute the same value.
            var importacao = _nota.NfeEntSai == "E" && _nota.DestUfSigla == "EX" && _nota.NfeFinalidade != 4;
            if (importacao) {
                var node = new XElement(_ns + "DI");
                node.Add(CriarTag("nDI", item, x => x.NdiI19.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                // Dates in DI are written as year-month-day with dashes.
                node.Add(CriarTag("dDI", item, x => $"{x.DdiI20:yyyy-MM-dd}", out posicaoCodigo));
                node.Add(CriarTag("xLocDesemb", item, x => x.XLocDesembI21.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                node.Add(CriarTag("UFDesemb", item, x => x.UfDesembI22.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                node.Add(CriarTag("dDesemb", item, x => $"{x.DDesembI23:yyyy-MM-dd}", out posicaoCodigo));
                node.Add(CriarTag("tpViaTransp", item, x => x.TpViaTranspI23a, out posicaoCodigo));
                // vAFRMM is written only for a positive amount.
                if (item.VafrmmI23b > decimal.Zero)
                    node.Add(CriarTag("vAFRMM", item, x => x.VafrmmI23b.FormataDecimalReceita(2), out posicaoCodigo));
                node.Add(CriarTag("tpIntermedio", item, x => x.TpIntermedioI23c, out posicaoCodigo));
                // The third-party CNPJ, digits only, and its state are written only for
                // intermediation types 2 and 3.
                if (item.TpIntermedioI23c == 2 || item.TpIntermedioI23c == 3) {
                    node.Add(CriarTag("CNPJ", item, x => x.CnpjI23d.RemoverNaoNumericos(), out posicaoCodigo));
                    node.Add(CriarTag("UFTerceiro", item, x => x.UfTerceiroI23e, out posicaoCodigo));
                }

                node.Add(CriarTag("cExportador", item, x => x.CExportadorI24.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                // ADI is attached to DI before vDescDI is added to it; the later Add still lands
                // inside ADI, because node2 is the same element already in the tree. vDescDI
                // appears only for a positive discount.
                var node2 = new XElement(_ns + "ADI");
                node2.Add(CriarTag("nAdicao", item, x => x.NAdicaoI26, out posicaoCodigo));
                node2.Add(CriarTag("nSeqAdic", item, x => x.NSeqAdicI27, out posicaoCodigo));
                node2.Add(CriarTag("cFabricante", item, x => x.CFabricanteI28.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
                node.Add(node2);
                if (item.VDescdiI29 > decimal.Zero) node2.Add(CriarTag("vDescDI", item, x => x.VDescdiI29.FormataDecimalReceita(2), out posicaoCodigo));
                return node;
            }

            return null;
        }

        /// <summary>
        /// The import-tax values go into an element named II, built only under the same import
        /// test as GetDI.
        /// </summary>
        private XElement GetII(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetII]";
            var importacao = _nota.NfeEntSai == "E" && _nota.DestUfSigla == "EX" && _nota.NfeFinalidade != 4;
            // Outside imports it returns null, which the Add in GetImpostoProd ignores.
            if (!importacao) return null;
            var node = new XElement(_ns + "II");
            // All four values are written with 2 decimals, even when zero.
            node.Add(CriarTag("vBC", item, x => x.VbcP02.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vDespAdu", item, x => x.VDespAduP03.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vII", item, x => x.ViiP04.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vIOF", item, x => x.ViofP05.FormataDecimalReceita(2), out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Each ';'-separated entry adds a CNPJ element when it has 14 digits and a CPF element
        /// otherwise. An empty setting gives an empty AUX element, and importacao is not read.
        /// </summary>
        private XElement GetAutXML(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetAutXML]";
            var importacao = _nota.NfeEntSai == "E" && _nota.DestUfSigla == "EX" && _nota.NfeFinalidade != 4;
            var autForm = new XElement(_ns + "AUX");
            if (!string.IsNullOrEmpty(_config.DownloadPessoasAutorizadasXml)) {
                // Example: a setting holding a formatted 14-digit number and an 11-digit number,
                // separated by ';', adds a CNPJ and then a CPF. An empty entry, such as the one
                // after a trailing ';', has no digits and adds an empty CPF.
                var pessoas = _config.DownloadPessoasAutorizadasXml.Split(';');
                foreach (var pessoa in pessoas) {
                    var documento = pessoa.RemoverNaoNumericos();
                    if (documento.Length == 14)
                        autForm.Add(new XElement(_ns + "CNPJ", documento));
                    else
                        autForm.Add(new XElement(_ns + "CPF", documento));
                }
            }

            return autForm;
        }

        /// <summary>
        /// Returns null unless Config enables ANP codes and the item has one. UFCons comes from the
        /// note's recipient state, not from the item. The gas percentages use 4 decimals and vPart
        /// 2, each added only when positive.
        /// </summary>
        private XElement GetComb(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetComb]";
            if (!_config._ItemEnviarCodigoANP || string.IsNullOrEmpty(item.CodigoAnp))
                return null;
            var node = new XElement(_ns + "comb");
            node.Add(CriarTag("cProdANP", item, x => x.CodigoAnp.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            node.Add(CriarTag("descANP", item, x => x.DescLonga.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            node.Add(CriarTag("UFCons", _nota, x => x.DestUfSigla, out posicaoCodigo));
            if (item.pGLP_LA03a > decimal.Zero) {
                node.Add(CriarTag("pGLP", item, x => x.pGLP_LA03a.FormataDecimalReceita(4), out posicaoCodigo));
            }

            if (item.pGNn_LA03b > decimal.Zero) {
                node.Add(CriarTag("pGNn", item, x => x.pGNn_LA03b.FormataDecimalReceita(4), out posicaoCodigo));
            }

            if (item.pGNI_LA03c > decimal.Zero) {
                node.Add(CriarTag("pGNI", item, x => x.pGNI_LA03c.FormataDecimalReceita(4), out posicaoCodigo));
            }

            if (item.vPart_LA03d > decimal.Zero) {
                node.Add(CriarTag("vPart", item, x => x.vPart_LA03d.FormataDecimalReceita(2), out posicaoCodigo));
            }

            return node;
        }

        private XElement GetICMSUFDest(NotaItem item, out string posicaoCodigo) {
            posicaoCodigo = posicaoCodigo = "Erro.Campo[GetICMSUFDest]";
            // Builds the destination-state sharing group only when all hold: sharing enabled in
            // Config, interstate operation (operacaoNFe 2), an outgoing note, final consumer "1",
            // no note-level SUFRAMA value, and a positive destination base on the item. Failing
            // any one returns null.
            if (!((_config._EnviarPartilhaICMS) && (operacaoNFe == 2) && (_nota.NfeEntSai == "S") && (_nota.IndFinalB25a == "1") && (_nota.ValorIcmsSuframa == decimal.Zero)) || !(item.PartilhaValorBaseUfDestino > decimal.Zero))
                return null;

            var node = new XElement(_ns + "ICMSUFDest");
            node.Add(CriarTag("vBCUFDest", item, x => x.PartilhaValorBaseUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vBCFCPUFDest", item, x => x.PartilhaBaseFcpUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("pFCPUFDest", item, x => x.PartilhaPercFcpUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("pICMSUFDest", item, x => x.PartilhaAliqInternaUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("pICMSInter", item, x => x.PartilhaAliqInterestadual.FormataDecimalReceita(2),out posicaoCodigo));
            
            node.Add(CriarTag("pICMSInterPart", item, x => x.PartilhaPercUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vFCPUFDest", item, x => x.PartilhaValorFcpUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vICMSUFDest", item, x => x.PartilhaValorUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vICMSUFRemet", item, x => x.PartilhaValorUfOrigem.FormataDecimalReceita(2), out posicaoCodigo));
            return node;
        }

        /// <summary>
        /// Writes the note-level totals, with 2 decimals for each value taken from the note.
        /// </summary>
        private XElement GetTotalizadores(out string posicaoCodigo) {
            posicaoCodigo = posicaoCodigo = "Erro.Campo[GetTotalizadores]";
            // partilha repeats the note-level half of the GetICMSUFDest test; the item-level base
            // test is not part of it.
            var partilha = (_config._EnviarPartilhaICMS) && (operacaoNFe == 2) && (_nota.NfeEntSai == "S") && (_nota.IndFinalB25a == "1") && (_nota.ValorIcmsSuframa == decimal.Zero);
            
            var node = new XElement(_ns + "total");
            node.Add(CriarTag("vBC", _nota, x => x.ValorBaseIcms.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vICMS", _nota, x => x.ValorIcms.FormataDecimalReceita(2), out posicaoCodigo));
            // vICMSDeson adds the SUFRAMA value to the desonerated total. Example: 15.00 and 5.00
            // give 20.00.
            node.Add(CriarTag("vICMSDeson", _nota, x => (_nota.ValorIcmsSuframa + _nota.TotalIcmsDesonerado).FormataDecimalReceita(2), out posicaoCodigo));

            node.Add(CriarTag("vFCP", _nota, x => x.TotalIcmsPartilhaFCP.FormataDecimalReceita(2), out posicaoCodigo));
            // The three sharing totals are added only when partilha holds and the destination
            // total is positive; otherwise vFCP is followed directly by vBCST.
            if (partilha && (_nota.TotalIcmsPartilhaUfDestino > decimal.Zero)) {
                node.Add(CriarTag("vFCPUFDest", _nota, x => x.TotalIcmsPartilhaFCPUfDestino.FormataDecimalReceita(2), out posicaoCodigo));
                node.Add(CriarTag("vICMSUFDest", _nota, x => x.TotalIcmsPartilhaUfDestino.FormataDecimalReceita(2),out posicaoCodigo));
                node.Add(CriarTag("vICMSUFRemet", _nota, x => x.TotalIcmsPartilhaUfOrigem.FormataDecimalReceita(2),out posicaoCodigo));
            }

            node.Add(CriarTag("vBCST", _nota, x => x.ValorBaseIcmssub.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vST", _nota, x => x.ValorIcmssub.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vFCPST", _nota, x => x.TotalIcmsPartilhaFCPSt.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vFCPSTRet", _nota, x => x.TotalIcmsPartilhaFCPStRetido.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vProd", _nota, x => x.ValorProduto.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vFrete", _nota, x => x.ValorFrete.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vSeg", _nota, x => x.ValorSeguro.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vDesc", _nota, x => x.ValorDesconto.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vII", _nota, x => x.ValorIi.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vIPI", _nota, x => x.ValorIpi.FormataDecimalReceita(2), out posicaoCodigo));
            // vIPIDevol is the integer 0, written without going through FormataDecimalReceita.
            node.Add(new XElement(_ns + "vIPIDevol", 0));
            node.Add(CriarTag("vPIS", _nota, x => x.ValorPis.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vCOFINS", _nota, x => x.ValorCofins.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vOutro", _nota, x => x.ValorAcrescimo.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vNF", _nota, x => x.ValorTotalNf.FormataDecimalReceita(2), out posicaoCodigo));
            node.Add(CriarTag("vTotTrib", _nota, x => x.VTotTribW16a.FormataDecimalReceita(2), out posicaoCodigo));

            return node;
        }

        /// <summary>
        /// Uses the same export test as GetProd; when it fails the method returns null and no
        /// exporta group is written. xLocDespacho is passed to CriarTag whatever its value.
        /// </summary>
        private XElement GetDadosEmbarque(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetDadosEmbarque]";
            var enviarCodigoTemporario = _nota.NfeEntSai == "S" && _nota.DestUfSigla == "EX" && !string.IsNullOrEmpty(_nota.EmbarqueUf) && !string.IsNullOrEmpty(_nota.EmbarqueLocal);
            if (!enviarCodigoTemporario) return null;
            var node = new XElement(_ns + "exporta");
            node.Add(CriarTag("UFSaidaPais", _nota, x => x.EmbarqueUf.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            node.Add(CriarTag("xLocExporta", _nota, x => x.EmbarqueLocal.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            node.Add(CriarTag("xLocDespacho", _nota, x => x.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            return node;
        }

        private XElement GetCobranca(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetCobranca]";
            // A null or empty parcel list returns null, so cobr is left out.
            if ((_nota.Parcelas == null) || (!(_nota.Parcelas.Count > 0)))
                return null;
            var nodeCob = new XElement(_ns + "cobr");
            var nodeFat = new XElement(_ns + "fat");
            // fat carries the note number and the note total as both original and net value, with
            // vDesc fixed at zero.
            nodeFat.Add(CriarTag("nFat", _nota, x => x.NfeNumero.RemoverCaracteresEspeciaisXml(), out posicaoCodigo));
            nodeFat.Add(CriarTag("vOrig", _nota, x => x.ValorTotalNf.FormataDecimalReceita(2), out posicaoCodigo));
            // The double 0.00 is stored by LINQ to XML in its XmlConvert form, "0".
            nodeFat.Add(new XElement(_ns + "vDesc", 0.00));
            nodeFat.Add(CriarTag("vLiq", _nota, x => x.ValorTotalNf.FormataDecimalReceita(2), out posicaoCodigo));
            nodeCob.Add(nodeFat);
            foreach (var parcela in _nota.Parcelas) {
                var node = new XElement(_ns + "dup");

                // nDup pads the parcel number to at least three digits: parcel 2 becomes "002",
                // while 1000 stays "1000".
                node.Add(CriarTag("nDup", parcela, x => $"{x.Parcela:000}", out posicaoCodigo));
                node.Add(CriarTag("dVenc", parcela, x => $"{x.Vencimento:yyyy-MM-dd}", out posicaoCodigo));
                node.Add(CriarTag("vDup", parcela, x => x.Valor.FormataDecimalReceita(2), out posicaoCodigo));
                nodeCob.Add(node);
            }

            return nodeCob;
        }

        /// <summary>
        /// Writes a single placeholder detPag when the finalidade is 3 or 4, when there are no
        /// parcels, or when any parcel already uses "90". Otherwise each parcel gets its own detPag
        /// with its code, value and a card group.
        /// </summary>
        private XElement GetPagamento(out string posicaoCodigo) {
            posicaoCodigo = "Erro.Campo[GetPagamento]";
            bool consumidorFinal = _nota.NfeFinalidade == 3 || _nota.NfeFinalidade == 4;
            var pag = new XElement(_ns + "pag");

            XElement detPag;
            string fPag;
            // The detPag elements built in both branches are added to pag.
            if (consumidorFinal || !_nota.Parcelas.Any() || _nota.Parcelas.Any(x => x.NFCE_YA02_tPag == "90")) {
                // Example: parcels with codes "01" and "90" fall into this branch, so one detPag
                // with tPag "90" and vPag 0 is written and the parcel values are not used.
                fPag = "90";
                detPag = new XElement(_ns + "detPag");
                detPag.Add(CriarTag("indPag", _nota, x => x.NfeFormaPagamento, out posicaoCodigo));
                detPag.Add(new XElement(_ns + "tPag", fPag));
                // vPag is the double 0.00, which LINQ to XML writes as "0".
                detPag.Add(new XElement(_ns + "vPag", 0.00));
                pag.Add(detPag);
            } else {
                // Parcels are written in list order, one detPag each, all with the same indPag
                // from the note.
                foreach (var ip in _nota.Parcelas) {
                    fPag = ip.NFCE_YA02_tPag;
                    detPag = new XElement(_ns + "detPag");
                    detPag.Add(CriarTag("indPag", _nota, x => x.NfeFormaPagamento, out posicaoCodigo));
                    detPag.Add(new XElement(_ns + "tPag", fPag));
                    detPag.Add(CriarTag("vPag", ip, x => x.Valor.FormataDecimalReceita(2), out posicaoCodigo));
                    // Every parcel's detPag gets a card group with tpIntegra 2, whatever its
                    // payment code.
                    XElement card = new XElement(_ns + "card");
                    card.Add(new XElement(_ns + "tpIntegra", "2"));
                    detPag.Add(card);
                    // xPag, the payment description, is written only for code "99".
                    if (ip.NFCE_YA02_tPag == "99") detPag.Add(CriarTag("xPag", ip, x => x.DescricaoCondicaoPagamento, out posicaoCodigo));
                    // When the note has change, vTroco is repeated in each parcel's detPag, not
                    // written once for the group.
                    if (_nota.ValorTroco > decimal.Zero) detPag.Add(CriarTag("vTroco", _nota, x => x.ValorTroco.FormataDecimalReceita(2), out posicaoCodigo));
                    pag.Add(detPag);
                }
            }

            return pag;
        }

        /// <summary>
        /// infRespTec is always returned; its four children are added only when
        /// Config.EnviarResponsavelTecnico is true, and otherwise the element stays empty.
        /// </summary>
        private XElement GetInfRespTec(out string posicaoCodigo) {
            posicaoCodigo = posicaoCodigo = "Erro.Campo[GetInfRespTec]";
            var resptec = new XElement(_ns + "infRespTec");
            if (_config.EnviarResponsavelTecnico) {
                resptec.Add(CriarTag("CNPJ", _responsavelTecnico, x => x.Cnpj, out posicaoCodigo));
                resptec.Add(CriarTag("xContato", _responsavelTecnico, x => x.Contato, out posicaoCodigo));
                resptec.Add(CriarTag("email", _responsavelTecnico, x => x.Email, out posicaoCodigo));
                resptec.Add(CriarTag("fone", _responsavelTecnico, x => x.Fone, out posicaoCodigo));
            }

            return resptec;
        }

        #endregion
    }
}
