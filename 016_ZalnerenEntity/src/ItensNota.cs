/*
 * Holds the data for one item line as a flat, serializable object, with no behaviour beyond
 * storing values. The line links to other entities (Notas, Tiponota, Itens, LoteEstoque,
 * GItensPed, ItensBarra) by object reference and to further records by plain integer or nullable
 * integer handles. Alongside those links it keeps quantities, prices, discounts, apportioned
 * amounts, tax bases, rates and values, and audit user and time fields. Each property in the
 * Propriedades region reads and writes its own private field directly, with no validation, so no
 * call order is needed and values live only in the instance. The one derived member is the
 * read-only _Diferenca, which combines five stored amounts into one result.
 */
using System;

namespace Zalneren.Entity {
	/// <summary>
	/// Formatter-based serialization writes every instance field, including the hidden backing
	/// fields of the auto-properties at the top. Every type reachable from a populated instance
	/// must be serializable as well. That includes Notas, Itens, LoteEstoque, GItensPed, ItensBarra
	/// and the ItensNotaEmbalagem list. If any of them is not, serializing an instance that holds a
	/// value of that type throws instead of skipping the member.
	/// </summary>
	[Serializable]

	public class ItensNota {


        #region campos virtuais
        /// <summary>
        /// A nullable bool has three states: null, true and false. Code that reads it must handle
        /// null separately, or convert it with a default, before using it in a condition.
        /// </summary>
        public virtual Boolean? Resgate { get; set; }
        /// <summary>
        /// This free-text value has no backing field of its own in the Variáveis region; it uses a
        /// compiler-generated one. No length or format check is done when it is set.
        /// </summary>
        public virtual string CodigoEnquadramentoLegalIPI { get; set; }
        #region Itens Barra
        /// <summary>
        /// This holds an object reference that stays null until assigned. Nothing in this class
        /// ties it to IteHandle or copies values between the two.
        /// </summary>
        public virtual Zalneren.Entity.ItensBarra ItemBarra { get; set; }
        /// <summary>
        /// The nullable type lets "not given" (null) be told apart from an explicit zero quantity.
        /// Readers must handle the null case before doing arithmetic.
        /// </summary>
        public virtual decimal? ItemBarraQtd { get; set; }
        /// <summary>
        /// This is also nullable. No range is enforced, so negative values and values above 100 are
        /// stored as given.
        /// </summary>
        public virtual decimal? ItemBarraPercAcresDesc { get; set; }
        #endregion
        /// <summary>
        /// This is plain text with no set of allowed values checked here. Any string, or null, is
        /// accepted.
        /// </summary>
        public virtual string Acao { get; set; }
        /// <summary>
        /// This stays null until assigned, so calling Add on a new instance throws
        /// NullReferenceException. Assigning stores the reference, not a copy. The caller and this
        /// object then share one list, and changes made through either are seen by both.
        /// </summary>
        public virtual System.Collections.Generic.List<Zalneren.Entity.ItensNotaEmbalagem> Embalagens { get; set; }

        #endregion

		#region Variáveis

