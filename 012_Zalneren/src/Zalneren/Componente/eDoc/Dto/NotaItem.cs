/*
 * Holds one note line as plain auto-properties with no logic: product identity and descriptions,
 * quantity and prices, per-tax codes, rates, bases and values, import and fuel data, tax-sharing
 * amounts and order references. NtaHandle is an int shared by name with NotaParcela,
 * NotaReferenciada and NotaTransporte, so rows of each kind can be matched on the same value.
 * Nothing here checks that the amounts agree with each other.
 */
using System;

namespace Zalneren.Componente.eDoc.Dto
{
    public class NotaItem
    {
        /// <summary>
        /// The constructor does nothing, so each property starts at its type default: null strings,
        /// zero numbers and DateTime.MinValue dates.
        /// </summary>
        public NotaItem()
        {

        }

        public int NtaHandle { get; set; }

        /// <summary>
        /// Handle and NtaHandle are separate ints; no link between them is enforced here.
        /// </summary>
        public int Handle { get; set; }
        public string Codigo { get; set; }
        public string Barra { get; set; }
        public string Cfop { get; set; }
        public string InscricaoSubst { get; set; }
        public int Seq { get; set; }
        /// <summary>
        /// The six numbered long-description slots and DescLonga further down are independent;
        /// nothing here joins or splits them.
        /// </summary>
        public string DescLonga1 { get; set; }
        public string DescLonga2 { get; set; }
        public string DescLonga3 { get; set; }
        public string DescLonga4 { get; set; }
        public string DescLonga5 { get; set; }
        public string DescLonga6 { get; set; }
        public string IteDescricao { get; set; }
        public string Ncm { get; set; }
        /// <summary>
        /// Total is not derived from Quantidade and Valor here; whatever sets it decides its value,
        /// so 2 × 10.00 does not make it 20.00.
        /// </summary>
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string IteUnid { get; set; }
        public string IteUnidExportacao { get; set; }
        /// <summary>
        /// Each tax group follows one pattern: a string code (IteTrib, IpiTrib, PisTrib,
        /// CofinsTrib) plus decimal rate, base and value setters that are not tied together.
        /// </summary>
        public string IteTrib { get; set; }
        public string IteTribSn { get; set; }
        public decimal IcmsReducao { get; set; }
        public decimal IcmsBase { get; set; }
        public decimal IcmsAliq { get; set; }
        public decimal IcmsValor { get; set; }
        public decimal IcmsRetido { get; set; }
        public decimal IcmsBaseSubst { get; set; }
        public decimal SubstIcmsAliq { get; set; }
        public decimal AliqCredIcmsSn { get; set; }
        public decimal VlrCredIcmsSn { get; set; }
        public decimal IcmsSubstLucro { get; set; }
        public decimal IcmsSuframa { get; set; }
        public string IpiTrib { get; set; }
        public decimal IpiAliq { get; set; }
        public decimal IpiBase { get; set; }
        public decimal IpiValor { get; set; }
        public string PisTrib { get; set; }
        public decimal PisAliq { get; set; }
        public decimal PisBase { get; set; }
        public decimal PisValor { get; set; }
        public string CofinsTrib { get; set; }
        public decimal CofinsAliq { get; set; }
        public decimal CofinsBase { get; set; }
        public decimal CofinsValor { get; set; }
        public decimal Desconto { get; set; }
        public decimal Frete { get; set; }
        public decimal Seguro { get; set; }
        public string IteComplemento { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Validade is a non-nullable DateTime, so an unset date reads as DateTime.MinValue rather
        /// than null; the same holds for DdiI20 and DDesembI23.
        /// </summary>
        public DateTime Validade { get; set; }
        public string MesEdicao { get; set; }
        public int EdiAno { get; set; }
        public string DescLonga { get; set; }
        /// <summary>
        /// TotalizaNota is an int, not a bool, so any integer can be stored in it.
        /// </summary>
        public int TotalizaNota { get; set; }
        public decimal ValorAcrescimo { get; set; }
        /// <summary>
        /// Properties from NdiI19 to ViofP05 mix strings, dates, shorts and decimals with no
        /// validation; TpViaTranspI23a, as a short, accepts anything from -32768 to 32767.
        /// </summary>
        public string NdiI19 { get; set; }
        public DateTime DdiI20 { get; set; }
        public string XLocDesembI21 { get; set; }
        public string UfDesembI22 { get; set; }
        public DateTime DDesembI23 { get; set; }
        public short TpViaTranspI23a { get; set; }
        public decimal VafrmmI23b { get; set; }
        public short TpIntermedioI23c { get; set; }
        public string CnpjI23d { get; set; }
        public string UfTerceiroI23e { get; set; }
        public string CExportadorI24 { get; set; }
        public short NAdicaoI26 { get; set; }
        public short NSeqAdicI27 { get; set; }
        public string CFabricanteI28 { get; set; }
        public decimal VDescdiI29 { get; set; }
        public decimal VbcP02 { get; set; }
        public decimal VDespAduP03 { get; set; }
        public decimal ViiP04 { get; set; }
        public decimal ViofP05 { get; set; }
        public string CodigoAnp { get; set; }
        public decimal VTotTribM02 { get; set; }
        public string IcmsSubstModBc { get; set; }
        public int GipHandle { get; set; }
        /// <summary>
        /// The Partilha group keeps bases, percentages and values as separate decimals; none is
        /// computed from the others here.
        /// </summary>
        public decimal PartilhaValorBaseUfDestino { get; set; }
        public decimal PartilhaPercFcpUfDestino { get; set; }
        public decimal PartilhaAliqInternaUfDestino { get; set; }
        public decimal PartilhaAliqInterestadual { get; set; }
        public decimal PartilhaPercUfDestino { get; set; }
        public decimal PartilhaValorFcpUfDestino { get; set; }
        public decimal PartilhaValorUfDestino { get; set; }
        public decimal PartilhaValorUfOrigem { get; set; }
        public decimal PartilhaBaseFcpUfDestino { get; set; }
        public decimal PartilhaBaseFcp { get; set; }
        public decimal PartilhaPercFcp { get; set; }
        public decimal PartilhaValorFcp { get; set; }
        public decimal PartilhaBaseFcpSt { get; set; }
        public decimal PartilhaPercFcpSt { get; set; }
        public decimal PartilhaValorFcpSt { get; set; }
        public decimal PartilhaBaseFcpStRetido { get; set; }
        public decimal PartilhaPercFcpStRetido { get; set; }
        public decimal PartilhaValorFcpStRetido { get; set; }
        public string CodigoCest { get; set; }
        /// <summary>
        /// Like every decimal here, FatorUnidadeExportacao reads 0 when it has not been set.
        /// </summary>
        public decimal FatorUnidadeExportacao { get; set; }
        public int LteHandle { get; set; }
        public string IndicadorEscalaRelevante { get; set; }
        public string FornecedorCnpj { get; set; }
        public string CodigoGtin { get; set; }
        public string CodigoGtinTributavel { get; set; }
        /// <summary>
        /// pGLP_LA03a to vPart_LA03d are plain decimals that default to 0.
        /// </summary>
        public decimal pGLP_LA03a { get; set; }
        public decimal pGNn_LA03b { get; set; }
        public decimal pGNI_LA03c { get; set; }
        public decimal vPart_LA03d { get; set; }
        public string cBenef_I05f { get; set; }
        public decimal vICMSSubstituto { get; set; }
        public decimal IcmsSubstAliqND { get; set; }
        public decimal IcmsSubstBaseND { get; set; }
        public decimal IcmsSubstPerMvaND { get; set; }
        public decimal IcmsSubstRetidoND { get; set; }
        /// <summary>
        /// motDesICMS is an int while its companion vICMSDeson is a decimal.
        /// </summary>
        public int motDesICMS { get; set; }
        public decimal vICMSDeson { get; set; }
        public decimal icms_perc_diferido { get; set; }
        public decimal icms_valor_diferido { get; set; }
        /// <summary>
        /// The two _b2b properties are strings, so leading zeros and non-digit characters are kept
        /// as given.
        /// </summary>
        public string _b2b_NrPedido { get; set; }
        public string _b2b_NrItemPedido { get; set; }
    }
}
