/*
 * Implements ICFe on top of one GeraXMLSAT instance. For a sale, it first builds a payment text
 * and an additional-information text. It then maps each item through GerarArqVendaSat and passes
 * each result to F_GeraVendaSat, and finally hands the last returned object to F_GeraXMLVendaSAT.
 * Sale and cancellation replies are both judged by Funcoes.ValidarRetornoVendaSat. On success, the
 * XML content is fetched from the reply and stored as UTF-8 bytes in RetornoSat.Object.
 */
using ECFSatCFe.XMLSatCFe;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zalneren.EDoc.CFE.MaxFacil
{
    public class CFe : ICFe
    {
        #region Private Properties

        /// <summary>
        /// This is created once in the constructor and shared by every public method of this
        /// instance.
        /// </summary>
        private GeraXMLSAT xmlSat;

        /// <summary>
        /// PIS codes in this list, and empty codes, send the value only to sCSTPISNT, with no rate
        /// or base; for example, "06" ends up in sCSTPISNT.
        /// </summary>
        private List<string> listaPisNaoTributavel = new List<string>() { "04", "06", "07", "08", "09" };

        /// <summary>
        /// This list has the same codes as the PIS list but is kept apart, so the COFINS routing
        /// follows it independently.
        /// </summary>
        private List<string> listaCofinsNaoTributavel = new List<string>() { "04", "06", "07", "08", "09" };
        #endregion

        #region Constructor

        public CFe()
        {
            xmlSat = new GeraXMLSAT();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies one item plus note-level totals, recipient, payment and additional-information
        /// text into an ArqVendaSat, then routes the PIS and COFINS codes into exactly one family
        /// of CST fields each.
        /// </summary>
        private ArqVendaSat GerarArqVendaSat(v_NFe_Nota vNFe, v_NFe_ItemNota item, int totalItensVenda, string arqFormas, string infoAdic)
        {
            // ICMS comes from IteTrib when it is filled and from IteTribSn otherwise. The first
            // character gives the origin, and the rest goes to both sCSTICMS and sCSOSN; for
            // example, "0102" gives origin "0" and code "102". This requires IteTrib to be
            // non-empty or IteTribSn to be at least one character long, or Substring throws.
            ArqVendaSat vendaSat = new ArqVendaSat
            {
                iQuantItensVenda = totalItensVenda,
                sCodProduto = item.Codigo,
                sEAN = !string.IsNullOrEmpty(item.CodigoGtin) ? item.CodigoGtin : "",
                sProduto = item.IteDescricao,
                sNCM = item.Ncm,
                sCFOP = string.IsNullOrEmpty(item.Cfop) ? "" : item.Cfop,
                sUnComercial = item.IteUnid,
                sQtdComercial = string.Format("{0:N4}", item.Quantidade),
                sValUnitComercial = string.Format("{0:N2}", item.Valor),
                sIndRegraCalc = "A",
                dValDescontoItem = string.Format("{0:N2}", item.Desconto),
                sCodCest = string.IsNullOrEmpty(item.CodigoCest) ? "" : item.CodigoCest,
                sCodANP = string.IsNullOrEmpty(item.CodigoAnp) ? "" : item.CodigoAnp,
                vlItem12741 = string.Format("{0:N2}", item.VTotTribM02),
                sCSTICMS = string.IsNullOrEmpty(item.IteTrib) ? item.IteTribSn.Substring(1) : item.IteTrib.Substring(1),
                sCSOSN = string.IsNullOrEmpty(item.IteTrib) ? item.IteTribSn.Substring(1) : item.IteTrib.Substring(1),
                sOrigICMS = string.IsNullOrEmpty(item.IteTrib) ? item.IteTribSn.Substring(0, 1) : item.IteTrib.Substring(0, 1),
                sTotalItens = string.Format("{0:N2}", vNFe.ValorTotalNf),
                sValTDesconto = string.Format("{0:N2}", vNFe.ValorDesconto),
                sValAcrescimo = string.Format("{0:N2}", vNFe.ValorAcrescimo),
                sCNPJCPFDesti = vNFe.DestCnpjcpf,
                sNomeDest = vNFe.DestRazaoSocial,
                sFormasPgto = arqFormas,
                sInfAdic = infoAdic
            };

            // If PisTrib is null, sCSTPISNT becomes null instead of keeping the constructor's
            // empty string.
            if (string.IsNullOrEmpty(item.PisTrib) || listaPisNaoTributavel.Any(a => a == item.PisTrib))
            {
                vendaSat.sCSTPISNT = item.PisTrib;
            }
            else
            {
                // A filled IteTribSn (simplified regime) sends the code to the SN field, and an
                // empty one sends it to the plain field.
                if (!string.IsNullOrEmpty(item.IteTribSn))
                {
                    vendaSat.sCSTPISSN = string.IsNullOrEmpty(item.PisTrib) ? "" : item.PisTrib;
                    vendaSat.sCSTPIS = string.Empty;
                }
                else
                {
                    vendaSat.sCSTPISSN = string.Empty;
                    vendaSat.sCSTPIS = string.IsNullOrEmpty(item.PisTrib) ? "" : item.PisTrib;
                }

                // Any code other than "99" puts the rate and base in the plain PIS fields, even
                // when the code itself went to sCSTPISSN. For example, PisTrib "01" with an empty
                // IteTribSn gives sCSTPIS "01" together with sPercentualPIS and
                // sValBaseCalculoPIS.
                if (item.PisTrib != "99")
                {
                    vendaSat.sPercentualPIS = string.Format("{0:N2}", item.PisAliq);
                    vendaSat.sValBaseCalculoPIS = string.Format("{0:N2}", item.PisBase);
                }
                else
                {
                    // These lines must run after the SN/plain choice above, because they undo it:
                    // for "99", only the Outr fields carry the code, rate and base.
                    vendaSat.sCSTPISSN = string.Empty;
                    vendaSat.sCSTPIS = string.Empty;
                    vendaSat.sCSTPISOutr = string.IsNullOrEmpty(item.PisTrib) ? "" : item.PisTrib;
                    vendaSat.spPISOutr = string.Format("{0:N2}", item.PisAliq);
                    vendaSat.svBCPISOutr = string.Format("{0:N2}", item.PisBase);
                }
            }

            // COFINS follows the same three-way routing as PIS (NT, SN/plain, Outr for "99"),
            // using its own list and fields.
            if (string.IsNullOrEmpty(item.CofinsTrib) || listaCofinsNaoTributavel.Any(a => a == item.CofinsTrib))
            {
                vendaSat.sCSTCOFINSNT = item.CofinsTrib;
            }
            else
            {
                if (!string.IsNullOrEmpty(item.IteTribSn))
                {
                    vendaSat.sCSTCOFINSSN = string.IsNullOrEmpty(item.CofinsTrib) ? "" : item.CofinsTrib;
                    vendaSat.sCSTCOFINS = string.Empty;
                }
                else
                {
                    vendaSat.sCSTCOFINSSN = string.Empty;
                    vendaSat.sCSTCOFINS = string.IsNullOrEmpty(item.CofinsTrib) ? "" : item.CofinsTrib;
                }

                if (item.CofinsTrib != "99")
                {
                    vendaSat.sPercentualCOFINS = string.Format("{0:N2}", item.CofinsAliq);
                    vendaSat.sValBaseCalculoCOFINS = string.Format("{0:N2}", item.CofinsBase);
                }
                else
                {
                    vendaSat.sCSTCOFINSSN = string.Empty;
                    vendaSat.sCSTCOFINS = string.Empty;
                    vendaSat.sCSTCOFINSOutr = string.IsNullOrEmpty(item.CofinsTrib) ? "" : item.CofinsTrib;
                    vendaSat.spCOFINSOutr = string.Format("{0:N2}", item.CofinsAliq);
                    vendaSat.svBCCOFINSOutr = string.Format("{0:N2}", item.CofinsBase);
                }
            }

            return vendaSat;

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the status text from GeraXMLSAT unchanged.
        /// </summary>
        public string ConsutarStatusOperacional()
        {
            var response = xmlSat.F_ConsutaStatusOperacional();

            return response;
        }

        public RetornoSat GerarXmlVenda(
            string cnpjCpf,
            string nomeCliente,
            v_NFe_Nota vNFe,
            List<v_NFe_ItemNota> vNFeItens,
            List<v_NFCe_Parcela> vNFeParcelas,
            List<v_NFe_InfAdicionais> vNFeInfAdicionais)
        {
            // This starts as an empty string, so when vNFeItens is empty, F_GeraXMLVendaSAT
            // receives that empty string.
            var arqFormas = string.Empty;
            // Despite its name, this collects the additional-information texts and is passed as
            // infoAdic.
            var formasPgto = string.Empty;
            object arqVenda = string.Empty;

            #region Formas Pagamento

            foreach (v_NFCe_Parcela parcela in vNFeParcelas)
            {
                // Each entry is code, " - ", description, then the value right-aligned in 11
                // characters with two decimals, followed by "|". For example, "01", "Dinheiro" and
                // 50 give "01 - Dinheiro      50.00|", and the last entry also ends with "|".
                arqFormas += string.Format("{0} - {1}{2,11:N2}|", parcela.NFCE_YA02_tPag, parcela.Descricao, parcela.Valor);
            }

            #endregion

            #region Informações Adicionais

            foreach (v_NFe_InfAdicionais item in vNFeInfAdicionais)
            {
                // Each text is prefixed with a space, so a non-empty result always starts with a
                // space.
                formasPgto += string.Format(" {0}", item.IcmsTriTexto);
            }

            #endregion

            #region Itens

            foreach (var item in vNFeItens)
            {
                // Count() runs again on each pass but yields the same total for every item.
                var arqVendaSat = GerarArqVendaSat(vNFe, item, vNFeItens.Count(), arqFormas, formasPgto);

                // The arguments are positional and must follow F_GeraVendaSat's parameter order;
                // most of them are strings, so swapping two of them still compiles.
                arqVenda = xmlSat.F_GeraVendaSat(
                    arqVendaSat.iQuantItensVenda,
                    arqVendaSat.sCodProduto,
                    arqVendaSat.sEAN,
                    arqVendaSat.sProduto,
                    arqVendaSat.sNCM,
                    arqVendaSat.sCFOP,
                    arqVendaSat.sUnComercial,
                    arqVendaSat.sQtdComercial,
                    arqVendaSat.sValUnitComercial,
                    arqVendaSat.sIndRegraCalc,
                    arqVendaSat.dValDescontoItem,
                    arqVendaSat.sCodCest,
                    arqVendaSat.sCodANP,
                    arqVendaSat.vlItem12741,
                    arqVendaSat.sCSTICMS,
                    arqVendaSat.sCSOSN,
                    arqVendaSat.sOrigICMS,
                    arqVendaSat.spICMS,
                    arqVendaSat.sCSTPIS,
                    arqVendaSat.sValBaseCalculoPIS,
                    arqVendaSat.sPercentualPIS,
                    arqVendaSat.sCSTPISSN,
                    arqVendaSat.sCSTPISNT,
                    arqVendaSat.sValBaseCalculoPISST,
                    arqVendaSat.sPercentualPISST,
                    arqVendaSat.sCSTPISOutr,
                    arqVendaSat.svBCPISOutr,
                    arqVendaSat.spPISOutr,
                    arqVendaSat.sCSTCOFINS,
                    arqVendaSat.sValBaseCalculoCOFINS,
                    arqVendaSat.sPercentualCOFINS,
                    arqVendaSat.sCSTCOFINSSN,
                    arqVendaSat.sCSTCOFINSNT,
                    arqVendaSat.sValBaseCalculoCOFINSST,
                    arqVendaSat.sPercentualCOFINSST,
                    arqVendaSat.sCSTCOFINSOutr,
                    arqVendaSat.svBCCOFINSOutr,
                    arqVendaSat.spCOFINSOutr,
                    arqVendaSat.sTotalItens,
                    arqVendaSat.sValTDesconto,
                    arqVendaSat.sValAcrescimo,
                    arqVendaSat.sFormasPgto,
                    arqVendaSat.sInfAdic,
                    arqVendaSat.sCNPJCPFDesti,
                    arqVendaSat.sNomeDest,
                    arqVendaSat.sTipoImpressao,
                    arqVendaSat.iImprimeCFe);
            }

            #endregion

            // Only the object returned by the last F_GeraVendaSat call is passed here.
            var response = xmlSat.F_GeraXMLVendaSAT(cnpjCpf, nomeCliente, arqVenda);

            var retorno = Funcoes.ValidarRetornoVendaSat(response);

            if (retorno.IsValid)
            {
                // The XML is extracted only on success; on failure, Object stays null and Message
                // holds the raw reply.
                var vendaSatXML = xmlSat.F_RetornaConteudoXmlSAT(response);

                byte[] fileObject = Encoding.UTF8.GetBytes(vendaSatXML);

                retorno.Object = fileObject;
            }

            return retorno;
        }

        /// <summary>
        /// Passes the key and tipo straight to GeraXMLSAT without checking them.
        /// </summary>
        public void ImprimirCFe(string chaveCFe, string tipo)
        {
            xmlSat.F_ReImprimeXML(chaveCFe, tipo);
        }

        public RetornoSat CancelarCFe(string chaveCFe, string cnpjCpf)
        {
            var responseCancelamento = xmlSat.F_GeraXMLCancelamentoSAT(0, chaveCFe, cnpjCpf);

            var retornoCancelamento = Funcoes.ValidarRetornoVendaSat(responseCancelamento);

            if (retornoCancelamento.IsValid)
            {
                // A valid cancel reply is 62 characters long; removing "CFe Cancelado: " (15
                // characters) leaves 47, and "Canc" is prefixed to that before the XML is fetched.
                var xmlCancelamento = string.Format("Canc{0}", responseCancelamento.Replace("CFe Cancelado: ", ""));
                var xmlCancelamentoSat = xmlSat.F_RetornaConteudoXmlSAT(xmlCancelamento);

                byte[] fileObject = Encoding.UTF8.GetBytes(xmlCancelamentoSat);

                retornoCancelamento.Object = fileObject;
            }

            return retornoCancelamento;
        }
        #endregion

    }
}