		/// <summary>
		/// This is a value type, so an instance that was never assigned reports 0. A stored 0
		/// cannot be told apart from a missing value.
		/// </summary>
		int	   _handle;
		int	   _seq;
		/// <summary>
		/// Despite the suffix, this field and the four that follow hold object references, not
		/// numbers. Each is null until assigned.
		/// </summary>
		Zalneren.Entity.Notas	   _nta_handle;
		Zalneren.Entity.Tiponota	   _tno_handle;
		Zalneren.Entity.Itens	   _ite_handle;
		Zalneren.Entity.LoteEstoque	   _lte_handle;
		/// <summary>
		/// This text lot value is kept separately from _lte_handle. Setting one never updates the
		/// other, so the two can disagree.
		/// </summary>
		String _lote;
		int	   _fct_handle;
		/// <summary>
		/// These item text values are stored on the line itself, separately from _ite_handle.
		/// Changing the referenced Itens object does not change them.
		/// </summary>
		String _ite_descricao;
		String _ite_complemento;
		String _ite_unid;
		String _ite_trib;
		String _ite_cf;
		int	   _ite_formula;
		/// <summary>
		/// Byte fields here and below accept any value from 0 to 255. This class attaches no
		/// meaning to any particular value and does no range check.
		/// </summary>
		byte   _imp_comp;
		decimal	   _quantidade;
		decimal	   _quant_volume;
		decimal	   _quant_peso_liq;
		decimal	   _quant_peso_bru;
		decimal	   _fator;
		/// <summary>
		/// Unlike the other money fields, this one is held as text. This class never parses it, so
		/// any arithmetic with it needs an explicit conversion by the caller.
		/// </summary>
		String _preco;
		decimal	   _valor_avista;
		decimal	   _valor_calculado;
		decimal	   _valor_acrescimo;
		decimal	   _rat_acrescimo;
		/// <summary>
		/// These amount fields are each stored independently. Nothing in this class computes
		/// _subtotal or _total from _valor, _quantidade or _desconto, so they stay consistent only
		/// if the caller keeps them so.
		/// </summary>
		decimal	   _valor;
		decimal	   _subtotal;
		decimal	   _desconto;
		decimal	   _desc_porc;
		/// <summary>
		/// _total is one of the five fields read directly by _Diferenca.
		/// </summary>
		decimal	   _total;
		/// <summary>
		/// This field is nullable, while most amounts in this class are not. A null value here
		/// means no value was set, which a plain decimal cannot express.
		/// </summary>
		decimal? _tot_comissao;
		byte   _promocao;
		/// <summary>
		/// The rat_ fields are stored amounts with no link between them. None of them is summed
		/// into _total by this class.
		/// </summary>
		decimal	   _rat_desconto;
		decimal	   _rat_desc_porc;
		decimal	   _rat_desc_prom;
		decimal	   _rat_frete;
		decimal	   _rat_icms_frete;
		decimal	   _rat_ipi_frete;
		/// <summary>
		/// Each tax group here keeps its base, rate and value as separate fields. Nothing
		/// multiplies base by rate, so a stored value can differ from base times rate.
		/// </summary>
		decimal	   _ipi_base;
		decimal	   _ipi_aliq;
		decimal	   _ipi_valor;
		int	   _tuf_handle;
		decimal	   _icms_reducao;
		decimal	   _icms_reducao_dif;
		/// <summary>
		/// _icms_base, _icms_isento and _icms_outro are the three amounts that _Diferenca subtracts
		/// from _total plus _valor_acrescimo.
		/// </summary>
		decimal	   _icms_base;
		decimal	   _icms_aliq;
		decimal	   _icms_aliq_normal;
		decimal	   _subst_icms_aliq;
		decimal	   _icms_valor;
		decimal	   _icms_isento;
		decimal	   _icms_outro;
		decimal	   _icms_retido;
		decimal	   _icms_base_subst;
		decimal	   _custo_extra;
		decimal	   _iss_base;
		decimal	   _iss_aliq;
		decimal	   _iss_valor;
		byte   _estoque;
		byte   _custo;
		byte   _custo_medio;
		decimal	   _custo_unit;
		decimal	   _custo_quant;
		decimal	   _custo_valor;
		/// <summary>
		/// This is an object reference that stays null until assigned, unlike the integer handles
		/// further down, which default to 0.
		/// </summary>
		Zalneren.Entity.GItensPed _gip_handle;
		/// <summary>
		/// This is nullable, so a missing date is null rather than DateTime.MinValue.
		/// </summary>
		DateTime? _validade;
		/// <summary>
		/// The six text slots are stored independently. No code here joins them or limits their
		/// length.
		/// </summary>
		String _desc_longa1;
		String _desc_longa2;
		String _desc_longa3;
		String _desc_longa4;
		String _desc_longa5;
		String _desc_longa6;
		byte   _issqn;
		byte   _irrf;
		byte   _abatimento;
		/// <summary>
		/// These integer handles are plain numbers, not references. Nothing checks that the records
		/// they point to exist.
		/// </summary>
		int	   _lg_pcta_handle_fin;
		int	   _lg_pcta_handle_ctb;
		int	   _lg_cc_handle;
		int	   _his_handle;
		int	   _prj_handle;
		int	   _edi_numero;
		int	   _edi_volume;
		int	   _edi_ano;
		int	   _edi_tiragem;
		String _edi_midia;
		String _mes_edicao;
		String _faturamento_contrato;
		byte   _assinatura;
		byte   _anuncio;
		decimal	   _vlr_customedio;
		decimal	   _vlr_premio;
		int	   _evar_handle;
		decimal	   _pis_aliq;
		decimal	   _pis_valor;
		decimal	   _cofins_aliq;
		decimal	   _cofins_valor;
		decimal	   _pis_suframa;
		decimal	   _cofins_suframa;
		decimal	   _icms_suframa;
		decimal	   _base_comissao;
		int	   _fil_handle;
		/// <summary>
		/// _data holds only a nullable DateTime. It is independent of the audit date and time
		/// fields further down.
		/// </summary>
		DateTime? _data;
		/// <summary>
		/// This is free text with no allowed values enforced here.
		/// </summary>
		String _ent_sai;
		byte   _cancelado;
		byte   _est_custo_med;
		int	   _rlg_pcta_handle_fin;
		int	   _rlg_pcta_handle_ctb;
		/// <summary>
		/// This is nullable like _tot_comissao. Neither is derived from _base_comissao or from the
		/// other.
		/// </summary>
		decimal? _perc_comissao;
		String _ite_trib_sn;
		decimal	   _aliq_cred_icms_sn;
		decimal	   _vlr_cred_icms_sn;
		String _ite_trib_pis;
		String _ite_trib_cofins;
		decimal	   _vlr_base_pis;
		decimal	   _vlr_base_cofins;
		decimal	   _icms_subst_lucro;
		String _ite_trib_ipi;
		String _receituario;
		decimal	   _volume_rec;
		int	   _trib_tributacao_formula;
		String _trib_nivel;
		int	   _trib_modelo;
		int	   _trib_filial;
		int	   _trib_uf_handle;
		int	   _trib_ncm_handle;
		int	   _trib_ite_handle;
		String _trib_cnpj;
		String _trib_cfop;
		String _trib_cfop_desc;
		String _trib_icms_texto_lei;
		decimal	   _trib_icms_subst_perc_mva;
		decimal	   _trib_icms_perc_imposto_diferido;
		decimal	   _trib_icms_imposto_diferido;
		int	   _tab_handle;
		/// <summary>
		/// These fields hold values exactly as assigned, with no format or length check. The date
		/// members among them are nullable, so a missing date is null.
		/// </summary>
		String _nfe_i19_ndi;
		DateTime? _nfe_i20_ddi;
		String _nfe_i21_xlocdesemb;
		String _nfe_i22_ufdesemb;
		DateTime? _nfe_i23_ddesemb;
		String _nfe_i24_cexportador;
		int	   _nfe_i26_nadicao;
		int	   _nfe_i27_nseqadic;
		String _nfe_i28_cfabricante;
		decimal	   _nfe_i29_vdescdi;
		decimal	   _nfe_p02_vbc;
		decimal	   _nfe_p03_vdespadu;
		decimal	   _nfe_p04_vii;
		decimal	   _nfe_p05_viof;
		String _icms_subst_mod_bc;
		decimal	   _valor_carga_tributaria;
		decimal	   _flex_perc_desconto_partida;
		decimal	   _flex_variacao_comissao;
		decimal	   _flex_perc_comissao_reducao;
		/// <summary>
		/// These two fields are short rather than int. A value outside -32768 to 32767 cannot be
		/// assigned without an explicit cast, and an unchecked cast wraps around.
		/// </summary>
		short  _nfe_i23a_tpviatransp;
		decimal	   _nfe_i23b_vafrmm;
		short  _nfe_i23c_tpintermedio;
		String _nfe_i23d_cnpj;
		String _nfe_i23e_ufterceiro;
		decimal	   _rat_custos_transporte;
		decimal	   _rat_custos_icms_guia;
		decimal	   _rat_seguro;
		decimal	   _partilha_valor_base_ufdestino;
		decimal	   _partilha_perc_fcp_ufdestino;
		decimal	   _partilha_aliq_interna_ufdestino;
		decimal	   _partilha_aliq_interestadual;
		decimal	   _partilha_perc_ufdestino;
		decimal	   _partilha_valor_fcp_ufdestino;
		decimal	   _partilha_valor_ufdestino;
		decimal	   _partilha_valor_uforigem;
		String _codigo_cest;
		decimal	   _rat_outros;
		/// <summary>
		/// This handle is nullable, unlike most handles, so "no value" is null rather than 0.
		/// </summary>
		int?   _ven_handle;
		/// <summary>
		/// The audit fields keep date and time in separate DateTime? fields. Nothing here combines
		/// them, so a reader must merge _i_data with _i_hora itself, and _a_data with _a_hora.
		/// </summary>
		String _i_usu;
		DateTime? _i_data;
		DateTime? _i_hora;
		String _a_usu;
		DateTime? _a_data;
		DateTime? _a_hora;
		decimal	   _icms_subst_base_nd;
		decimal	   _icms_subst_aliq_nd;
		decimal	   _icms_subst_valor_nd;
		decimal	   _icms_subst_perc_mva_nd;
		/// <summary>
		/// This is nullable, so it can be left empty without using 0 as a marker.
		/// </summary>
		int?   _cbo_handle;
		String _inscricao_substituto_tributario;
		String _indicador_escala_relevante;
		decimal	   _partilha_base_fcp_ufdestino;
		decimal	   _partilha_base_fcp;
		decimal	   _partilha_perc_fcp;
		decimal	   _partilha_valor_fcp;
		decimal	   _partilha_base_fcp_st;
		decimal	   _partilha_perc_fcp_st;
		decimal	   _partilha_valor_fcp_st;
		decimal	   _partilha_base_fcp_st_retido;
		decimal	   _partilha_perc_fcp_st_retido;
		decimal	   _partilha_valor_fcp_st_retido;
		/// <summary>
		/// This is stored exactly as given, with no format check.
		/// </summary>
		string _NFE_cBenef_I05f;
		decimal	   _vICMSSubstituto;
		/// <summary>
		/// This is a nullable int, so an unset value is null rather than 0.
		/// </summary>
		int?   _motDesICMS;
		decimal? _vICMSDeson;
		String _cpfAgronomo;
		/// <summary>
		/// These three are nullable decimals, while the _pDevol and _vIPIDevol fields below are
		/// plain decimals that default to 0.
		/// </summary>
		decimal? _adRemICMSRet;
		decimal? _vICMSMono;
		decimal? _qBCMonoRet;
		decimal	   _pDevol;
		decimal	   _vIPIDevol;

