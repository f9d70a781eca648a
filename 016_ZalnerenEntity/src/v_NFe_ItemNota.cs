/*
 * Carries one item row as a flat set of values: product codes and descriptions, quantity and
 * prices, and per-tax groups of codes, bases, rates and amounts. The constructor copies each
 * argument into a private field or auto-property. Each property then reads or writes that storage
 * directly, with no checks, conversion or arithmetic. No member reads another, so no call order
 * matters after construction, and any value that looks derivable (a total, a tax amount) is
 * whatever the caller supplied. The class is marked for runtime serialization, and most properties
 * can be overridden by a subclass.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Runtime serialization formatters work on fields, not properties, and that includes the
    /// compiler-generated backing fields of the auto-properties at the end. Renaming or retyping
    /// any private field therefore changes the serialized shape, and data written before the change
    /// may no longer deserialize.
    /// </summary>
    [Serializable]
    public class v_NFe_ItemNota
    {

        #region |  Atributos  |
        /// <summary>
        /// Integer keys stored as given: nothing here checks that they are positive, unique or
        /// related to each other, and an unset value reads as zero.
        /// </summary>
        private int _nta_handle;
        private int _handle;
        /// <summary>
        /// String fields may hold null or empty strings. Nothing in this class trims, pads or
        /// checks a length, so any format rule for these codes lives with the callers.
        /// </summary>
        private string _codigo;
        private string _barra;
        private string _cfop;
        private string _inscricao_subst;
        /// <summary>
        /// A plain integer: this class does not enforce uniqueness or ordering among items that
        /// share the same parent key.
        /// </summary>
        private int _seq;
        /// <summary>
        /// Six numbered description fields plus the separate _desc_longa further down. Nothing here
        /// joins the numbered parts into the single field or splits it, so the two forms can
        /// disagree.
        /// </summary>
        private string _desc_longa1;
        private string _desc_longa2;
        private string _desc_longa3;
        private string _desc_longa4;
        private string _desc_longa5;
        private string _desc_longa6;
        private string _ite_descricao;
        private string _ncm;
        /// <summary>
        /// Quantity, unit value and total are independent decimals. For example, quantity 3 and
        /// valor 10.00 can be stored with a total of 29.50, because no member multiplies or
        /// compares them.
        /// </summary>
        private decimal _quantidade;
        private decimal _valor;
        private decimal _total;
        /// <summary>
        /// Two unit strings sit beside _fator_unidade_exportacao. No code in the class converts a
        /// quantity from one unit to the other.
        /// </summary>
        private string _ite_unid;
        private string _ite_unid_exportacao;
        /// <summary>
        /// Tax-status codes kept as strings, so any text is accepted and comparisons done elsewhere
        /// are case- and whitespace-sensitive.
        /// </summary>
        private string _ite_trib;
        private string _ite_trib_sn;
        /// <summary>
        /// The Icms group holds reduction, base, rate and amount separately. With base 100 and rate
        /// 18, nothing here produces an amount of 18, and the class does not fix whether rates are
        /// stored as 18 or 0.18.
        /// </summary>
        private decimal _icms_reducao;
        private decimal _icms_base;
        private decimal _icms_aliq;
        private decimal _icms_valor;
        /// <summary>
        /// Retained and substitution values are kept alongside the plain ones. None of them is
        /// computed from the profit margin field or from the base fields.
        /// </summary>
        private decimal _icms_retido;
        private decimal _icms_base_subst;
        private decimal _subst_icms_aliq;
        private decimal _aliq_cred_icms_sn;
        private decimal _vlr_cred_icms_sn;
        private decimal _icms_subst_lucro;
        private decimal _icms_suframa;
        /// <summary>
        /// Each of the Ipi, Pis and Cofins groups is one code string followed by rate, base and
        /// amount decimals, all stored as given.
        /// </summary>
        private string _ipi_trib;
        private decimal _ipi_aliq;
        private decimal _ipi_base;
        private decimal _ipi_valor;
        private string _pis_trib;
        private decimal _pis_aliq;
        private decimal _pis_base;
        private decimal _pis_valor;
        private string _cofins_trib;
        private decimal _cofins_aliq;
        private decimal _cofins_base;
        private decimal _cofins_valor;
        /// <summary>
        /// Discount, freight and insurance are per-item decimals that are not subtracted from or
        /// added to _total anywhere in this class.
        /// </summary>
        private decimal _desconto;
        private decimal _frete;
        private decimal _seguro;
        private string _ite_complemento;
        private string _lote;
        /// <summary>
        /// A DateTime cannot be null, so a missing date has to arrive as some ordinary value such
        /// as DateTime.MinValue. This class does not pick or recognise any such value.
        /// </summary>
        private DateTime _validade;
        /// <summary>
        /// Month is a string while year is an int, so the pair is not parsed into a date or checked
        /// as one here.
        /// </summary>
        private string _mes_edicao;
        private int _edi_ano;
        private string _desc_longa;
        /// <summary>
        /// An int rather than a bool, so any integer is accepted; the class gives no meaning to
        /// particular values.
        /// </summary>
        private int _totaliza_nota;
        private decimal _valor_acrescimo;
        /// <summary>
        /// The fields whose names end in letter-number suffixes are stored exactly as passed. Their
        /// suffixes are part of the names only and drive no logic in this class.
        /// </summary>
        private string _ndi_i19;
        /// <summary>
        /// Two more non-nullable dates with the same rule as _validade: absence has to be encoded
        /// by the caller.
        /// </summary>
        private DateTime _ddi_i20;
        private string _xlocdesemb_i21;
        private string _ufdesemb_i22;
        private DateTime _ddesemb_i23;
        /// <summary>
        /// Short fields hold -32768 to 32767. Callers with wider integer sources must narrow them
        /// before calling the constructor, where an unchecked cast of a larger value wraps
        /// silently.
        /// </summary>
        private short _tpviatransp_i23a;
        private decimal _vafrmm_i23b;
        private short _tpintermedio_i23c;
        private string _cnpj_i23d;
        private string _ufterceiro_i23e;
        private string _cexportador_i24;
        private short _nadicao_i26;
        private short _nseqadic_i27;
        private string _cfabricante_i28;
        private decimal _vdescdi_i29;
        private decimal _vbc_p02;
        private decimal _vdespadu_p03;
        private decimal _vii_p04;
        private decimal _viof_p05;
        private string _codigo_anp;
        private decimal _vtottrib_m02;
        private string _icms_subst_mod_bc;
        /// <summary>
        /// Another integer key. Like the handles above it is not validated or resolved to an
        /// object.
        /// </summary>
        private int _gip_handle;
        /// <summary>
        /// Eighteen partilha decimals, from here through _partilha_valor_fcp_st_retido, each stored
        /// independently. No base times percentage is worked out here, so base 200 with 2 percent
        /// stays whatever value was passed rather than 4.
        /// </summary>
        private decimal _partilha_valor_base_ufdestino;
        private decimal _partilha_perc_fcp_ufdestino;
        private decimal _partilha_aliq_interna_ufdestino;
        private decimal _partilha_aliq_interestadual;
        private decimal _partilha_perc_ufdestino;
        private decimal _partilha_valor_fcp_ufdestino;
        private decimal _partilha_valor_ufdestino;
        private decimal _partilha_valor_uforigem;
        private decimal _partilha_base_fcp_ufdestino;
        private decimal _partilha_base_fcp;
        private decimal _partilha_perc_fcp;
        private decimal _partilha_valor_fcp;
        private decimal _partilha_base_fcp_st;
        private decimal _partilha_perc_fcp_st;
        private decimal _partilha_valor_fcp_st;
        private decimal _partilha_base_fcp_st_retido;
        private decimal _partilha_perc_fcp_st_retido;
        private decimal _partilha_valor_fcp_st_retido;
        private string _codigo_cest;
        /// <summary>
        /// A decimal factor that nothing in this class applies. A zero or negative factor is stored
        /// as readily as any other.
        /// </summary>
        private decimal _fator_unidade_exportacao;
        private int _lte_handle;
        private string _indicador_escala_relevante;
        private string _fornecedor_cnpj;
        private string _codigo_gtin;
        private string _codigo_gtin_tributavel;
        /// <summary>
        /// Four decimals with suffixed names, kept without any check that they sum or relate to one
        /// another.
        /// </summary>
        private decimal _pGLP_LA03a;
        private decimal _pGNn_LA03b;
        private decimal _pGNI_LA03c;
        private decimal _vPart_LA03d;
        private string _cBenef_I05f;
        /// <summary>
        /// Substitution values with an ND suffix live apart from the earlier substitution fields.
        /// This class does not choose between the two sets.
        /// </summary>
        private decimal _vICMSSubstituto;
        private decimal _icms_subst_aliq_nd;
        private decimal _icms_subst_base_nd;
        private decimal _icms_subst_perc_mva_nd;
        private decimal _icms_subst_retido_nd;
        /// <summary>
        /// An integer code accepted without range checks.
        /// </summary>
        private int _motDesICMS;
        private decimal _vICMSDeson;
        private decimal _icms_perc_diferido;
        private decimal _icms_valor_diferido;
        /// <summary>
        /// These five fields back the only stored-field properties that are not virtual.
        /// </summary>
        private decimal _adRemICMSRet;
        private decimal _vICMSMono;
        private decimal _qBCMonoRet;
        private decimal _pDevol;
        private decimal _vIPIDevol;
        #endregion

        #region |  Propriedades  |

        /// <summary>
        /// Every property from here down to icms_valor_diferido is virtual, so a subclass can
        /// override the getter or setter. The ones below it cannot be overridden.
        /// </summary>
        public virtual int NtaHandle
        {
            get { return _nta_handle; }
            set { _nta_handle = value; }
        }

        /// <summary>
        /// Get and set go straight to the field. Setting it after construction replaces the value
        /// passed to the constructor, with no notification.
        /// </summary>
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// The setter accepts null, so readers of Codigo cannot assume a non-null string.
        /// </summary>
        public virtual string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual string Barra
        {
            get { return _barra; }
            set { _barra = value; }
        }

        public virtual string Cfop
        {
            get { return _cfop; }
            set { _cfop = value; }
        }

        public virtual string InscricaoSubst
        {
            get { return _inscricao_subst; }
            set { _inscricao_subst = value; }
        }

        public virtual int Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        public virtual string DescLonga1
        {
            get { return _desc_longa1; }
            set { _desc_longa1 = value; }
        }

        public virtual string DescLonga2
        {
            get { return _desc_longa2; }
            set { _desc_longa2 = value; }
        }

        public virtual string DescLonga3
        {
            get { return _desc_longa3; }
            set { _desc_longa3 = value; }
        }

        public virtual string DescLonga4
        {
            get { return _desc_longa4; }
            set { _desc_longa4 = value; }
        }

        public virtual string DescLonga5
        {
            get { return _desc_longa5; }
            set { _desc_longa5 = value; }
        }

        public virtual string DescLonga6
        {
            get { return _desc_longa6; }
            set { _desc_longa6 = value; }
        }

        /// <summary>
        /// Kept separate from the numbered and single long-description properties; none of them
        /// falls back to another when empty.
        /// </summary>
        public virtual string IteDescricao
        {
            get { return _ite_descricao; }
            set { _ite_descricao = value; }
        }

        public virtual string Ncm
        {
            get { return _ncm; }
            set { _ncm = value; }
        }

        /// <summary>
        /// Negative or zero quantities are accepted; no property in the class rejects them.
        /// </summary>
        public virtual decimal Quantidade
        {
            get { return _quantidade; }
            set { _quantidade = value; }
        }

        public virtual decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// Returns the stored total only; it does not recompute from Quantidade and Valor on read.
        /// </summary>
        public virtual decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        public virtual string IteUnid
        {
            get { return _ite_unid; }
            set { _ite_unid = value; }
        }

        public virtual string IteUnidExportacao
        {
            get { return _ite_unid_exportacao; }
            set { _ite_unid_exportacao = value; }
        }

        public virtual string IteTrib
        {
            get { return _ite_trib; }
            set { _ite_trib = value; }
        }

        public virtual string IteTribSn
        {
            get { return _ite_trib_sn; }
            set { _ite_trib_sn = value; }
        }

        public virtual decimal IcmsReducao
        {
            get { return _icms_reducao; }
            set { _icms_reducao = value; }
        }

        public virtual decimal IcmsBase
        {
            get { return _icms_base; }
            set { _icms_base = value; }
        }

        public virtual decimal IcmsAliq
        {
            get { return _icms_aliq; }
            set { _icms_aliq = value; }
        }

        /// <summary>
        /// Returns the stored amount; changing IcmsBase or IcmsAliq afterwards leaves this value
        /// unchanged.
        /// </summary>
        public virtual decimal IcmsValor
        {
            get { return _icms_valor; }
            set { _icms_valor = value; }
        }

        public virtual decimal IcmsRetido
        {
            get { return _icms_retido; }
            set { _icms_retido = value; }
        }

        public virtual decimal IcmsBaseSubst
        {
            get { return _icms_base_subst; }
            set { _icms_base_subst = value; }
        }

        public virtual decimal SubstIcmsAliq
        {
            get { return _subst_icms_aliq; }
            set { _subst_icms_aliq = value; }
        }

        public virtual decimal AliqCredIcmsSn
        {
            get { return _aliq_cred_icms_sn; }
            set { _aliq_cred_icms_sn = value; }
        }

        public virtual decimal VlrCredIcmsSn
        {
            get { return _vlr_cred_icms_sn; }
            set { _vlr_cred_icms_sn = value; }
        }

        public virtual decimal IcmsSubstLucro
        {
            get { return _icms_subst_lucro; }
            set { _icms_subst_lucro = value; }
        }

        public virtual decimal IcmsSuframa
        {
            get { return _icms_suframa; }
            set { _icms_suframa = value; }
        }

        public virtual string IpiTrib
        {
            get { return _ipi_trib; }
            set { _ipi_trib = value; }
        }

        public virtual decimal IpiAliq
        {
            get { return _ipi_aliq; }
            set { _ipi_aliq = value; }
        }

        public virtual decimal IpiBase
        {
            get { return _ipi_base; }
            set { _ipi_base = value; }
        }

        public virtual decimal IpiValor
        {
            get { return _ipi_valor; }
            set { _ipi_valor = value; }
        }

        public virtual string PisTrib
        {
            get { return _pis_trib; }
            set { _pis_trib = value; }
        }

        public virtual decimal PisAliq
        {
            get { return _pis_aliq; }
            set { _pis_aliq = value; }
        }

        public virtual decimal PisBase
        {
            get { return _pis_base; }
            set { _pis_base = value; }
        }

        public virtual decimal PisValor
        {
            get { return _pis_valor; }
            set { _pis_valor = value; }
        }

        public virtual string CofinsTrib
        {
            get { return _cofins_trib; }
            set { _cofins_trib = value; }
        }

        public virtual decimal CofinsAliq
        {
            get { return _cofins_aliq; }
            set { _cofins_aliq = value; }
        }

        public virtual decimal CofinsBase
        {
            get { return _cofins_base; }
            set { _cofins_base = value; }
        }

        public virtual decimal CofinsValor
        {
            get { return _cofins_valor; }
            set { _cofins_valor = value; }
        }

        public virtual decimal Desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public virtual decimal Frete
        {
            get { return _frete; }
            set { _frete = value; }
        }

        public virtual decimal Seguro
        {
            get { return _seguro; }
            set { _seguro = value; }
        }

        public virtual string IteComplemento
        {
            get { return _ite_complemento; }
            set { _ite_complemento = value; }
        }

        public virtual string Lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        /// <summary>
        /// Reads back whatever DateTime was stored, including DateTime.MinValue if that was passed.
        /// </summary>
        public virtual DateTime Validade
        {
            get { return _validade; }
            set { _validade = value; }
        }

        public virtual string MesEdicao
        {
            get { return _mes_edicao; }
            set { _mes_edicao = value; }
        }

        public virtual int EdiAno
        {
            get { return _edi_ano; }
            set { _edi_ano = value; }
        }

        public virtual string DescLonga
        {
            get { return _desc_longa; }
            set { _desc_longa = value; }
        }

        /// <summary>
        /// Any integer round-trips through this property unchanged.
        /// </summary>
        public virtual int TotalizaNota
        {
            get { return _totaliza_nota; }
            set { _totaliza_nota = value; }
        }

        public virtual decimal ValorAcrescimo
        {
            get { return _valor_acrescimo; }
            set { _valor_acrescimo = value; }
        }

        public virtual string NdiI19
        {
            get { return _ndi_i19; }
            set { _ndi_i19 = value; }
        }

        public virtual DateTime DdiI20
        {
            get { return _ddi_i20; }
            set { _ddi_i20 = value; }
        }

        public virtual string XLocDesembI21
        {
            get { return _xlocdesemb_i21; }
            set { _xlocdesemb_i21 = value; }
        }

        public virtual string UfDesembI22
        {
            get { return _ufdesemb_i22; }
            set { _ufdesemb_i22 = value; }
        }

        public virtual DateTime DDesembI23
        {
            get { return _ddesemb_i23; }
            set { _ddesemb_i23 = value; }
        }

        /// <summary>
        /// The short type means callers get compile-time narrowing errors unless they cast
        /// explicitly.
        /// </summary>
        public virtual short TpViaTranspI23a
        {
            get { return _tpviatransp_i23a; }
            set { _tpviatransp_i23a = value; }
        }

        public virtual decimal VafrmmI23b
        {
            get { return _vafrmm_i23b; }
            set { _vafrmm_i23b = value; }
        }

        public virtual short TpIntermedioI23c
        {
            get { return _tpintermedio_i23c; }
            set { _tpintermedio_i23c = value; }
        }

        public virtual string CnpjI23d
        {
            get { return _cnpj_i23d; }
            set { _cnpj_i23d = value; }
        }

        public virtual string UfTerceiroI23e
        {
            get { return _ufterceiro_i23e; }
            set { _ufterceiro_i23e = value; }
        }

        public virtual string CExportadorI24
        {
            get { return _cexportador_i24; }
            set { _cexportador_i24 = value; }
        }

        public virtual short NAdicaoI26
        {
            get { return _nadicao_i26; }
            set { _nadicao_i26 = value; }
        }

        public virtual short NSeqAdicI27
        {
            get { return _nseqadic_i27; }
            set { _nseqadic_i27 = value; }
        }

        public virtual string CFabricanteI28
        {
            get { return _cfabricante_i28; }
            set { _cfabricante_i28 = value; }
        }

        public virtual decimal VDescdiI29
        {
            get { return _vdescdi_i29; }
            set { _vdescdi_i29 = value; }
        }

        public virtual decimal VbcP02
        {
            get { return _vbc_p02; }
            set { _vbc_p02 = value; }
        }

        public virtual decimal VDespAduP03
        {
            get { return _vdespadu_p03; }
            set { _vdespadu_p03 = value; }
        }

        public virtual decimal ViiP04
        {
            get { return _vii_p04; }
            set { _vii_p04 = value; }
        }

        public virtual decimal ViofP05
        {
            get { return _viof_p05; }
            set { _viof_p05 = value; }
        }

        public virtual string CodigoAnp
        {
            get { return _codigo_anp; }
            set { _codigo_anp = value; }
        }

        public virtual decimal VTotTribM02
        {
            get { return _vtottrib_m02; }
            set { _vtottrib_m02 = value; }
        }

        public virtual string IcmsSubstModBc
        {
            get { return _icms_subst_mod_bc; }
            set { _icms_subst_mod_bc = value; }
        }

        public virtual int GipHandle
        {
            get { return _gip_handle; }
            set { _gip_handle = value; }
        }

        /// <summary>
        /// Like the field group behind it, each partilha property is a standalone value, so
        /// updating a base does not update the matching value.
        /// </summary>
        public virtual decimal PartilhaValorBaseUfDestino
        {
            get { return _partilha_valor_base_ufdestino; }
            set { _partilha_valor_base_ufdestino = value; }
        }

        public virtual decimal PartilhaPercFcpUfDestino
        {
            get { return _partilha_perc_fcp_ufdestino; }
            set { _partilha_perc_fcp_ufdestino = value; }
        }

        public virtual decimal PartilhaAliqInternaUfDestino
        {
            get { return _partilha_aliq_interna_ufdestino; }
            set { _partilha_aliq_interna_ufdestino = value; }
        }

        public virtual decimal PartilhaAliqInterestadual
        {
            get { return _partilha_aliq_interestadual; }
            set { _partilha_aliq_interestadual = value; }
        }

        public virtual decimal PartilhaPercUfDestino
        {
            get { return _partilha_perc_ufdestino; }
            set { _partilha_perc_ufdestino = value; }
        }

        public virtual decimal PartilhaValorFcpUfDestino
        {
            get { return _partilha_valor_fcp_ufdestino; }
            set { _partilha_valor_fcp_ufdestino = value; }
        }

        public virtual decimal PartilhaValorUfDestino
        {
            get { return _partilha_valor_ufdestino; }
            set { _partilha_valor_ufdestino = value; }
        }

        public virtual decimal PartilhaValorUfOrigem
        {
            get { return _partilha_valor_uforigem; }
            set { _partilha_valor_uforigem = value; }
        }

        public virtual decimal PartilhaBaseFcpUfDestino
        {
            get { return _partilha_base_fcp_ufdestino; }
            set { _partilha_base_fcp_ufdestino = value; }
        }

        public virtual decimal PartilhaBaseFcp
        {
            get { return _partilha_base_fcp; }
            set { _partilha_base_fcp = value; }
        }

        public virtual decimal PartilhaPercFcp
        {
            get { return _partilha_perc_fcp; }
            set { _partilha_perc_fcp = value; }
        }

        public virtual decimal PartilhaValorFcp
        {
            get { return _partilha_valor_fcp; }
            set { _partilha_valor_fcp = value; }
        }

        public virtual decimal PartilhaBaseFcpSt
        {
            get { return _partilha_base_fcp_st; }
            set { _partilha_base_fcp_st = value; }
        }

        public virtual decimal PartilhaPercFcpSt
        {
            get { return _partilha_perc_fcp_st; }
            set { _partilha_perc_fcp_st = value; }
        }

        public virtual decimal PartilhaValorFcpSt
        {
            get { return _partilha_valor_fcp_st; }
            set { _partilha_valor_fcp_st = value; }
        }

        public virtual decimal PartilhaBaseFcpStRetido
        {
            get { return _partilha_base_fcp_st_retido; }
            set { _partilha_base_fcp_st_retido = value; }
        }

        public virtual decimal PartilhaPercFcpStRetido
        {
            get { return _partilha_perc_fcp_st_retido; }
            set { _partilha_perc_fcp_st_retido = value; }
        }

        public virtual decimal PartilhaValorFcpStRetido
        {
            get { return _partilha_valor_fcp_st_retido; }
            set { _partilha_valor_fcp_st_retido = value; }
        }

        public virtual string CodigoCest
        {
            get { return _codigo_cest; }
            set { _codigo_cest = value; }
        }

        /// <summary>
        /// Stored as a decimal so fractional factors keep their exact decimal digits rather than
        /// binary rounding.
        /// </summary>
        public virtual decimal FatorUnidadeExportacao
        {
            get { return _fator_unidade_exportacao; }
            set { _fator_unidade_exportacao = value; }
        }

        public virtual int LteHandle
        {
            get { return _lte_handle; }
            set { _lte_handle = value; }
        }

        public virtual string IndicadorEscalaRelevante
        {
            get { return _indicador_escala_relevante; }
            set { _indicador_escala_relevante = value; }
        }

        public virtual string FornecedorCnpj
        {
            get { return _fornecedor_cnpj; }
            set { _fornecedor_cnpj = value; }
        }

        public virtual string CodigoGtin
        {
            get { return _codigo_gtin; }
            set { _codigo_gtin = value; }
        }

        public virtual string CodigoGtinTributavel
        {
            get { return _codigo_gtin_tributavel; }
            set { _codigo_gtin_tributavel = value; }
        }

        /// <summary>
        /// Property names here keep the field names' mixed casing, so code matching them by name
        /// must use this exact spelling.
        /// </summary>
        public virtual decimal pGLP_LA03a
        {
            get { return _pGLP_LA03a; }
            set { _pGLP_LA03a = value; }
        }

        public virtual decimal pGNn_LA03b
        {
            get { return _pGNn_LA03b; }
            set { _pGNn_LA03b = value; }
        }

        public virtual decimal pGNI_LA03c
        {
            get { return _pGNI_LA03c; }
            set { _pGNI_LA03c = value; }
        }

        public virtual decimal vPart_LA03d
        {
            get { return _vPart_LA03d; }
            set { _vPart_LA03d = value; }
        }

        public virtual string cBenef_I05f
        {
            get { return _cBenef_I05f; }
            set { _cBenef_I05f = value; }
        }

        public virtual decimal vICMSSubstituto
        {
            get { return _vICMSSubstituto; }
            set { _vICMSSubstituto = value; }
        }

        public virtual decimal IcmsSubstAliqND
        {
            get { return _icms_subst_aliq_nd; }
            set { _icms_subst_aliq_nd = value; }
        }

        public virtual decimal IcmsSubstBaseND
        {
            get { return _icms_subst_base_nd; }
            set { _icms_subst_base_nd = value; }
        }

        public virtual decimal IcmsSubstPerMvaND
        {
            get { return _icms_subst_perc_mva_nd; }
            set { _icms_subst_perc_mva_nd = value; }
        }

        public virtual decimal IcmsSubstRetidoND
        {
            get { return _icms_subst_retido_nd; }
            set { _icms_subst_retido_nd = value; }
        }

        /// <summary>
        /// An integer code with no validation in either accessor.
        /// </summary>
        public virtual int motDesICMS
        {
            get { return _motDesICMS; }
            set { _motDesICMS = value; }
        }

        public virtual decimal vICMSDeson
        {
            get { return _vICMSDeson; }
            set { _vICMSDeson = value; }
        }

        public virtual decimal icms_perc_diferido
        {
            get { return _icms_perc_diferido; }
            set { _icms_perc_diferido = value; }
        }

        public virtual decimal icms_valor_diferido
        {
            get { return _icms_valor_diferido; }
            set { _icms_valor_diferido = value; }
        }

        /// <summary>
        /// Not virtual, unlike the properties above, so subclasses cannot override this or the four
        /// stored-field properties that follow.
        /// </summary>
        public decimal adRemICMSRet
        {
            get { return _adRemICMSRet; }
            set { _adRemICMSRet = value; }
        }

        public decimal vICMSMono
        {
            get { return _vICMSMono; }
            set { _vICMSMono = value; }
        }

        public decimal pDevol
        {
            get { return _pDevol; }
            set { _pDevol = value; }
        }

        public decimal vIPIDevol
        {
            get { return _vIPIDevol; }
            set { _vIPIDevol = value; }
        }

        /// <summary>
        /// The constructor has no argument for this value, so it is filled through this setter.
        /// </summary>
        public decimal qBCMonoRet
        {
            get { return _qBCMonoRet; }
            set { _qBCMonoRet = value; }
        }

        /// <summary>
        /// Not virtual, and its storage is a compiler-generated field, which is what the serializer
        /// records for it.
        /// </summary>
        public string CodigoEnquadramentoLegalIPI { get; set; }

        #endregion

        /// <summary>
        /// One argument per stored value, taken positionally and mostly in field order. Many
        /// neighbours share a type (runs of decimals and strings), so two swapped arguments compile
        /// and quietly land in the wrong properties. Near the end the order departs from the field
        /// list: CodigoEnquadramentoLegalIPI follows icms_valor_diferido, and xped_i60 sits between
        /// vICMSMono and pDevol. No argument is checked for null, sign or range.
        /// </summary>
        public v_NFe_ItemNota(int nta_handle,
            int handle,
            string codigo,
            string barra,
            string cfop,
            string inscricao_subst,
            int seq,
            string desc_longa1,
            string desc_longa2,
            string desc_longa3,
            string desc_longa4,
            string desc_longa5,
            string desc_longa6,
            string ite_descricao,
            string ncm,
            decimal quantidade,
            decimal valor,
            decimal total,
            string ite_unid,
            string ite_unid_exportacao,
            string ite_trib,
            string ite_trib_sn,
            decimal icms_reducao,
            decimal icms_base,
            decimal icms_aliq,
            decimal icms_valor,
            decimal icms_retido,
            decimal icms_base_subst,
            decimal subst_icms_aliq,
            decimal aliq_cred_icms_sn,
            decimal vlr_cred_icms_sn,
            decimal icms_subst_lucro,
            decimal icms_suframa,
            string ipi_trib,
            decimal ipi_aliq,
            decimal ipi_base,
            decimal ipi_valor,
            string pis_trib,
            decimal pis_aliq,
            decimal pis_base,
            decimal pis_valor,
            string cofins_trib,
            decimal cofins_aliq,
            decimal cofins_base,
            decimal cofins_valor,
            decimal desconto,
            decimal frete,
            decimal seguro,
            string ite_complemento,
            string lote,
            DateTime validade,
            string mes_edicao,
            int edi_ano,
            string desc_longa,
            int totaliza_nota,
            decimal valor_acrescimo,
            string ndi_i19,
            DateTime ddi_i20,
            string xlocdesemb_i21,
            string ufdesemb_i22,
            DateTime ddesemb_i23,
            short tpviatransp_i23a,
            decimal vafrmm_i23b,
            short tpintermedio_i23c,
            string cnpj_i23d,
            string ufterceiro_i23e,
            string cexportador_i24,
            short nadicao_i26,
            short nseqadic_i27,
            string cfabricante_i28,
            decimal vdescdi_i29,
            decimal vbc_p02,
            decimal vdespadu_p03,
            decimal vii_p04,
            decimal viof_p05,
            string codigo_anp,
            decimal vtottrib_m02,
            string icms_subst_mod_bc,
            int gip_handle,
            decimal partilha_valor_base_ufdestino,
            decimal partilha_perc_fcp_ufdestino,
            decimal partilha_aliq_interna_ufdestino,
            decimal partilha_aliq_interestadual,
            decimal partilha_perc_ufdestino,
            decimal partilha_valor_fcp_ufdestino,
            decimal partilha_valor_ufdestino,
            decimal partilha_valor_uforigem,
            decimal partilha_base_fcp_ufdestino,
            decimal partilha_base_fcp,
            decimal partilha_perc_fcp,
            decimal partilha_valor_fcp,
            decimal partilha_base_fcp_st,
            decimal partilha_perc_fcp_st,
            decimal partilha_valor_fcp_st,
            decimal partilha_base_fcp_st_retido,
            decimal partilha_perc_fcp_st_retido,
            decimal partilha_valor_fcp_st_retido,
            string codigo_cest,
            decimal fator_unidade_exportacao,
            int lte_handle,
            string indicador_escala_relevante,
            string fornecedor_cnpj,
            string codigo_gtin,
            string codigo_gtin_tributavel,
            decimal pGLP_LA03a,
            decimal pGNn_LA03b,
            decimal pGNI_LA03c,
            decimal vPart_LA03d,
            string cBenef_I05f,
            decimal vICMSSubstituto,
            decimal icms_subst_aliq_nd,
            decimal icms_subst_base_nd,
            decimal icms_subst_perc_mva_nd,
            decimal icms_subst_retido_nd,
            int motDesICMS,
            decimal vICMSDeson,
            decimal icms_perc_diferido,
            decimal icms_valor_diferido,
            string CodigoEnquadramentoLegalIPI,
            decimal adRemICMSRet,
            decimal vICMSMono,
            string xped_i60,
            decimal pDevol,
            decimal vIPIDevol)
        {

            #region |  Atributos  |
            // Straight copies, in declaration order: string arguments are stored by reference as
            // passed, and value types are copied.
            _nta_handle = nta_handle;
            _handle = handle;
            _codigo = codigo;
            _barra = barra;
            _cfop = cfop;
            _inscricao_subst = inscricao_subst;
            _seq = seq;
            _desc_longa1 = desc_longa1;
            _desc_longa2 = desc_longa2;
            _desc_longa3 = desc_longa3;
            _desc_longa4 = desc_longa4;
            _desc_longa5 = desc_longa5;
            _desc_longa6 = desc_longa6;
            _ite_descricao = ite_descricao;
            _ncm = ncm;
            // Quantity, value and total are copied independently, and no step here reconciles
            // them.
            _quantidade = quantidade;
            _valor = valor;
            _total = total;
            _ite_unid = ite_unid;
            _ite_unid_exportacao = ite_unid_exportacao;
            _ite_trib = ite_trib;
            _ite_trib_sn = ite_trib_sn;
            // The tax groups are copied one field at a time. No amount is recalculated from its
            // base and rate during construction.
            _icms_reducao = icms_reducao;
            _icms_base = icms_base;
            _icms_aliq = icms_aliq;
            _icms_valor = icms_valor;
            _icms_retido = icms_retido;
            _icms_base_subst = icms_base_subst;
            _subst_icms_aliq = subst_icms_aliq;
            _aliq_cred_icms_sn = aliq_cred_icms_sn;
            _vlr_cred_icms_sn = vlr_cred_icms_sn;
            _icms_subst_lucro = icms_subst_lucro;
            _icms_suframa = icms_suframa;
            _ipi_trib = ipi_trib;
            _ipi_aliq = ipi_aliq;
            _ipi_base = ipi_base;
            _ipi_valor = ipi_valor;
            _pis_trib = pis_trib;
            _pis_aliq = pis_aliq;
            _pis_base = pis_base;
            _pis_valor = pis_valor;
            _cofins_trib = cofins_trib;
            _cofins_aliq = cofins_aliq;
            _cofins_base = cofins_base;
            _cofins_valor = cofins_valor;
            _desconto = desconto;
            _frete = frete;
            _seguro = seguro;
            _ite_complemento = ite_complemento;
            _lote = lote;
            // Dates are copied as given, including any placeholder value the caller uses for a
            // missing date.
            _validade = validade;
            _mes_edicao = mes_edicao;
            _edi_ano = edi_ano;
            _desc_longa = desc_longa;
            _totaliza_nota = totaliza_nota;
            _valor_acrescimo = valor_acrescimo;
            _ndi_i19 = ndi_i19;
            _ddi_i20 = ddi_i20;
            _xlocdesemb_i21 = xlocdesemb_i21;
            _ufdesemb_i22 = ufdesemb_i22;
            _ddesemb_i23 = ddesemb_i23;
            // The short arguments go straight into short fields, so no conversion happens here.
            _tpviatransp_i23a = tpviatransp_i23a;
            _vafrmm_i23b = vafrmm_i23b;
            _tpintermedio_i23c = tpintermedio_i23c;
            _cnpj_i23d = cnpj_i23d;
            _ufterceiro_i23e = ufterceiro_i23e;
            _cexportador_i24 = cexportador_i24;
            _nadicao_i26 = nadicao_i26;
            _nseqadic_i27 = nseqadic_i27;
            _cfabricante_i28 = cfabricante_i28;
            _vdescdi_i29 = vdescdi_i29;
            _vbc_p02 = vbc_p02;
            _vdespadu_p03 = vdespadu_p03;
            _vii_p04 = vii_p04;
            _viof_p05 = viof_p05;
            _codigo_anp = codigo_anp;
            _vtottrib_m02 = vtottrib_m02;
            _icms_subst_mod_bc = icms_subst_mod_bc;
            _gip_handle = gip_handle;
            // The partilha arguments go into their fields in the same order they are declared.
            _partilha_valor_base_ufdestino = partilha_valor_base_ufdestino;
            _partilha_perc_fcp_ufdestino = partilha_perc_fcp_ufdestino;
            _partilha_aliq_interna_ufdestino = partilha_aliq_interna_ufdestino;
            _partilha_aliq_interestadual = partilha_aliq_interestadual;
            _partilha_perc_ufdestino = partilha_perc_ufdestino;
            _partilha_valor_fcp_ufdestino = partilha_valor_fcp_ufdestino;
            _partilha_valor_ufdestino = partilha_valor_ufdestino;
            _partilha_valor_uforigem = partilha_valor_uforigem;
            _partilha_base_fcp_ufdestino = partilha_base_fcp_ufdestino;
            _partilha_base_fcp = partilha_base_fcp;
            _partilha_perc_fcp = partilha_perc_fcp;
            _partilha_valor_fcp = partilha_valor_fcp;
            _partilha_base_fcp_st = partilha_base_fcp_st;
            _partilha_perc_fcp_st = partilha_perc_fcp_st;
            _partilha_valor_fcp_st = partilha_valor_fcp_st;
            _partilha_base_fcp_st_retido = partilha_base_fcp_st_retido;
            _partilha_perc_fcp_st_retido = partilha_perc_fcp_st_retido;
            _partilha_valor_fcp_st_retido = partilha_valor_fcp_st_retido;
            _codigo_cest = codigo_cest;
            _fator_unidade_exportacao = fator_unidade_exportacao;
            _lte_handle = lte_handle;
            _indicador_escala_relevante = indicador_escala_relevante;
            _fornecedor_cnpj = fornecedor_cnpj;
            _codigo_gtin = codigo_gtin;
            _codigo_gtin_tributavel = codigo_gtin_tributavel;
            _pGLP_LA03a = pGLP_LA03a;
            _pGNn_LA03b = pGNn_LA03b;
            _pGNI_LA03c = pGNI_LA03c;
            _vPart_LA03d = vPart_LA03d;
            _cBenef_I05f = cBenef_I05f;
            _vICMSSubstituto = vICMSSubstituto;
            _icms_subst_aliq_nd = icms_subst_aliq_nd;
            _icms_subst_base_nd = icms_subst_base_nd;
            _icms_subst_perc_mva_nd = icms_subst_perc_mva_nd;
            _icms_subst_retido_nd = icms_subst_retido_nd;
            _motDesICMS = motDesICMS;
            _vICMSDeson = vICMSDeson;
            _icms_perc_diferido = icms_perc_diferido;
            _icms_valor_diferido = icms_valor_diferido;
            // This is the only argument stored under a differently named member: xped_i60 goes to
            // the public _b2b_NrPedido auto-property.
            _b2b_NrPedido = xped_i60;
            // Starts as an empty string rather than null, so readers get "" until the setter is
            // used.
            _b2b_NrItemPedido = string.Empty;
            // The parameter has the same name as the property. The this. prefix is what makes the
            // left side reach the property; without it the parameter would be assigned to itself
            // and the property would stay null.
            this.CodigoEnquadramentoLegalIPI = CodigoEnquadramentoLegalIPI;
            // The remaining values go to the fields behind the non-virtual properties.
            _adRemICMSRet = adRemICMSRet;
            _vICMSMono = vICMSMono;
            _qBCMonoRet = qBCMonoRet;
            _pDevol = pDevol;
            _vIPIDevol = vIPIDevol;
            #endregion

        }

        /// <summary>
        /// Public virtual auto-properties whose names begin with an underscore. They are declared
        /// after the constructor but are set by it, and their compiler-generated backing fields are
        /// serialized with the rest.
        /// </summary>
        public virtual string _b2b_NrPedido { get; set; }
        /// <summary>
        /// The constructor always sets this to an empty string; any other value comes only through
        /// the setter.
        /// </summary>
        public virtual string _b2b_NrItemPedido { get; set; }
    }
}
