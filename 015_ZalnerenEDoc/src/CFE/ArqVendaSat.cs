/*
 * Holds one sale item's values together with the sale-wide totals, payment text, additional
 * information and recipient data, all as text, in the shape that GerarArqVendaSat fills and
 * GerarXmlVenda passes on to F_GeraVendaSat. Every text field starts out non-null, so any field
 * the mapping leaves untouched still reaches the SAT call as an empty string rather than null.
 */
namespace Zalneren.EDoc.CFE
{
    public class ArqVendaSat
    {
        /// <summary>
        /// Sets every string property to empty except sTipoImpressao, which gets "C", and sets
        /// iImprimeCFe to 1; GerarArqVendaSat never overwrites these two, so each item sent carries
        /// exactly these defaults.
        /// </summary>
        public ArqVendaSat()
        {
            iQuantItensVenda = 0;
            sCodProduto = string.Empty;
            sEAN = string.Empty;
            sProduto = string.Empty;
            sNCM = string.Empty;
            sCFOP = string.Empty;
            sUnComercial = string.Empty;
            sQtdComercial = string.Empty;
            sValUnitComercial = string.Empty;
            sIndRegraCalc = string.Empty;
            dValDescontoItem = string.Empty;
            sCodCest = string.Empty;
            sCodANP = string.Empty;
            vlItem12741 = string.Empty;
            sCSTICMS = string.Empty;
            sCSOSN = string.Empty;
            sOrigICMS = string.Empty;
            spICMS = string.Empty;
            sCSTPIS = string.Empty;
            sValBaseCalculoPIS = string.Empty;
            sPercentualPIS = string.Empty;
            sCSTPISSN = string.Empty;
            sCSTPISNT = string.Empty;
            sValBaseCalculoPISST = string.Empty;
            sPercentualPISST = string.Empty;
            sCSTPISOutr = string.Empty;
            svBCPISOutr = string.Empty;
            spPISOutr = string.Empty;
            sCSTCOFINS = string.Empty;
            sValBaseCalculoCOFINS = string.Empty;
            sPercentualCOFINS = string.Empty;
            sCSTCOFINSSN = string.Empty;
            sCSTCOFINSNT = string.Empty;
            sValBaseCalculoCOFINSST = string.Empty;
            sPercentualCOFINSST = string.Empty;
            sCSTCOFINSOutr = string.Empty;
            svBCCOFINSOutr = string.Empty;
            spCOFINSOutr = string.Empty;
            sTotalItens = string.Empty;
            sValTDesconto = string.Empty;
            sValAcrescimo = string.Empty;
            sFormasPgto = string.Empty;
            sInfAdic = "";
            sCNPJCPFDesti = "";
            sNomeDest = "";
            sTipoImpressao = "C";
            iImprimeCFe = 1;
        }

        /// <summary>
        /// GerarArqVendaSat sets this to the number of items in the whole sale, so every per-item
        /// object of one sale holds the same count.
        /// </summary>
        public int iQuantItensVenda { get; set; }

        public string sCodProduto { get; set; }

        public string sEAN { get; set; }

        public string sProduto { get; set; }

        public string sNCM { get; set; }

        public string sCFOP { get; set; }

        public string sUnComercial { get; set; }

        /// <summary>
        /// GerarArqVendaSat fills this with the "N4" format of the current culture, so the decimal
        /// and group separators follow that culture; under en-US, 2.5 becomes "2.5000".
        /// </summary>
        public string sQtdComercial { get; set; }

        public string sValUnitComercial { get; set; }

        public string sIndRegraCalc { get; set; }

        /// <summary>
        /// Despite the "d" prefix this is text, formatted with "N2" like the other money fields.
        /// </summary>
        public string dValDescontoItem { get; set; }

        public string sCodCest { get; set; }

        public string sCodANP { get; set; }

        public string vlItem12741 { get; set; }

        /// <summary>
        /// GerarArqVendaSat puts the same value here and in sCSOSN, namely the tax code without its
        /// first character.
        /// </summary>
        public string sCSTICMS { get; set; }

        public string sCSOSN { get; set; }

        public string sOrigICMS { get; set; }

        /// <summary>
        /// GerarArqVendaSat does not set this one, so it stays empty.
        /// </summary>
        public string spICMS { get; set; }

        public string sCSTPIS { get; set; }

        public string sValBaseCalculoPIS { get; set; }

        public string sPercentualPIS { get; set; }

        public string sCSTPISSN { get; set; }

        public string sCSTPISNT { get; set; }

        /// <summary>
        /// GerarArqVendaSat does not fill either of the PIS ST fields, and it leaves the matching
        /// COFINS ST fields empty in the same way.
        /// </summary>
        public string sValBaseCalculoPISST { get; set; }

        public string sPercentualPISST { get; set; }

        public string sCSTPISOutr { get; set; }

        public string svBCPISOutr { get; set; }

        public string spPISOutr { get; set; }

        public string sCSTCOFINS { get; set; }

        public string sValBaseCalculoCOFINS { get; set; }

        public string sPercentualCOFINS { get; set; }

        public string sCSTCOFINSSN { get; set; }

        public string sCSTCOFINSNT { get; set; }

        public string sValBaseCalculoCOFINSST { get; set; }

        public string sPercentualCOFINSST { get; set; }

        public string sCSTCOFINSOutr { get; set; }

        public string svBCCOFINSOutr { get; set; }

        public string spCOFINSOutr { get; set; }

        /// <summary>
        /// This comes from the note total (ValorTotalNf), not from a sum of the item values, and it
        /// is repeated in each item's object.
        /// </summary>
        public string sTotalItens { get; set; }

        public string sValTDesconto { get; set; }

        public string sValAcrescimo { get; set; }

        /// <summary>
        /// This holds the pipe-terminated payment entries that GerarXmlVenda builds from the
        /// installments.
        /// </summary>
        public string sFormasPgto { get; set; }

        public string sInfAdic { get; set; }

        public string sCNPJCPFDesti { get; set; }

        public string sNomeDest { get; set; }

        public string sTipoImpressao { get; set; }

        public int iImprimeCFe { get; set; }
    }
}