		#endregion


		#region Propriedades

		/// <summary>
		/// This is the pattern every property in this region follows: the getter returns the
		/// private field and the setter overwrites it, with no check or side effect. A subclass can
		/// override either accessor because the property is virtual.
		/// </summary>
		public virtual int Handle
		{
			get{
				return _handle;
			}
			set
			{
				_handle = value;
			}
		}

		public virtual int Seq
		{
			get{
				return _seq;
			}
			set
			{
				_seq = value;
			}
		}

		/// <summary>
		/// This returns the stored Notas reference itself, not a copy. Changes made through the
		/// returned object are therefore seen by every holder of that reference.
		/// </summary>
		public virtual Zalneren.Entity.Notas NtaHandle
		{
			get{
				return _nta_handle;
			}
			set
			{
				_nta_handle = value;
			}
		}

		public virtual Zalneren.Entity.Tiponota TnoHandle
		{
			get{
				return _tno_handle;
			}
			set
			{
				_tno_handle = value;
			}
		}

		public virtual Zalneren.Entity.Itens IteHandle
		{
			get{
				return _ite_handle;
			}
			set
			{
				_ite_handle = value;
			}
		}

		public virtual Zalneren.Entity.LoteEstoque LteHandle
		{
			get{
				return _lte_handle;
			}
			set
			{
				_lte_handle = value;
			}
		}

		/// <summary>
		/// This reads and writes only _lote. It leaves LteHandle unchanged.
		/// </summary>
		public virtual string Lote
		{
			get{
				return _lote;
			}
			set
			{
				_lote = value;
			}
		}

		public virtual int FctHandle
		{
			get{
				return _fct_handle;
			}
			set
			{
				_fct_handle = value;
			}
		}

		public virtual string IteDescricao
		{
			get{
				return _ite_descricao;
			}
			set
			{
				_ite_descricao = value;
			}
		}

		public virtual string IteComplemento
		{
			get{
				return _ite_complemento;
			}
			set
			{
				_ite_complemento = value;
			}
		}

		public virtual string IteUnid
		{
			get{
				return _ite_unid;
			}
			set
			{
				_ite_unid = value;
			}
		}

		public virtual string IteTrib
		{
			get{
				return _ite_trib;
			}
			set
			{
				_ite_trib = value;
			}
		}

		public virtual string IteCf
		{
			get{
				return _ite_cf;
			}
			set
			{
				_ite_cf = value;
			}
		}

		public virtual int IteFormula
		{
			get{
				return _ite_formula;
			}
			set
			{
				_ite_formula = value;
			}
		}

		public virtual byte ImpComp
		{
			get{
				return _imp_comp;
			}
			set
			{
				_imp_comp = value;
			}
		}

		/// <summary>
		/// This accepts any decimal, including zero and negatives. No other property is
		/// recalculated when it changes.
		/// </summary>
		public virtual decimal Quantidade
		{
			get{
				return _quantidade;
			}
			set
			{
				_quantidade = value;
			}
		}

		public virtual decimal QuantVolume
		{
			get{
				return _quant_volume;
			}
			set
			{
				_quant_volume = value;
			}
		}

		public virtual decimal QuantPesoLiq
		{
			get{
				return _quant_peso_liq;
			}
			set
			{
				_quant_peso_liq = value;
			}
		}

		public virtual decimal QuantPesoBru
		{
			get{
				return _quant_peso_bru;
			}
			set
			{
				_quant_peso_bru = value;
			}
		}

		public virtual decimal Fator
		{
			get{
				return _fator;
			}
			set
			{
				_fator = value;
			}
		}

		/// <summary>
		/// This returns the stored text unchanged. Callers that need a number must parse it and
		/// handle null or badly formatted text themselves.
		/// </summary>
		public virtual string Preco
		{
			get{
				return _preco;
			}
			set
			{
				_preco = value;
			}
		}

		public virtual decimal ValorAvista
		{
			get{
				return _valor_avista;
			}
			set
			{
				_valor_avista = value;
			}
		}

		public virtual decimal ValorCalculado
		{
			get{
				return _valor_calculado;
			}
			set
			{
				_valor_calculado = value;
			}
		}

		/// <summary>
		/// _Diferenca adds this amount, reading the field directly.
		/// </summary>
		public virtual decimal ValorAcrescimo
		{
			get{
				return _valor_acrescimo;
			}
			set
			{
				_valor_acrescimo = value;
			}
		}

