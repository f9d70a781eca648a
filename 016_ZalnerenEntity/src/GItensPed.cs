/*
 * Holds the data of one order line as a serializable object: identifiers, quantities, prices,
 * discounts, apportioned amounts, tax bases, rates and amounts, and cancellation, production and
 * audit stamps. Each value sits in a private field behind a virtual get/set property, so a
 * subclass can override any of them. Most setters store the value as given, but eight string
 * setters cut text to a fixed length. Three read-only values are computed from the fields on every
 * read: the markup of the unit value over cost, a printed description rebuilt from the item's
 * composition groups, and the difference between contracted and current quantity. The only order
 * the code needs is that the fields a computed value reads are set before it is read.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// [Serializable] lets formatters such as BinaryFormatter write every instance field. That
    /// includes the object references held in the GPedidos, Itens, ItensBarra, LoteEstoque and
    /// Fidelidade fields and the backing fields of the auto-properties. Serializing an instance
    /// fails with a SerializationException if the type of any referenced object is not itself
    /// serializable.
    /// </summary>
    [Serializable]
    public class GItensPed
    {
        //membros de Classe privados
        private int _handle;
        /// <summary>
        /// Holds the parent order object itself, not a number, so the order's own data is reachable
        /// through GpeHandle. The same holds for the Itens, ItensBarra and LoteEstoque fields
        /// below.
        /// </summary>
        private GPedidos _gpe_handle;
        private int _tped_handle;
        private string _frete;
        /// <summary>
        /// The item object that the printed-description builder follows to its Gr2Handle and
        /// Gr3Handle groups. It must be non-null before _DescricaoImpressaoFoods is read, because
        /// that path dereferences it without a check.
        /// </summary>
        private Itens _ite_handle;
        private ItensBarra _item_barra_handle;
        private LoteEstoque _lte_handle;
        /// <summary>
        /// Stored already cut to at most 100 characters by the ItemDescricao setter, and used as
        /// the starting text of the printed description.
        /// </summary>
        private string _item_descricao;
        private string _item_complemento;
        private decimal _item_quant;
        private decimal _item_fator;
        private int _tab_handle;
        /// <summary>
        /// Kept as text, unlike the decimal amounts around it, and no arithmetic in this class
        /// reads it.
        /// </summary>
        private string _item_preco;
        private decimal _item_valor_calc;
        /// <summary>
        /// Numerator of the markup percentage computed in _PercentualAcrescimoCusto.
        /// </summary>
        private decimal _item_valor;
        private decimal _item_subtotal;
        private decimal _item_desconto;
        private decimal _item_desc_porc;
        private decimal _item_total;
        private byte _item_promocao;
        private decimal _item_rat_desc;
        private decimal _item_valor_ipi;
        private string _situacao;
        /// <summary>
        /// QuantidadeCalculada subtracts _item_quant from this value.
        /// </summary>
        private decimal _qtd_contratada;
        private decimal _vlr_contratado;
        private decimal _qtd_retirada;
        private decimal _qtd_produzida;
        private decimal _qtd_cancelada;
        private decimal _rat_financ;
        private decimal _rat_frete;
        private decimal _rat_outros;
        private int _lib_handle;
        /// <summary>
        /// Nullable, so a line with no delivery deadline holds null instead of a default date.
        /// </summary>
        private DateTime? _prazo_entrega;
        private string _desc_longa;
        private string _desc_longa1;
        private string _desc_longa2;
        private string _desc_longa3;
        private string _desc_longa4;
        private string _desc_longa5;
        private string _desc_longa6;
        private int _item_extra;
        private decimal _peso_bruto;
        private decimal _peso_liquido;
        private decimal _f_qtdretirada;
        private decimal _f_saldo;
        private int _gip_handle;
        private decimal _vlr_premio;
        private decimal _vlr_comrev;
        private decimal _base_comissao;
        /// <summary>
        /// Nullable, unlike _gip_handle above, so an absent origin line is null rather than 0.
        /// </summary>
        private int? _gip_handle_origem;
        private int _fil_handle;
        private int _modelo;
        private byte _reserva_estoque;
        private string _observacao;
        private decimal _ipi_base;
        private decimal _ipi_aliq;
        private bool _zerar_ipi;
        private bool _auximp;
        /// <summary>
        /// Nullable, so an unset commission percentage or total can be told apart from a zero one.
        /// </summary>
        private decimal? _perc_comissao;
        private decimal? _tot_comissao;
        private int _poi_handle;
        /// <summary>
        /// Divisor of the markup percentage. Any value of zero or below makes
        /// _PercentualAcrescimoCusto return 0.
        /// </summary>
        private decimal _ite_custo_valor;
        private int _tributacao_formula;
        private string _nivel;
        private int _filial;
        private int _uf_handle_origem;
        private int _uf_handle;
        private int _ncm_handle;
        private string _cnpj;
        private int _rmat_handle;
        private string _cfop;
        private string _cfop_desc;
        /// <summary>
        /// Each tax (ICMS here, then PIS, COFINS and ISS, plus the IPI fields above) keeps its
        /// base, rate and amount as separate stored values. The class never computes one from the
        /// others, so whoever sets them must keep them consistent.
        /// </summary>
        private decimal _icms_base;
        private decimal _icms_reducao_base;
        private decimal _icms_aliquota;
        private decimal _icms_imposto;
        private decimal _icms_perc_imposto_diferido;
        private decimal _icms_imposto_diferido;
        private decimal _icms_outras;
        private decimal _icms_isentas;
        private string _icms_texto_lei;
        private string _icms_cst;
        private string _icms_csosn;
        private decimal _icms_subst_perc_mva;
        private decimal _icms_subst_base;
        private decimal _icms_subst_aliq;
        private decimal _icms_retido;
        private bool _icms_subst_soma_tot_nota;
        private decimal _pis_base;
        private decimal _pis_aliquota;
        private decimal _pis_imposto;
        private string _pis_cst;
        private decimal _cofins_base;
        private decimal _cofins_aliquota;
        private decimal _cofins_imposto;
        private string _cofins_cst;
        private decimal _iss_base;
        private decimal _iss_aliquota;
        private decimal _iss_imposto;
        private string _icms_subst_mod_bc;
        private decimal _flex_perc_desconto_partida;
        private decimal _flex_variacao_comissao;
        private decimal _flex_perc_comissao_reducao;
        /// <summary>
        /// The cancellation moment is split across two nullable fields, this one and _canc_hora
        /// below, and each stays null until set.
        /// </summary>
        private DateTime? _canc_data;
        private string _canc_motivo;
        private bool _item_vendido;
        private string _item_pedido_externo;
        private bool _impresso;
        private string _excecoes_lista_handle;
        private string _excecoes_lista_descricao;
        private decimal _item_total_pago;
        /// <summary>
        /// Nullable, so a line with no production status yet is null rather than 0.
        /// </summary>
        private int? _status_producao;
        private DateTime? _producao_hora;
        private string _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private string _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;
        private decimal _valor_acrescimo;
        private decimal _item_quant_pago;
        private int? _ven_handle;
        private int? _cbo_handle;
        private DateTime? _canc_hora;
        private string _canc_usuario;
        private Fidelidade _fidelidade;
        private bool _reimpressao;
        private string _origem_foods;

        //declaração com get/set de parâmetros da classe
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual GPedidos GpeHandle
        {
            get { return _gpe_handle; }
            set { _gpe_handle = value; }
        }
        public virtual int TpedHandle
        {
            get { return _tped_handle; }
            set { _tped_handle = value; }
        }
        public virtual string Frete
        {
            get { return _frete; }
            set { _frete = value; }
        }
        /// <summary>
        /// Replacing the item changes which groups _DescricaoImpressaoFoods uses on its next read.
        /// </summary>
        public virtual Itens IteHandle
        {
            get { return _ite_handle; }
            set { _ite_handle = value; }
        }
        public virtual ItensBarra ItemBarra
        {
            get { return _item_barra_handle; }
            set { _item_barra_handle = value; }
        }
        public virtual LoteEstoque LteHandle
        {
            get { return _lte_handle; }
            set { _lte_handle = value; }
        }
        public virtual string ItemDescricao
        {
            get { return _item_descricao; }
            // Null and empty strings are stored as given. Longer text is cut silently with no
            // error: a 130-character value keeps characters 0 through 99. Calling ToString on a
            // string returns that same string, so it changes nothing here.
            set { _item_descricao = (string.IsNullOrEmpty(value) || value.ToString().Length <= 100) ? value : value.ToString().Substring(0, 100); }
        }
        public virtual string ItemComplemento
        {
            get { return _item_complemento; }
            // Same truncation rule with a limit of 35: a 40-character value keeps its first 35
            // characters, while null, empty or shorter values pass through unchanged.
            set { _item_complemento = (string.IsNullOrEmpty(value) || value.ToString().Length <= 35) ? value : value.ToString().Substring(0, 35); }
        }
        /// <summary>
        /// Subtracted from QtdContratada in QuantidadeCalculada. The numeric setters apply no range
        /// check, so negative or zero quantities are stored as given.
        /// </summary>
        public virtual decimal ItemQuant
        {
            get { return _item_quant; }
            set { _item_quant = value; }
        }
        public virtual decimal ItemFator
        {
            get { return _item_fator; }
            set { _item_fator = value; }
        }
        public virtual int TabHandle
        {
            get { return _tab_handle; }
            set { _tab_handle = value; }
        }
        public virtual string ItemPreco
        {
            get { return _item_preco; }
            set { _item_preco = value; }
        }
        public virtual decimal ItemValorCalc
        {
            get { return _item_valor_calc; }
            set { _item_valor_calc = value; }
        }
        //campo aceita acrescimo e desconto no preço unitário
        public virtual decimal ItemValor
        {
            get { return _item_valor; }
            set { _item_valor = value; }
        }
        public virtual decimal ItemSubtotal
        {
            get
            {
                return this._item_subtotal;
            }
            set
            {
                this._item_subtotal = value;
            }
        }
        public virtual decimal ItemDesconto
        {
            get { return _item_desconto; }
            set { _item_desconto = value; }
        }
        public virtual decimal ItemDescPorc
        {
            get { return _item_desc_porc; }
            set { _item_desc_porc = value; }
        }
        public virtual decimal ItemTotal
        {
            get { return _item_total; }
            set { _item_total = value; }
        }
        public virtual byte ItemPromocao
        {
            get { return _item_promocao; }
            set { _item_promocao = value; }
        }

        public virtual decimal ItemRatDesc
        {
            get { return _item_rat_desc; }
            set { _item_rat_desc = value; }
        }
        public virtual decimal ItemValorIpi
        {
            get { return _item_valor_ipi; }
            set { _item_valor_ipi = value; }
        }
        public virtual string Situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }
        /// <summary>
        /// Minuend of QuantidadeCalculada, so changing it changes that result on the next read.
        /// </summary>
        public virtual decimal QtdContratada
        {
            get { return _qtd_contratada; }
            set { _qtd_contratada = value; }
        }
        public virtual decimal VlrContratado
        {
            get { return _vlr_contratado; }
            set { _vlr_contratado = value; }
        }
        public virtual decimal QtdRetirada
        {
            get { return _qtd_retirada; }
            set { _qtd_retirada = value; }
        }
        public virtual decimal QtdProduzida
        {
            get { return _qtd_produzida; }
            set { _qtd_produzida = value; }
        }
        public virtual decimal QtdCancelada
        {
            get { return _qtd_cancelada; }
            set { _qtd_cancelada = value; }
        }
        public virtual decimal RatFinanc
        {
            get { return _rat_financ; }
            set { _rat_financ = value; }
        }
        public virtual decimal RatFrete
        {
            get { return _rat_frete; }
            set { _rat_frete = value; }
        }
        public virtual decimal RatOutros
        {
            get { return _rat_outros; }
            set { _rat_outros = value; }
        }
        public virtual int LibHandle
        {
            get { return _lib_handle; }
            set { _lib_handle = value; }
        }
        public virtual DateTime? PrazoEntrega
        {
            get { return _prazo_entrega; }
            set { _prazo_entrega = value; }
        }
        /// <summary>
        /// Cut to 2000 characters. DescLonga1 to DescLonga6 below have no limit and store text of
        /// any length.
        /// </summary>
        public virtual string DescLonga
        {
            get { return _desc_longa; }
            set { _desc_longa = (string.IsNullOrEmpty(value) || value.ToString().Length <= 2000) ? value : value.ToString().Substring(0, 2000); }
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
        public virtual int ItemExtra
        {
            get { return _item_extra; }
            set { _item_extra = value; }
        }
        public virtual decimal PesoBruto
        {
            get { return _peso_bruto; }
            set { _peso_bruto = value; }
        }
        public virtual decimal PesoLiquido
        {
            get { return _peso_liquido; }
            set { _peso_liquido = value; }
        }
        public virtual decimal FQtdRetirada
        {
            get { return _f_qtdretirada; }
            set { _f_qtdretirada = value; }
        }
        public virtual decimal FSaldo
        {
            get { return _f_saldo; }
            set { _f_saldo = value; }
        }
        public virtual int GipHandle
        {
            get { return _gip_handle; }
            set { _gip_handle = value; }
        }
        public virtual decimal VlrPremio
        {
            get { return _vlr_premio; }
            set { _vlr_premio = value; }
        }
        public virtual decimal VlrComrev
        {
            get { return _vlr_comrev; }
            set { _vlr_comrev = value; }
        }
        public virtual decimal BaseComissao
        {
            get { return _base_comissao; }
            set { _base_comissao = value; }
        }
        public virtual int? GipHandleOrigem
        {
            get { return _gip_handle_origem; }
            set { _gip_handle_origem = value; }
        }
        public virtual int FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }
        public virtual int Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        public virtual byte ReservaEstoque
        {
            get { return _reserva_estoque; }
            set { _reserva_estoque = value; }
        }
        public virtual string Observacao
        {
            get { return _observacao; }
            // Observation text is cut to 180 characters by the same null-safe rule.
            set { _observacao = (string.IsNullOrEmpty(value) || value.ToString().Length <= 180) ? value : value.ToString().Substring(0, 180); }
        }
        public virtual decimal IpiBase
        {
            get { return _ipi_base; }
            set { _ipi_base = value; }
        }
        public virtual decimal IpiAliq
        {
            get { return _ipi_aliq; }
            set { _ipi_aliq = value; }
        }
        public virtual bool ZerarIpi
        {
            get { return _zerar_ipi; }
            set { _zerar_ipi = value; }
        }
        public virtual bool Auximp
        {
            get { return _auximp; }
            set { _auximp = value; }
        }
        public virtual decimal? PercComissao
        {
            get { return _perc_comissao; }
            set { _perc_comissao = value; }
        }
        public virtual decimal? TotComissao
        {
            get { return _tot_comissao; }
            set { _tot_comissao = value; }
        }
        public virtual int PoiHandle
        {
            get { return _poi_handle; }
            set { _poi_handle = value; }
        }
        /// <summary>
        /// Setting this to 0 or below makes _PercentualAcrescimoCusto report 0 instead of dividing.
        /// </summary>
        public virtual decimal IteCustoValor
        {
            get { return _ite_custo_valor; }
            set { _ite_custo_valor = value; }
        }
        public virtual Int32 TributacaoFormula
        {
            get { return _tributacao_formula; }
            set { _tributacao_formula = value; }
        }
        public virtual string Nivel
        {
            get { return _nivel; }
            set { _nivel = value; }
        }
        public virtual Int32 Filial
        {
            get { return _filial; }
            set { _filial = value; }
        }
        public virtual Int32 UfHandleOrigem
        {
            get { return _uf_handle_origem; }
            set { _uf_handle_origem = value; }
        }
        public virtual Int32 UfHandle
        {
            get { return _uf_handle; }
            set { _uf_handle = value; }
        }
        public virtual Int32 NcmHandle
        {
            get { return _ncm_handle; }
            set { _ncm_handle = value; }
        }
        public virtual string Cnpj
        {
            get { return _cnpj; }
            set { _cnpj = value; }
        }
        public virtual Int32 RmatHandle
        {
            get { return _rmat_handle; }
            set { _rmat_handle = value; }
        }
        public virtual string Cfop
        {
            get { return _cfop; }
            set { _cfop = value; }
        }
        public virtual string CfopDesc
        {
            get { return _cfop_desc; }
            // Cut to 60 characters, while Cfop above stores its text with no limit.
            set { _cfop_desc = (string.IsNullOrEmpty(value) || value.ToString().Length <= 60) ? value : value.ToString().Substring(0, 60); }
        }
        public virtual decimal IcmsBase
        {
            get { return _icms_base; }
            set { _icms_base = value; }
        }
        public virtual decimal IcmsReducaoBase
        {
            get { return _icms_reducao_base; }
            set { _icms_reducao_base = value; }
        }
        public virtual decimal IcmsAliquota
        {
            get { return _icms_aliquota; }
            set { _icms_aliquota = value; }
        }
        public virtual decimal IcmsImposto
        {
            get { return _icms_imposto; }
            set { _icms_imposto = value; }
        }
        public virtual decimal IcmsPercImpostoDiferido
        {
            get { return _icms_perc_imposto_diferido; }
            set { _icms_perc_imposto_diferido = value; }
        }
        public virtual decimal IcmsImpostoDiferido
        {
            get { return _icms_imposto_diferido; }
            set { _icms_imposto_diferido = value; }
        }
        public virtual decimal IcmsOutras
        {
            get { return _icms_outras; }
            set { _icms_outras = value; }
        }
        public virtual decimal IcmsIsentas
        {
            get { return _icms_isentas; }
            set { _icms_isentas = value; }
        }
        public virtual string IcmsTextoLei
        {
            get { return _icms_texto_lei; }
            set { _icms_texto_lei = value; }
        }
        public virtual string IcmsCst
        {
            get { return _icms_cst; }
            set { _icms_cst = value; }
        }
        public virtual string IcmsCsosn
        {
            get { return _icms_csosn; }
            set { _icms_csosn = value; }
        }
        public virtual decimal IcmsSubstPercMva
        {
            get { return _icms_subst_perc_mva; }
            set { _icms_subst_perc_mva = value; }
        }
        public virtual decimal IcmsSubstBase
        {
            get { return _icms_subst_base; }
            set { _icms_subst_base = value; }
        }
        public virtual decimal IcmsSubstAliq
        {
            get { return _icms_subst_aliq; }
            set { _icms_subst_aliq = value; }
        }
        public virtual decimal IcmsRetido
        {
            get { return _icms_retido; }
            set { _icms_retido = value; }
        }
        public virtual bool IcmsSubstSomaTotNota
        {
            get { return _icms_subst_soma_tot_nota; }
            set { _icms_subst_soma_tot_nota = value; }
        }
        public virtual decimal PisBase
        {
            get { return _pis_base; }
            set { _pis_base = value; }
        }
        public virtual decimal PisAliquota
        {
            get { return _pis_aliquota; }
            set { _pis_aliquota = value; }
        }
        public virtual decimal PisImposto
        {
            get { return _pis_imposto; }
            set { _pis_imposto = value; }
        }
        public virtual string PisCst
        {
            get { return _pis_cst; }
            set { _pis_cst = value; }
        }
        public virtual decimal CofinsBase
        {
            get { return _cofins_base; }
            set { _cofins_base = value; }
        }
        public virtual decimal CofinsAliquota
        {
            get { return _cofins_aliquota; }
            set { _cofins_aliquota = value; }
        }
        public virtual decimal CofinsImposto
        {
            get { return _cofins_imposto; }
            set { _cofins_imposto = value; }
        }
        public virtual string CofinsCst
        {
            get { return _cofins_cst; }
            set { _cofins_cst = value; }
        }
        public virtual decimal IssBase
        {
            get { return _iss_base; }
            set { _iss_base = value; }
        }
        public virtual decimal IssAliquota
        {
            get
            {
                return this._iss_aliquota;
            }
            set
            {
                this._iss_aliquota = value;
            }
        }
        public virtual decimal IssImposto
        {
            get { return _iss_imposto; }
            set { _iss_imposto = value; }
        }
        public virtual string IcmsSubstModBC
        {
            get { return _icms_subst_mod_bc; }
            set { _icms_subst_mod_bc = value; }
        }
        public virtual decimal FlexPercDescontoPartida
        {
            get { return _flex_perc_desconto_partida; }
            set { _flex_perc_desconto_partida = value; }
        }
        public virtual decimal FlexVariacaoComissao
        {
            get { return _flex_variacao_comissao; }
            set { _flex_variacao_comissao = value; }
        }
        public virtual decimal FlexPercComissaoReducao
        {
            get { return _flex_perc_comissao_reducao; }
            set { _flex_perc_comissao_reducao = value; }
        }
        public virtual DateTime? CancData
        {
            get { return _canc_data; }
            set { _canc_data = value; }
        }
        public virtual string CancMotivo
        {
            get { return _canc_motivo; }
            // Cancellation reason is cut to 60 characters, the same limit CancUsuario uses.
            set { _canc_motivo = (string.IsNullOrEmpty(value) || value.ToString().Length <= 60) ? value : value.ToString().Substring(0, 60); }
        }
        public virtual bool ItemVendido
        {
            get { return _item_vendido; }
            set { _item_vendido = value; }
        }
        public virtual string ItemPedidoExterno
        {
            get { return _item_pedido_externo; }
            set { _item_pedido_externo = value; }
        }
        public virtual bool Impresso
        {
            get { return _impresso; }
            set { _impresso = value; }
        }
        public virtual string ExcecoesListaHandle
        {
            get { return _excecoes_lista_handle; }
            set { _excecoes_lista_handle = value; }
        }
        public virtual string ExcecoesListaDescricao
        {
            get { return _excecoes_lista_descricao; }
            // Cut to 500 characters, while ExcecoesListaHandle above keeps text of any length.
            set { _excecoes_lista_descricao = (string.IsNullOrEmpty(value) || value.ToString().Length <= 500) ? value : value.ToString().Substring(0, 500); }
        }
        public virtual decimal ItemTotalPago
        {
            get { return _item_total_pago; }
            set { _item_total_pago = value; }
        }
        public virtual int? StatusProducao
        {
            get { return _status_producao; }
            set { _status_producao = value; }
        }
        public virtual DateTime? ProducaoHora
        {
            get { return _producao_hora; }
            set { _producao_hora = value; }
        }
        public virtual string IUsu
        {
            get { return _i_usu; }
            set { _i_usu = value; }
        }
        public virtual DateTime? IData
        {
            get { return _i_data; }
            set { _i_data = value; }
        }
        public virtual DateTime? IHora
        {
            get { return _i_hora; }
            set { _i_hora = value; }
        }
        public virtual string AUsu
        {
            get { return _a_usu; }
            set { _a_usu = value; }
        }
        public virtual DateTime? AData
        {
            get { return _a_data; }
            set { _a_data = value; }
        }
        public virtual DateTime? AHora
        {
            get { return _a_hora; }
            set { _a_hora = value; }
        }
        public virtual decimal ValorAcrescimo
        {
            get { return _valor_acrescimo; }
            set { _valor_acrescimo = value; }
        }
        public virtual decimal ItemQuantPago
        {
            get { return _item_quant_pago; }
            set { _item_quant_pago = value; }
        }
        public virtual int? VenHandle
        {
            get { return _ven_handle; }
            set { _ven_handle = value; }
        }
        public virtual int? CboHandle
        {
            get { return _cbo_handle; }
            set { _cbo_handle = value; }
        }
        public virtual DateTime? CancHora
        {
            get { return _canc_hora; }
            set { _canc_hora = value; }
        }
        public virtual Fidelidade Fidelidade
        {
            get { return _fidelidade; }
            set { _fidelidade = value; }
        }
        public virtual string CancUsuario
        {
            get { return _canc_usuario; }
            // Cut to 60 characters by the same rule used for CancMotivo.
            set { _canc_usuario = (string.IsNullOrEmpty(value) || value.ToString().Length <= 60) ? value : value.ToString().Substring(0, 60); }
        }
        /// <summary>
        /// These auto-implemented properties have no field declared above, and none of the computed
        /// values in this class read them. Their nullable types add a third state, null, beside
        /// true/false or a number.
        /// </summary>
        public virtual bool? Resgate { get; set; }
        public virtual decimal? ValorResgate { get; set; }
        public virtual string CodigoEnquadramentoLegalIPI { get; set; }
        public virtual decimal? ItemBarraQtd { get; set; }
        public virtual decimal? ItemBarraPercAcresDesc { get; set; }

        /// <summary>
        /// Percent by which ItemValor exceeds IteCustoValor, rounded to 4 places with
        /// decimal.Round's default banker's rounding. With cost 8 and value 10: 10/8 = 1.25, times
        /// 100 is 125, minus 100 is 25.0000. A value of 6 gives -25.0000. A cost of zero or below
        /// returns 0, which keeps the division from throwing DivideByZeroException. It is read-only
        /// and recomputed on every read.
        /// </summary>
        public virtual decimal _PercentualAcrescimoCusto
        {
            get { return decimal.Round(_ite_custo_valor > (decimal)0 ? _item_valor / _ite_custo_valor * 100m - 100m : (decimal)0, 4); }
        }

        /// <summary>
        /// Replaces only the first occurrence of search: ("A B A", "A", "") gives " B A". When
        /// search is absent, text comes back unchanged. IndexOf with a string argument compares
        /// using the current culture. Text must be non-null because its instance methods are called
        /// on it.
        /// </summary>
        private String ReplaceFirst(String text, String search, String replace)
        {
            int w = text.IndexOf(search);
            if (w < 0) return text;
            else return text.Substring(0, w) + replace + text.Substring(w + search.Length);
        }

        /// <summary>
        /// Returns the stored description unchanged unless the item's Gr2Handle group exists and
        /// has PossuiComposicao set. Otherwise it builds Gr2Handle.NomeDif, then Gr3Handle.NomeDif
        /// between spaces when a Gr3 group exists, or a single space when it does not. It then
        /// removes the first occurrence of each group's Nome from the description and appends the
        /// trimmed rest. Description "A B C", Gr2 Nome "A" NomeDif "X", Gr3 Nome "B" NomeDif "Y"
        /// gives "X Y C"; with no Gr3 it gives "X B C".
        /// </summary>
        private string getDescricaoAdicionarGruposComposicao()
        {
            string txt = _item_descricao;
            string descricao = txt;
            if (_ite_handle.Gr2Handle!= null && _ite_handle.Gr2Handle.PossuiComposicao)
            {
                // The prefix replaces the description outright; only the text left after the group
                // names are removed is appended below.
                descricao = _ite_handle.Gr2Handle.NomeDif + (_ite_handle.Gr3Handle != null ? " " + _ite_handle.Gr3Handle.NomeDif + " " : " ");
                if(_ite_handle.Gr2Handle != null) txt = ReplaceFirst(txt, _ite_handle.Gr2Handle.Nome, "");
                // Each removal deletes a single occurrence, so further copies of a group name stay
                // in the result. The Nome values must be non-null for ReplaceFirst to search for
                // them.
                if(_ite_handle.Gr3Handle != null) txt = ReplaceFirst(txt, _ite_handle.Gr3Handle.Nome, "");
                // Trim drops only the spaces at the start and end. Spaces left between remaining
                // words stay, so "C A D" with the name "A" removed becomes "C  D" with two spaces.
                descricao += txt.Trim();
            }
            return descricao;
        }
        /// <summary>
        /// Rebuilt by getDescricaoAdicionarGruposComposicao on every read with no caching, so
        /// changes to ItemDescricao or to the item's groups show on the next read. It has no
        /// setter.
        /// </summary>
        public virtual string _DescricaoImpressaoFoods { get { return getDescricaoAdicionarGruposComposicao(); } }

        /// <summary>
        /// QtdContratada minus ItemQuant, computed on each read. Contracted 10 and quantity 4 give
        /// 6; quantity 12 gives -2, since nothing clamps the result at zero.
        /// </summary>
        public virtual decimal QuantidadeCalculada
        {
            get
            {
                return _qtd_contratada - _item_quant;
            }
        }

        /// <summary>
        /// A plain flag that no computed value in this class reads.
        /// </summary>
        public virtual bool Reimpressao
        {
            get
            {
                return this._reimpressao;
            }
            set
            {
                this._reimpressao = value;
            }
        }

        /// <summary>
        /// Stored with no length limit, unlike the truncated text properties above.
        /// </summary>
        public virtual string OrigemFoods
        {
            get { return _origem_foods; }
            set { _origem_foods = value; }
        }
    }
}
