/*
 * Plain data holders for one fiscal note and the records attached to it. A Nota carries header,
 * party, tax-total and status fields, and owns seven lists: items, installments, additional
 * information, complementary information, transports, referenced notes and addresses. No class
 * here contains logic beyond constructors, so every field starts at its C# default (null for
 * strings and arrays, zero for numbers, DateTime.MinValue for dates) unless a constructor sets it.
 * Each child record carries its own NtaHandle or NotaHandle, and nothing here keeps that value in
 * step with Nota.Handle. ResponsavelTecnico stands alone and no property of Nota refers to it.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Componentes.eDoc.Dto
{

    /// <summary>
    /// Root of the note: scalar fields are grouped by prefix (Nfe*, Emi*, Dest*, Trans*, Valor*,
    /// Tno*), and the repeating parts sit in the seven lists at the end.
    /// </summary>
    public class Nota
    {
        public Nota()
        {
            // Each list is created up front so callers can Add to it and enumerate it without a
            // null check; the setters are public, so a list can still be replaced with null
            // afterwards.
            this.Itens = new List<NotaItem>();
            this.Parcelas = new List<NotaParcela>();
            this.Informacoes = new List<NotaInfAdicional>();
            this.InformacoesComplementares = new List<NotaInfComplementar>();
            this.Transportes = new List<NotaTransporte>();
            this.NotasReferenciadas = new List<NotaReferenciada>();
            this.Enderecos = new List<NotaEndereco>();
        }
        #region Cadastro
        public string AuxProc { get; set; }
        /// <summary>
        /// Stays 0 until assigned, and the children's NtaHandle values are not derived from it
        /// here.
        /// </summary>
        public int Handle { get; set; }
        public int FilHandle { get; set; }
        /// <summary>
        /// Document numbers such as this one are strings throughout, so leading zeros and any
        /// punctuation are kept exactly as given; nothing here validates or masks them.
        /// </summary>
        public string FilialCnpjCpf { get; set; }
        public string FilialNome { get; set; }
        public string CodFiscalDesc { get; set; }
        public string CodFiscalDesc2 { get; set; }
        #endregion

        #region NFe
        public short NfeModelo { get; set; }
        public int NfeFormaPagamento { get; set; }
        public string NumeroPedido { get; set; }
        public string NfeNumero { get; set; }
        public string NfeSerie { get; set; }
        /// <summary>
        /// Date and time of issue, and of exit or entry below, are split across two DateTime fields
        /// each; nothing here combines them, and an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime NfeDataEmissao { get; set; }
        public DateTime NfeHoraEmissao { get; set; }
        public DateTime NfeDataSaidaEntrada { get; set; }
        public DateTime NfeHoraSaidaEntrada { get; set; }
        public string NfeEntSai { get; set; }
        public string NfeMunicipioFatoGerador { get; set; }
        public string NfeModalidadeFrete { get; set; }
        /// <summary>
        /// Stored as ints rather than bools, so any integer is accepted and no range is enforced.
        /// </summary>
        public int NfeIcmsComplementar { get; set; }
        public int NfeNotaReferenciada { get; set; }
        public string NfeObservacao { get; set; }
        public int NfeHandle { get; set; }
        /// <summary>
        /// Holds a status word; RetornoReceita.GetStatus produces words such as AUTORIZADA or
        /// REJEITADA and Constantes lists the same words, but nothing here ties this property to
        /// either.
        /// </summary>
        public string NfeStatus { get; set; }
        /// <summary>
        /// Constantes pairs each mode name with an _Id digit; the string type does not fix which of
        /// the two this field stores.
        /// </summary>
        public string NfeModo { get; set; }
        public string NfeChave { get; set; }
        public string NfeInformacao { get; set; }
        public string NfeEmailenviado { get; set; }
        public string NfeDanfeimpressa { get; set; }
        /// <summary>
        /// Receipt and protocol numbers are strings, as are RetornoReceita.nRec and nProt, so they
        /// can be copied across without conversion.
        /// </summary>
        public string NfeNrrecibo { get; set; }
        public string NfeNrprotenvio { get; set; }
        public string NfeNrprotcancelamento { get; set; }
        public string NfeNrprotinutilizacao { get; set; }
        /// <summary>
        /// Non-nullable, unlike RetornoReceita.dhRecbto, so copying a null reply date into it needs
        /// a fallback value.
        /// </summary>
        public DateTime NfeDtautorizacao { get; set; }
        public string NfeOrigem { get; set; }
        public DateTime NfeCancData { get; set; }

        /// <summary>
        /// The Emi* fields and the Dest* fields below form blocks of the same shape, name for name;
        /// only the Dest block adds DestContribuinte.
        /// </summary>
        public int EmiHandle { get; set; }
        public string EmiCnpjcpf { get; set; }
        public string EmiRazaoSocial { get; set; }
        public string EmiFantasia { get; set; }
        public string EmiEmail { get; set; }
        public string EmiLogradouro { get; set; }
        /// <summary>
        /// An int, so a house number containing letters cannot be held here, whereas
        /// NotaEndereco.Numero is a string; an unset value reads as 0.
        /// </summary>
        public int EmiNumero { get; set; }
        public string EmiBairro { get; set; }
        public string EmiComplemento { get; set; }
        /// <summary>
        /// City, state and country codes are strings in the Emi and Dest blocks but CodigoMunicipio
        /// and CodigoPais are ints in NotaEndereco, so moving values between them needs a parse or
        /// ToString.
        /// </summary>
        public string EmiCidadeIbge { get; set; }
        public string EmiCidadeNome { get; set; }
        public string EmiUfSigla { get; set; }
        public string EmiUfIbge { get; set; }
        public string EmiCep { get; set; }
        public string EmiPaisIbge { get; set; }
        public string EmiPaisNome { get; set; }
        public string EmiFone { get; set; }
        public string EmiIe { get; set; }
        public string EmiInscricaoMunicipal { get; set; }
        public string EmiIeSubstitutoTributario { get; set; }
        public int EmiCrt { get; set; }
        public string EmiCnae { get; set; }
        public string EmiSuframa { get; set; }

        public int DestHandle { get; set; }
        public string DestCnpjcpf { get; set; }
        public string DestRazaoSocial { get; set; }
        public string DestFantasia { get; set; }
        public string DestEmail { get; set; }
        public string DestLogradouro { get; set; }
        public int DestNumero { get; set; }
        public string DestBairro { get; set; }
        public string DestComplemento { get; set; }
        public string DestCidadeIbge { get; set; }
        public string DestCidadeNome { get; set; }
        public string DestUfSigla { get; set; }
        public string DestUfIbge { get; set; }
        public string DestCep { get; set; }
        public string DestPaisIbge { get; set; }
        public string DestPaisNome { get; set; }
        public string DestFone { get; set; }
        public string DestIe { get; set; }
        public string DestInscricaoMunicipal { get; set; }
        public string DestIeSubstitutoTributario { get; set; }
        public int DestCrt { get; set; }
        public string DestCnae { get; set; }
        public string DestSuframa { get; set; }
        /// <summary>
        /// A byte, so only values 0 to 255 fit.
        /// </summary>
        public byte DestContribuinte { get; set; }

        /// <summary>
        /// Only these two carrier fields live on the note itself; NotaTransporte repeats
        /// TransCnpjcpf and TransEmail alongside the remaining carrier, plate, Vol* and trailer
        /// fields, and nothing here keeps the two copies equal.
        /// </summary>
        public string TransCnpjcpf { get; set; }
        public string TransEmail { get; set; }

        /// <summary>
        /// Note-level totals are stored on their own; nothing sums the item values into them, so
        /// they can disagree with Itens if only one side is updated.
        /// </summary>
        public decimal ValorDesconto { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorTotalNf { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorIcmsOutro { get; set; }
        public decimal ValorIcms { get; set; }
        public decimal ValorBaseIcms { get; set; }
        public decimal ValorIcmssub { get; set; }
        public decimal ValorBaseIcmssub { get; set; }
        public decimal ValorProduto { get; set; }
        public decimal ValorPis { get; set; }
        /// <summary>
        /// Shares its name with NotaItem.vIPIDevol; the note value and the item values are set
        /// independently.
        /// </summary>
        public decimal vIPIDevol { get; set; }
        public decimal ValorCofins { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorIcmsSuframa { get; set; }
        
        public string EmbarqueUf { get; set; }
        public string EmbarqueLocal { get; set; }
        public string EmbarqueLocalDespacho { get; set; }
        public string ProdutorRural { get; set; }
        public string CondicaoPagamento { get; set; }
        public decimal ValorIi { get; set; }
        /// <summary>
        /// Note-level counterpart by name of NotaItem.VTotTribM02, kept separately like the other
        /// totals.
        /// </summary>
        public decimal VTotTribW16a { get; set; }
        public int TnoHandle { get; set; }
        /// <summary>
        /// A short, and nothing here compares Itens.Count against it.
        /// </summary>
        public short TnoItensMax { get; set; }
        public byte TnoTransporte { get; set; }
        /// <summary>
        /// Strings, while the indPres values in Constantes are shorts, so comparing against them
        /// needs a conversion.
        /// </summary>
        public string IndFinalB25a { get; set; }
        public string IndPresB25b { get; set; }
        public int NfeFinalidade { get; set; }
        public decimal ValorTroco { get; set; }
        /// <summary>
        /// These Partilha totals have per-item counterparts in NotaItem's Partilha* fields but are
        /// not derived from them here.
        /// </summary>
        public decimal TotalIcmsPartilhaUfDestino { get; set; } //NT2015-09
        public decimal TotalIcmsPartilhaUfOrigem { get; set; } //NT2015-09
        public decimal TotalIcmsPartilhaFCPUfDestino { get; set; }
        public decimal TotalIcmsPartilhaFCP { get; set; }
        public decimal TotalIcmsPartilhaFCPSt { get; set; }
        public decimal TotalIcmsPartilhaFCPStRetido { get; set; }
        public decimal TotalIcmsDesonerado { get; set; } //NT2016/002
        public int HandleIntegracaoFoods { get; set; }

        public string CnpjIntermediador { get; set; } //NT2020/006

        public string CodigoIntermediador { get; set; } //NT2020/006

        #endregion

        #region NFCE

        public string GatewayDocEletronico { get; set; }

        #endregion
        #region Receita
        /// <summary>
        /// Null until set; byte[] is a reference type, so assigning it shares the caller's array
        /// rather than copying its contents.
        /// </summary>
        public byte[] Arquivo { get; set; }
        #endregion

        #region NT2022.001

        /// <summary>
        /// Also present on each NotaItem; the note value is not computed from the item values.
        /// </summary>
        public decimal vICMSMono { get; set; }

        #endregion NT2022.001

        /// <summary>
        /// Ordered lists with no key: duplicates are allowed, and order is whatever the filler
        /// used.
        /// </summary>
        public List<NotaItem> Itens { get; set; }
        public List<NotaParcela> Parcelas { get; set; }
        public List<NotaInfAdicional> Informacoes { get; set; }
        public List<NotaInfComplementar> InformacoesComplementares { get; set; }
        public List<NotaTransporte> Transportes { get; set; }
        public List<NotaReferenciada> NotasReferenciadas { get; set; }
        public List<NotaEndereco> Enderecos { get; set; }
    }


    #region Endereco
    /// <summary>
    /// Address record linked to a note by NotaHandle; its empty constructor leaves every field at
    /// its default.
    /// </summary>
    public class NotaEndereco
    {
        public NotaEndereco()
        {
        }

        public int Handle { get; set; }
        /// <summary>
        /// Named NotaHandle, while every other child class in this file uses NtaHandle for the same
        /// role.
        /// </summary>
        public int NotaHandle { get; set; }
        public int PessoasComplementoHandle { get; set; }
        /// <summary>
        /// Free text; nothing restricts which Tipo values appear or how many addresses of one Tipo
        /// a note holds.
        /// </summary>
        public string Tipo { get; set; }
        public string CnpjCpf { get; set; }
        public string Nome { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        public string NomeMunicipio { get; set; }
        public string SiglaEstado { get; set; }
        public string Cep { get; set; }
        public int CodigoPais { get; set; }
        public string NomePais { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string IE { get; set; }
    }
    #endregion

    #region Informacoes Adicionais
    /// <summary>
    /// One additional-information entry per element of Nota.Informacoes.
    /// </summary>
    public class NotaInfAdicional
    {
        public NotaInfAdicional()
        {
        }

        /// <summary>
        /// Int32 and String are the same types as int and string elsewhere in this file.
        /// </summary>
        public Int32 NtaHandle { get; set; }
        public String IcmsTriTexto { get; set; }
    }
    #endregion

    #region Informacoes Complementares
    /// <summary>
    /// One complementary-information entry per element of Nota.InformacoesComplementares.
    /// </summary>
    public class NotaInfComplementar
    {
        public NotaInfComplementar()
        {
        }

        public Int32 NtaHandle { get; set; }
        /// <summary>
        /// A fixed set of text slots rather than a list, so more observations than slots need
        /// another entry in InformacoesComplementares.
        /// </summary>
        public String Obs1 { get; set; }
        public String Obs2 { get; set; }
        public String Obs3 { get; set; }
        public String Obs4 { get; set; }
        public String ObsFoods { get; set; }
    }
    #endregion

    #region Item
    /// <summary>
    /// One line of the note; every field except the three set in the constructor starts at its C#
    /// default.
    /// </summary>
    public class NotaItem
    {
        public NotaItem()
        {
            // Unlike every other string on the item, these three start with values, so code
            // reading them sees non-null text even when nothing else has set them.
            this.CnpjProd = "00000000000000";
            this.cSelo = "N";
            this.qSelo = "0";
        }

        /// <summary>
        /// NtaHandle names the parent note and Handle the item itself; neither is filled here.
        /// </summary>
        public int NtaHandle { get; set; }
        public int Handle { get; set; }
        public string Codigo { get; set; }
        public string Barra { get; set; }
        public string Cfop { get; set; }
        public string InscricaoSubst { get; set; }
        /// <summary>
        /// Nothing orders Itens by Seq or checks it for gaps or duplicates.
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// Six numbered description slots plus a separate DescLonga further down; nothing here
        /// joins or splits them.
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
        /// Total is stored, not computed: Quantidade 3 at Valor 2.50 gives Total 7.50 only if
        /// whatever fills the item sets it so.
        /// </summary>
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        public string IteUnid { get; set; }
        public string IteUnidExportacao { get; set; }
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
        /// <summary>
        /// Item-level discount, freight and insurance, separate from the note's ValorDesconto,
        /// ValorFrete and ValorSeguro.
        /// </summary>
        public decimal Desconto { get; set; }
        public decimal Frete { get; set; }
        public decimal Seguro { get; set; }
        public string IteComplemento { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Non-nullable, so an item without a lot expiry reads as DateTime.MinValue.
        /// </summary>
        public DateTime Validade { get; set; }
        public string MesEdicao { get; set; }
        public int EdiAno { get; set; }
        public string DescLonga { get; set; }
        public int TotalizaNota { get; set; }
        public decimal ValorAcrescimo { get; set; }
        /// <summary>
        /// The fields ending in I19 to I29 and P02 to P05 keep their suffixes as written; their
        /// dates are non-nullable DateTime and their counters short.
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
        /// Only stored; nothing converts between IteUnid and IteUnidExportacao here, and an unset
        /// factor of 0 turns any product with it into 0.
        /// </summary>
        public decimal FatorUnidadeExportacao { get; set; }
        public int LteHandle { get; set; }
        public string IndicadorEscalaRelevante { get; set; }
        public string FornecedorCnpj { get; set; }
        public string CodigoGtin { get; set; }
        public string CodigoGtinTributavel { get; set; }
        /// <summary>
        /// These decimals are stored as given; nothing here checks that they sum to any limit.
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
        public int motDesICMS { get; set; }
        public decimal vICMSDeson { get; set; }
        public decimal icms_perc_diferido { get; set; }
        public decimal icms_valor_diferido { get; set; }
        /// <summary>
        /// Fields with the leading _b2b_ prefix are plain strings like the rest.
        /// </summary>
        public string _b2b_NrPedido { get; set; }
        public string _b2b_NrItemPedido { get; set; }
        public string CodigoEnquadramentoLegalIPI { get; set; }
        /// <summary>
        /// Starts as the default from the constructor, so it is never null unless set to null
        /// explicitly.
        /// </summary>
        public string CnpjProd { get; set; }
        public string cSelo { get; set; }
        public string qSelo { get; set; }
        public string infoAdicionalItem { get; set; }

        #region NT2022.001

        /// <summary>
        /// Per-item values; the note's vICMSMono is not summed from them here.
        /// </summary>
        public decimal adRemICMSRet { get; set; }
        public decimal vICMSMono { get; set; }
        public decimal qBCMonoRet { get; set; }

        #endregion NT2022.001

        /// <summary>
        /// pDevol and vIPIDevol are stored together but neither is derived from the other here.
        /// </summary>
        public decimal pDevol { get; set; }
        public decimal vIPIDevol { get; set; }

    }
    #endregion

    #region Parcela
    /// <summary>
    /// Installment record of a note, held in Nota.Parcelas.
    /// </summary>
    public class NotaParcela
    {
        public NotaParcela()
        {
        }

        public int NtaHandle { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// A byte, so installment numbers range from 0 to 255.
        /// </summary>
        public byte Parcela { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// A string, like Constantes._tpPgtoDinheiro, so matching is a text comparison in which
        /// "01" and "1" differ.
        /// </summary>
        public string NFCE_YA02_tPag { get; set; }
        public string Descricao { get; set; }
        public string DescricaoCondicaoPagamento { get; set; }
    }
    #endregion

    #region Referencia
    /// <summary>
    /// One entry per referenced document; the refNFe_, refNF_, refNFP_, refCTe_ and refECF_
    /// prefixes form separate groups, Tipo is the only field that could say which group applies,
    /// and nothing stops several groups from being filled.
    /// </summary>
    public class NotaReferenciada
    {
        public NotaReferenciada()
        {
        }

        public int NtaHandle { get; set; }
        public string Tipo { get; set; }
        public string refNFe_chave { get; set; }
        public string refNF_cUF { get; set; }
        /// <summary>
        /// Nullable, unlike the dates on Nota, so a missing emission date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? refNF_dataEmissao { get; set; }
        public string refNF_CNPJ { get; set; }
        public string refNF_mod { get; set; }
        public string refNF_serie { get; set; }
        public string refNF_nNF { get; set; }
        public string refNFP_cUF { get; set; }
        public DateTime? refNFP_dataEmissao { get; set; }
        public string refNFP_CNPJ_CPF { get; set; }
        public string refNFP_IE { get; set; }
        public string refNFP_mod { get; set; }
        public string refNFP_serie { get; set; }
        public string refNFP_nNF { get; set; }
        public string refCTe_chave { get; set; }
        public string refECF_mod { get; set; }
        public string refECF_nECF { get; set; }
        public string refECF_nCOO { get; set; }
    }
    #endregion

    #region Transporte
    /// <summary>
    /// Several may exist per note through Nota.Transportes; carrier identity, plates, Vol* fields
    /// and trailer data share one record.
    /// </summary>
    public class NotaTransporte
    {
        public NotaTransporte()
        {
        }

        public int NtaHandle { get; set; }
        public string TransCnpjcpf { get; set; }
        public string TransNome { get; set; }
        public string TransIe { get; set; }
        public string TransEndereco { get; set; }
        public string TransCidade { get; set; }
        public string TransUf { get; set; }
        public string TransPlacaNum { get; set; }
        public string TransPlacaUf { get; set; }
        public string TransEmail { get; set; }
        public string TransRntc { get; set; }
        /// <summary>
        /// A decimal, so fractional quantities are accepted.
        /// </summary>
        public decimal VolQuant { get; set; }
        public string VolEspecie { get; set; }
        public string VolMarca { get; set; }
        public string VolNumero { get; set; }
        public decimal VolPesoLiq { get; set; }
        public decimal VolPesoBruto { get; set; }
        public string ReboquePlacaNum { get; set; }
        public string ReboquePlacaUf { get; set; }
        public string ReboqueRntc { get; set; }
    }
    #endregion

    #region  Responsavel Tecnico
    /// <summary>
    /// Not referenced by Nota; every property is null until set, and no format checks are made
    /// here.
    /// </summary>
    public class ResponsavelTecnico
    {
        /// <summary>
        /// 	CNPJ da pessoa jurídica responsável pelo sistema	
        /// </summary>
        public string Cnpj { get; set; }

        /// <summary>
        /// 	Nome da pessoa a ser contatada	
        /// </summary>
        public string Contato { get; set; }

        /// <summary>
        ///     E-mail da pessoa jurídica a ser contatada
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///     Telefone da pessoa jurídica/física a ser contatada	
        /// </summary>
        public string Fone { get; set; }

        /// <summary>
        /// 	Id Código de Segurança do Responsável Técnico, informar a constatação com  o número ZERO na frente “0IdCSRT”	
        /// </summary>
        public string IdCSRT { get; set; }

        /// <summary>
        ///     Hash SHA-1 com base na concatenação do CNPJ do responsável técnico e do CSRT
        /// </summary>
        public string CSRT { get; set; }
    }
    #endregion

}