		public virtual decimal RatAcrescimo
		{
			get{
				return _rat_acrescimo;
			}
			set
			{
				_rat_acrescimo = value;
			}
		}

		public virtual decimal Valor
		{
			get{
				return _valor;
			}
			set
			{
				_valor = value;
			}
		}

		public virtual decimal Subtotal
		{
			get{
				return _subtotal;
			}
			set
			{
				_subtotal = value;
			}
		}

		public virtual decimal Desconto
		{
			get{
				return _desconto;
			}
			set
			{
				_desconto = value;
			}
		}

		public virtual decimal DescPorc
		{
			get{
				return _desc_porc;
			}
			set
			{
				_desc_porc = value;
			}
		}

		/// <summary>
		/// This is not computed here: it returns whatever was last set. _Diferenca reads the
		/// backing field directly, so an override of this property does not change that result.
		/// </summary>
		public virtual decimal Total
		{
			get{
				return _total;
			}
			set
			{
				_total = value;
			}
		}

		/// <summary>
		/// This can return null. Code that needs a number must use a default, for example
		/// TotComissao ?? 0.
		/// </summary>
		public virtual decimal? TotComissao
		{
			get{
				return _tot_comissao;
			}
			set
			{
				_tot_comissao = value;
			}
		}

		public virtual byte Promocao
		{
			get{
				return _promocao;
			}
			set
			{
				_promocao = value;
			}
		}

		public virtual decimal RatDesconto
		{
			get{
				return _rat_desconto;
			}
			set
			{
				_rat_desconto = value;
			}
		}

		public virtual decimal RatDescPorc
		{
			get{
				return _rat_desc_porc;
			}
			set
			{
				_rat_desc_porc = value;
			}
		}

		public virtual decimal RatDescProm
		{
			get{
				return _rat_desc_prom;
			}
			set
			{
				_rat_desc_prom = value;
			}
		}

		public virtual decimal RatFrete
		{
			get{
				return _rat_frete;
			}
			set
			{
				_rat_frete = value;
			}
		}

		public virtual decimal RatIcmsFrete
		{
			get{
				return _rat_icms_frete;
			}
			set
			{
				_rat_icms_frete = value;
			}
		}

		public virtual decimal RatIpiFrete
		{
			get{
				return _rat_ipi_frete;
			}
			set
			{
				_rat_ipi_frete = value;
			}
		}

		public virtual decimal IpiBase
		{
			get{
				return _ipi_base;
			}
			set
			{
				_ipi_base = value;
			}
		}

		public virtual decimal IpiAliq
		{
			get{
				return _ipi_aliq;
			}
			set
			{
				_ipi_aliq = value;
			}
		}

		public virtual decimal IpiValor
		{
			get{
				return _ipi_valor;
			}
			set
			{
				_ipi_valor = value;
			}
		}

		public virtual int TufHandle
		{
			get{
				return _tuf_handle;
			}
			set
			{
				_tuf_handle = value;
			}
		}

		public virtual decimal IcmsReducao
		{
			get{
				return _icms_reducao;
			}
			set
			{
				_icms_reducao = value;
			}
		}

		public virtual decimal IcmsReducaoDif
		{
			get{
				return _icms_reducao_dif;
			}
			set
			{
				_icms_reducao_dif = value;
			}
		}

		/// <summary>
		/// _Diferenca subtracts this amount, reading the field directly.
		/// </summary>
		public virtual decimal IcmsBase
		{
			get{
				return _icms_base;
			}
			set
			{
				_icms_base = value;
			}
		}

		public virtual decimal IcmsAliq
		{
			get{
				return _icms_aliq;
			}
			set
			{
				_icms_aliq = value;
			}
		}

		public virtual decimal IcmsAliqNormal
		{
			get{
				return _icms_aliq_normal;
			}
			set
			{
				_icms_aliq_normal = value;
			}
		}

		public virtual decimal SubstIcmsAliq
		{
			get{
				return _subst_icms_aliq;
			}
			set
			{
				_subst_icms_aliq = value;
			}
		}

		public virtual decimal IcmsValor
		{
			get{
				return _icms_valor;
			}
			set
			{
				_icms_valor = value;
			}
		}

		/// <summary>
		/// _Diferenca subtracts this amount too.
		/// </summary>
		public virtual decimal IcmsIsento
		{
			get{
				return _icms_isento;
			}
			set
			{
				_icms_isento = value;
			}
		}

		/// <summary>
		/// This is the last amount subtracted in _Diferenca.
		/// </summary>
		public virtual decimal IcmsOutro
		{
			get{
				return _icms_outro;
			}
			set
			{
				_icms_outro = value;
			}
		}

		public virtual decimal IcmsRetido
		{
			get{
				return _icms_retido;
			}
			set
			{
				_icms_retido = value;
			}
		}

		public virtual decimal IcmsBaseSubst
		{
			get{
				return _icms_base_subst;
			}
			set
			{
				_icms_base_subst = value;
			}
		}

		public virtual decimal CustoExtra
		{
			get{
				return _custo_extra;
			}
			set
			{
				_custo_extra = value;
			}
		}

		public virtual decimal IssBase
		{
			get{
				return _iss_base;
			}
			set
			{
				_iss_base = value;
			}
		}

		public virtual decimal IssAliq
		{
			get{
				return _iss_aliq;
			}
			set
			{
				_iss_aliq = value;
			}
		}

		public virtual decimal IssValor
		{
			get{
				return _iss_valor;
			}
			set
			{
				_iss_valor = value;
			}
		}

		public virtual byte Estoque
		{
			get{
				return _estoque;
			}
			set
			{
				_estoque = value;
			}
		}

		public virtual byte Custo
		{
			get{
				return _custo;
			}
			set
			{
				_custo = value;
			}
		}

		public virtual byte CustoMedio
		{
			get{
				return _custo_medio;
			}
			set
			{
				_custo_medio = value;
			}
		}

		public virtual decimal CustoUnit
		{
			get{
				return _custo_unit;
			}
			set
			{
				_custo_unit = value;
			}
		}

		public virtual decimal CustoQuant
		{
			get{
				return _custo_quant;
			}
			set
			{
				_custo_quant = value;
			}
		}

		public virtual decimal CustoValor
		{
			get{
				return _custo_valor;
			}
			set
			{
				_custo_valor = value;
			}
		}

		public virtual Zalneren.Entity.GItensPed GipHandle
		{
			get{
				return _gip_handle;
			}
			set
			{
				_gip_handle = value;
			}
		}

		public virtual DateTime? Validade
		{
			get{
				return _validade;
			}
			set
			{
				_validade = value;
			}
		}

		public virtual string DescLonga1
		{
			get{
				return _desc_longa1;
			}
			set
			{
				_desc_longa1 = value;
			}
		}

		public virtual string DescLonga2
		{
			get{
				return _desc_longa2;
			}
			set
			{
				_desc_longa2 = value;
			}
		}

		public virtual string DescLonga3
		{
			get{
				return _desc_longa3;
			}
			set
			{
				_desc_longa3 = value;
			}
		}

		public virtual string DescLonga4
		{
			get{
				return _desc_longa4;
			}
			set
			{
				_desc_longa4 = value;
			}
		}

		public virtual string DescLonga5
		{
			get{
				return _desc_longa5;
			}
			set
			{
				_desc_longa5 = value;
			}
		}

		public virtual string DescLonga6
		{
			get{
				return _desc_longa6;
			}
			set
			{
				_desc_longa6 = value;
			}
		}

		public virtual byte Issqn
		{
			get{
				return _issqn;
			}
			set
			{
				_issqn = value;
			}
		}

		public virtual byte Irrf
		{
			get{
				return _irrf;
			}
			set
			{
				_irrf = value;
			}
		}

		public virtual byte Abatimento
		{
			get{
				return _abatimento;
			}
			set
			{
				_abatimento = value;
			}
		}

		public virtual int LgPctaHandleFin
		{
			get{
				return _lg_pcta_handle_fin;
			}
			set
			{
				_lg_pcta_handle_fin = value;
			}
		}

		public virtual int LgPctaHandleCtb
		{
			get{
				return _lg_pcta_handle_ctb;
			}
			set
			{
				_lg_pcta_handle_ctb = value;
			}
		}

		public virtual int LgCcHandle
		{
			get{
				return _lg_cc_handle;
			}
			set
			{
				_lg_cc_handle = value;
			}
		}

		public virtual int HisHandle
		{
			get{
				return _his_handle;
			}
			set
			{
				_his_handle = value;
			}
		}

		public virtual int PrjHandle
		{
			get{
				return _prj_handle;
			}
			set
			{
				_prj_handle = value;
			}
		}

		public virtual int EdiNumero
		{
			get{
				return _edi_numero;
			}
			set
			{
				_edi_numero = value;
			}
		}

		public virtual int EdiVolume
		{
			get{
				return _edi_volume;
			}
			set
			{
				_edi_volume = value;
			}
		}

		public virtual int EdiAno
		{
			get{
				return _edi_ano;
			}
			set
			{
				_edi_ano = value;
			}
		}

		public virtual int EdiTiragem
		{
			get{
				return _edi_tiragem;
			}
			set
			{
				_edi_tiragem = value;
			}
		}

		public virtual string EdiMidia
		{
			get{
				return _edi_midia;
			}
			set
			{
				_edi_midia = value;
			}
		}

		public virtual string MesEdicao
		{
			get{
				return _mes_edicao;
			}
			set
			{
				_mes_edicao = value;
			}
		}

		public virtual string FaturamentoContrato
		{
			get{
				return _faturamento_contrato;
			}
			set
			{
				_faturamento_contrato = value;
			}
		}

		public virtual byte Assinatura
		{
			get{
				return _assinatura;
			}
			set
			{
				_assinatura = value;
			}
		}

		public virtual byte Anuncio
		{
			get{
				return _anuncio;
			}
			set
			{
				_anuncio = value;
			}
		}

		public virtual decimal VlrCustoMedio
		{
			get{
				return _vlr_customedio;
			}
			set
			{
				_vlr_customedio = value;
			}
		}

		public virtual decimal VlrPremio
		{
			get{
				return _vlr_premio;
			}
			set
			{
				_vlr_premio = value;
			}
		}

		public virtual int EvarHandle
		{
			get{
				return _evar_handle;
			}
			set
			{
				_evar_handle = value;
			}
		}

		public virtual decimal PisAliq
		{
			get{
				return _pis_aliq;
			}
			set
			{
				_pis_aliq = value;
			}
		}

		public virtual decimal PisValor
		{
			get{
				return _pis_valor;
			}
			set
			{
				_pis_valor = value;
			}
		}

		public virtual decimal CofinsAliq
		{
			get{
				return _cofins_aliq;
			}
			set
			{
				_cofins_aliq = value;
			}
		}

		public virtual decimal CofinsValor
		{
			get{
				return _cofins_valor;
			}
			set
			{
				_cofins_valor = value;
			}
		}

		public virtual decimal PisSuframa
		{
			get{
				return _pis_suframa;
			}
			set
			{
				_pis_suframa = value;
			}
		}

		public virtual decimal CofinsSuframa
		{
			get{
				return _cofins_suframa;
			}
			set
			{
				_cofins_suframa = value;
			}
		}

		public virtual decimal IcmsSuframa
		{
			get{
				return _icms_suframa;
			}
			set
			{
				_icms_suframa = value;
			}
		}

		public virtual decimal BaseComissao
		{
			get{
				return _base_comissao;
			}
			set
			{
				_base_comissao = value;
			}
		}

		public virtual int FilHandle
		{
			get{
				return _fil_handle;
			}
			set
			{
				_fil_handle = value;
			}
		}

		/// <summary>
		/// This returns null when no date was set.
		/// </summary>
		public virtual DateTime? Data
		{
			get{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		public virtual string EntSai
		{
			get{
				return _ent_sai;
			}
			set
			{
				_ent_sai = value;
			}
		}

		/// <summary>
		/// Any byte is accepted. This class never reads this value itself, so setting it changes no
		/// other property.
		/// </summary>
		public virtual byte Cancelado
		{
			get{
				return _cancelado;
			}
			set
			{
				_cancelado = value;
			}
		}

		public virtual byte EstCustoMed
		{
			get{
				return _est_custo_med;
			}
			set
			{
				_est_custo_med = value;
			}
		}

		public virtual int RlgPctaHandleFin
		{
			get{
				return _rlg_pcta_handle_fin;
			}
			set
			{
				_rlg_pcta_handle_fin = value;
			}
		}

		public virtual int RlgPctaHandleCtb
		{
			get{
				return _rlg_pcta_handle_ctb;
			}
			set
			{
				_rlg_pcta_handle_ctb = value;
			}
		}

		/// <summary>
		/// This is a nullable percentage, stored as given with no range check.
		/// </summary>
		public virtual decimal? PercComissao
		{
			get{
				return _perc_comissao;
			}
			set
			{
				_perc_comissao = value;
			}
		}

		public virtual string IteTribSn
		{
			get{
				return _ite_trib_sn;
			}
			set
			{
				_ite_trib_sn = value;
			}
		}

		public virtual decimal AliqCredIcmsSn
		{
			get{
				return _aliq_cred_icms_sn;
			}
			set
			{
				_aliq_cred_icms_sn = value;
			}
		}

		public virtual decimal VlrCredIcmsSn
		{
			get{
				return _vlr_cred_icms_sn;
			}
			set
			{
				_vlr_cred_icms_sn = value;
			}
		}

		public virtual string IteTribPis
		{
			get{
				return _ite_trib_pis;
			}
			set
			{
				_ite_trib_pis = value;
			}
		}

		public virtual string IteTribCofins
		{
			get{
				return _ite_trib_cofins;
			}
			set
			{
				_ite_trib_cofins = value;
			}
		}

		public virtual decimal VlrBasePis
		{
			get{
				return _vlr_base_pis;
			}
			set
			{
				_vlr_base_pis = value;
			}
		}

		public virtual decimal VlrBaseCofins
		{
			get{
				return _vlr_base_cofins;
			}
			set
			{
				_vlr_base_cofins = value;
			}
		}

		public virtual decimal IcmsSubstLucro
		{
			get{
				return _icms_subst_lucro;
			}
			set
			{
				_icms_subst_lucro = value;
			}
		}

		public virtual string IteTribIpi
		{
			get{
				return _ite_trib_ipi;
			}
			set
			{
				_ite_trib_ipi = value;
			}
		}

		public virtual string Receituario
		{
			get{
				return _receituario;
			}
			set
			{
				_receituario = value;
			}
		}

		public virtual decimal VolumeRec
		{
			get{
				return _volume_rec;
			}
			set
			{
				_volume_rec = value;
			}
		}

		public virtual int TribTributacaoFormula
		{
			get{
				return _trib_tributacao_formula;
			}
			set
			{
				_trib_tributacao_formula = value;
			}
		}

		public virtual string TribNivel
		{
			get{
				return _trib_nivel;
			}
			set
			{
				_trib_nivel = value;
			}
		}

		public virtual int TribModelo
		{
			get{
				return _trib_modelo;
			}
			set
			{
				_trib_modelo = value;
			}
		}

		public virtual int TribFilial
		{
			get{
				return _trib_filial;
			}
			set
			{
				_trib_filial = value;
			}
		}

		public virtual int TribUfHandle
		{
			get{
				return _trib_uf_handle;
			}
			set
			{
				_trib_uf_handle = value;
			}
		}

		public virtual int TribNcmHandle
		{
			get{
				return _trib_ncm_handle;
			}
			set
			{
				_trib_ncm_handle = value;
			}
		}

		public virtual int TribIteHandle
		{
			get{
				return _trib_ite_handle;
			}
			set
			{
				_trib_ite_handle = value;
			}
		}

		public virtual string TribCnpj
		{
			get{
				return _trib_cnpj;
			}
			set
			{
				_trib_cnpj = value;
			}
		}

		public virtual string TribCfop
		{
			get{
				return _trib_cfop;
			}
			set
			{
				_trib_cfop = value;
			}
		}

		public virtual string TribCfopDesc
		{
			get{
				return _trib_cfop_desc;
			}
			set
			{
				_trib_cfop_desc = value;
			}
		}

		public virtual string TribIcmsTextoLei
		{
			get{
				return _trib_icms_texto_lei;
			}
			set
			{
				_trib_icms_texto_lei = value;
			}
		}

		public virtual decimal TribIcmsSubstPercMva
		{
			get{
				return _trib_icms_subst_perc_mva;
			}
			set
			{
				_trib_icms_subst_perc_mva = value;
			}
		}

		public virtual decimal TribIcmsPercImpostoDiferido
		{
			get{
				return _trib_icms_perc_imposto_diferido;
			}
			set
			{
				_trib_icms_perc_imposto_diferido = value;
			}
		}

		public virtual decimal TribIcmsImpostoDiferido
		{
			get{
				return _trib_icms_imposto_diferido;
			}
			set
			{
				_trib_icms_imposto_diferido = value;
			}
		}

		public virtual int TabHandle
		{
			get{
				return _tab_handle;
			}
			set
			{
				_tab_handle = value;
			}
		}

		/// <summary>
		/// The Nfe properties below are the same plain pass-throughs over their own fields, with no
		/// format check.
		/// </summary>
		public virtual string NfeI19nDI
		{
			get{
				return _nfe_i19_ndi;
			}
			set
			{
				_nfe_i19_ndi = value;
			}
		}

		public virtual DateTime? NfeI20dDI
		{
			get{
				return _nfe_i20_ddi;
			}
			set
			{
				_nfe_i20_ddi = value;
			}
		}

		public virtual string NfeI21xLocDesemb
		{
			get{
				return _nfe_i21_xlocdesemb;
			}
			set
			{
				_nfe_i21_xlocdesemb = value;
			}
		}

		public virtual string NfeI22UfDesemb
		{
			get{
				return _nfe_i22_ufdesemb;
			}
			set
			{
				_nfe_i22_ufdesemb = value;
			}
		}

		public virtual DateTime? NfeI23dDesemb
		{
			get{
				return _nfe_i23_ddesemb;
			}
			set
			{
				_nfe_i23_ddesemb = value;
			}
		}

		public virtual string NfeI24cExportador
		{
			get{
				return _nfe_i24_cexportador;
			}
			set
			{
				_nfe_i24_cexportador = value;
			}
		}

		public virtual int NfeI26nAdicao
		{
			get{
				return _nfe_i26_nadicao;
			}
			set
			{
				_nfe_i26_nadicao = value;
			}
		}

		public virtual int NfeI27nSeqAdic
		{
			get{
				return _nfe_i27_nseqadic;
			}
			set
			{
				_nfe_i27_nseqadic = value;
			}
		}

		public virtual string NfeI28cFabricante
		{
			get{
				return _nfe_i28_cfabricante;
			}
			set
			{
				_nfe_i28_cfabricante = value;
			}
		}

		public virtual decimal NfeI29vDescDI
		{
			get{
				return _nfe_i29_vdescdi;
			}
			set
			{
				_nfe_i29_vdescdi = value;
			}
		}

		public virtual decimal NfeP02vBC
		{
			get{
				return _nfe_p02_vbc;
			}
			set
			{
				_nfe_p02_vbc = value;
			}
		}

		public virtual decimal NfeP03vDespAdu
		{
			get{
				return _nfe_p03_vdespadu;
			}
			set
			{
				_nfe_p03_vdespadu = value;
			}
		}

		public virtual decimal NfeP04vII
		{
			get{
				return _nfe_p04_vii;
			}
			set
			{
				_nfe_p04_vii = value;
			}
		}

		public virtual decimal NfeP05vIOF
		{
			get{
				return _nfe_p05_viof;
			}
			set
			{
				_nfe_p05_viof = value;
			}
		}

		public virtual string IcmsSubstModBC
		{
			get{
				return _icms_subst_mod_bc;
			}
			set
			{
				_icms_subst_mod_bc = value;
			}
		}

		public virtual decimal ValorCargaTributaria
		{
			get{
				return _valor_carga_tributaria;
			}
			set
			{
				_valor_carga_tributaria = value;
			}
		}

		public virtual decimal FlexPercDescontoPartida
		{
			get{
				return _flex_perc_desconto_partida;
			}
			set
			{
				_flex_perc_desconto_partida = value;
			}
		}

		public virtual decimal FlexVariacaoComissao
		{
			get{
				return _flex_variacao_comissao;
			}
			set
			{
				_flex_variacao_comissao = value;
			}
		}

		public virtual decimal FlexPercComissaoReducao
		{
			get{
				return _flex_perc_comissao_reducao;
			}
			set
			{
				_flex_perc_comissao_reducao = value;
			}
		}

		/// <summary>
		/// The short type limits the values this property can hold to the range of a short.
		/// </summary>
		public virtual short NfeI23aTpViaTransp
		{
			get{
				return _nfe_i23a_tpviatransp;
			}
			set
			{
				_nfe_i23a_tpviatransp = value;
			}
		}

		public virtual decimal NfeI23bVafrmm
		{
			get{
				return _nfe_i23b_vafrmm;
			}
			set
			{
				_nfe_i23b_vafrmm = value;
			}
		}

		public virtual short NfeI23cTpIntermedio
		{
			get{
				return _nfe_i23c_tpintermedio;
			}
			set
			{
				_nfe_i23c_tpintermedio = value;
			}
		}

		public virtual string NfeI23dCnpj
		{
			get{
				return _nfe_i23d_cnpj;
			}
			set
			{
				_nfe_i23d_cnpj = value;
			}
		}

		public virtual string NfeI23eUfTerceiro
		{
			get{
				return _nfe_i23e_ufterceiro;
			}
			set
			{
				_nfe_i23e_ufterceiro = value;
			}
		}

		public virtual decimal RatCustosTransporte
		{
			get{
				return _rat_custos_transporte;
			}
			set
			{
				_rat_custos_transporte = value;
			}
		}

		public virtual decimal RatCustosIcmsGuia
		{
			get{
				return _rat_custos_icms_guia;
			}
			set
			{
				_rat_custos_icms_guia = value;
			}
		}

		public virtual decimal RatSeguro
		{
			get{
				return _rat_seguro;
			}
			set
			{
				_rat_seguro = value;
			}
		}

		public virtual decimal PartilhaValorBaseUfDestino
		{
			get{
				return _partilha_valor_base_ufdestino;
			}
			set
			{
				_partilha_valor_base_ufdestino = value;
			}
		}

		public virtual decimal PartilhaPercFcpUfDestino
		{
			get{
				return _partilha_perc_fcp_ufdestino;
			}
			set
			{
				_partilha_perc_fcp_ufdestino = value;
			}
		}

		public virtual decimal PartilhaAliqInternaUfDestino
		{
			get{
				return _partilha_aliq_interna_ufdestino;
			}
			set
			{
				_partilha_aliq_interna_ufdestino = value;
			}
		}

		public virtual decimal PartilhaAliqInterestadual
		{
			get{
				return _partilha_aliq_interestadual;
			}
			set
			{
				_partilha_aliq_interestadual = value;
			}
		}

		public virtual decimal PartilhaPercUfDestino
		{
			get{
				return _partilha_perc_ufdestino;
			}
			set
			{
				_partilha_perc_ufdestino = value;
			}
		}

		public virtual decimal PartilhaValorFcpUfDestino
		{
			get{
				return _partilha_valor_fcp_ufdestino;
			}
			set
			{
				_partilha_valor_fcp_ufdestino = value;
			}
		}

		public virtual decimal PartilhaValorUfDestino
		{
			get{
				return _partilha_valor_ufdestino;
			}
			set
			{
				_partilha_valor_ufdestino = value;
			}
		}

		public virtual decimal PartilhaValorUfOrigem
		{
			get{
				return _partilha_valor_uforigem;
			}
			set
			{
				_partilha_valor_uforigem = value;
			}
		}

		public virtual string CodigoCest
		{
			get{
				return _codigo_cest;
			}
			set
			{
				_codigo_cest = value;
			}
		}

		public virtual decimal RatOutros
		{
			get{
				return _rat_outros;
			}
			set
			{
				_rat_outros = value;
			}
		}

		/// <summary>
		/// This returns null when no handle was assigned.
		/// </summary>
		public virtual int? VenHandle
		{
			get{
				return _ven_handle;
			}
			set
			{
				_ven_handle = value;
			}
		}

		public virtual string IUsu
		{
			get{
				return _i_usu;
			}
			set
			{
				_i_usu = value;
			}
		}

		/// <summary>
		/// The date and time are split across IData and IHora, and likewise AData and AHora.
		/// Setting one of a pair leaves the other unchanged.
		/// </summary>
		public virtual DateTime? IData
		{
			get{
				return _i_data;
			}
			set
			{
				_i_data = value;
			}
		}

		public virtual DateTime? IHora
		{
			get{
				return _i_hora;
			}
			set
			{
				_i_hora = value;
			}
		}

		public virtual string AUsu
		{
			get{
				return _a_usu;
			}
			set
			{
				_a_usu = value;
			}
		}

		public virtual DateTime? AData
		{
			get{
				return _a_data;
			}
			set
			{
				_a_data = value;
			}
		}

		public virtual DateTime? AHora
		{
			get{
				return _a_hora;
			}
			set
			{
				_a_hora = value;
			}
		}

		public virtual decimal IcmsSubstBaseNd
		{
			get{
				return _icms_subst_base_nd;
			}
			set
			{
				_icms_subst_base_nd = value;
			}
		}

		public virtual decimal IcmsSubstAliqNd
		{
			get{
				return _icms_subst_aliq_nd;
			}
			set
			{
				_icms_subst_aliq_nd = value;
			}
		}

		public virtual decimal IcmsSubstValorNd
		{
			get{
				return _icms_subst_valor_nd;
			}
			set
			{
				_icms_subst_valor_nd = value;
			}
		}

		public virtual decimal IcmsSubstPercMvaNd
		{
			get{
				return _icms_subst_perc_mva_nd;
			}
			set
			{
				_icms_subst_perc_mva_nd = value;
			}
		}

		public virtual int? CboHandle
		{
			get{
				return _cbo_handle;
			}
			set
			{
				_cbo_handle = value;
			}
		}

		public virtual string InscricaoSubstitutoTributario
		{
			get{
				return _inscricao_substituto_tributario;
			}
			set
			{
				_inscricao_substituto_tributario = value;
			}
		}

		public virtual string IndicadorEscalaRelevante
		{
			get{
				return _indicador_escala_relevante;
			}
			set
			{
				_indicador_escala_relevante = value;
			}
		}

		public virtual decimal PartilhaBaseFcpUfdestino
		{
			get{
				return _partilha_base_fcp_ufdestino;
			}
			set
			{
				_partilha_base_fcp_ufdestino = value;
			}
		}

		public virtual decimal PartilhaBaseFcp
		{
			get{
				return _partilha_base_fcp;
			}
			set
			{
				_partilha_base_fcp = value;
			}
		}

		public virtual decimal PartilhaPercFcp
		{
			get{
				return _partilha_perc_fcp;
			}
			set
			{
				_partilha_perc_fcp = value;
			}
		}

		public virtual decimal PartilhaValorFcp
		{
			get{
				return _partilha_valor_fcp;
			}
			set
			{
				_partilha_valor_fcp = value;
			}
		}

		public virtual decimal PartilhaBaseFcpSt
		{
			get{
				return _partilha_base_fcp_st;
			}
			set
			{
				_partilha_base_fcp_st = value;
			}
		}

		public virtual decimal PartilhaPercFcpSt
		{
			get{
				return _partilha_perc_fcp_st;
			}
			set
			{
				_partilha_perc_fcp_st = value;
			}
		}

		public virtual decimal PartilhaValorFcpSt
		{
			get{
				return _partilha_valor_fcp_st;
			}
			set
			{
				_partilha_valor_fcp_st = value;
			}
		}

		public virtual decimal PartilhaBaseFcpStRetido
		{
			get{
				return _partilha_base_fcp_st_retido;
			}
			set
			{
				_partilha_base_fcp_st_retido = value;
			}
		}

		public virtual decimal PartilhaPercFcpStRetido
		{
			get{
				return _partilha_perc_fcp_st_retido;
			}
			set
			{
				_partilha_perc_fcp_st_retido = value;
			}
		}

		public virtual decimal PartilhaValorFcpStRetido
		{
			get{
				return _partilha_valor_fcp_st_retido;
			}
			set
			{
				_partilha_valor_fcp_st_retido = value;
			}
		}

		/// <summary>
		/// The name here keeps the field's mixed casing, but the property behaves like all the
		/// others.
		/// </summary>
		public virtual string NFE_cBenef_I05f
		{
			get{
				return _NFE_cBenef_I05f;
			}
			set
			{
				_NFE_cBenef_I05f = value;
			}
		}

		/// <summary>
		/// This is a plain decimal, so an unset value reads as 0. The neighbouring vICMSDeson is
		/// nullable and reads as null when unset.
		/// </summary>
		public virtual decimal vICMSSubstituto
		{
			get{
				return _vICMSSubstituto;
			}
			set
			{
				_vICMSSubstituto = value;
			}
		}

		/// <summary>
		/// This returns null when unset. Code that reads it must check HasValue before using Value.
		/// </summary>
		public virtual int? motDesICMS
		{
			get{
				return _motDesICMS;
			}
			set
			{
				_motDesICMS = value;
			}
		}

		public virtual decimal? vICMSDeson
		{
			get{
				return _vICMSDeson;
			}
			set
			{
				_vICMSDeson = value;
			}
		}

		public virtual string CpfAgronomo
		{
			get{
				return _cpfAgronomo;
			}
			set
			{
				_cpfAgronomo = value;
			}
		}

		/// <summary>
		/// The three members starting here are nullable decimals, so null marks an unset value.
		/// </summary>
		public virtual decimal? adRemICMSRet
		{
			get{
				return _adRemICMSRet;
			}
			set
			{
				_adRemICMSRet = value;
			}
		}

		public virtual decimal? vICMSMono
		{
			get{
				return _vICMSMono;
			}
			set
			{
				_vICMSMono = value;
			}
		}

		public virtual decimal? qBCMonoRet
		{
			get{
				return _qBCMonoRet;
			}
			set
			{
				_qBCMonoRet = value;
			}
		}

		/// <summary>
		/// This is a plain decimal that defaults to 0, as does vIPIDevol below.
		/// </summary>
		public virtual decimal pDevol
		{
			get{
				return _pDevol;
			}
			set
			{
				_pDevol = value;
			}
		}

		public virtual decimal vIPIDevol
		{
			get{
				return _vIPIDevol;
			}
			set
			{
				_vIPIDevol = value;
			}
		}


		#endregion

		/// <summary>
		/// This is a read-only value computed on every get, with no setter and no stored result. It
		/// reads the backing fields directly, so an override of Total, ValorAcrescimo, IcmsBase,
		/// IcmsIsento or IcmsOutro in a subclass is ignored here.
		/// </summary>
		public virtual decimal _Diferenca{
			get{
				// For example, with Total 100, ValorAcrescimo 10, IcmsBase 80, IcmsIsento 20 and
				// IcmsOutro 10, the result is 100 + 10 - 80 - 20 - 10 = 0. If IcmsBase is 70
				// instead, the result is 10. If it is 90, the result is -10. On a new instance all
				// five fields are 0, so the result is 0.
				return _total + _valor_acrescimo - _icms_base - _icms_isento - _icms_outro;
			}
		}


	}
}
