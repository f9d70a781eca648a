/*
 * Holds one flattened record of an electronic invoice as plain mutable data: note header, two
 * parallel party blocks prefixed emi_ and dest_, transport, tax totals and status values. The
 * record is filled in a single step by the only constructor, which copies each argument into its
 * matching private field or auto-property. Callers then read or change values through virtual
 * properties that get and set those fields directly, with no checks and no derived values. The
 * class does no work of its own, so any rule about which combinations of values are valid lives
 * outside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Entity
{
    /// <summary>
    /// The Serializable attribute makes runtime serialization write the private fields rather than
    /// the public properties, so renaming a field, including the compiler-named backing fields of
    /// the three auto-properties, changes the serialized form. Because the only constructor takes
    /// parameters, the compiler supplies no parameterless one, and any code that creates an
    /// instance must pass every value through that constructor.
    /// </summary>
    [Serializable]
    public class v_NFe_Nota
    {

        #region Atributos

        /// <summary>
        /// Every string field has no initializer and starts as null, but the constructor overwrites
        /// it, so a property returns null only when the caller passed null or later set it so.
        /// </summary>
        private string _aux_proc;
        /// <summary>
        /// The "= 0" initializers run before the constructor body, which assigns every field again,
        /// so they never decide a value. Numeric fields without an initializer, such as _nfe_modelo
        /// or _emi_crt, also start at 0 because that is the default for numeric types.
        /// </summary>
        private int _handle = 0;
        private int _fil_handle = 0;
        private string _cod_fiscal_desc;
        private string _cod_fiscal_desc2;
        /// <summary>
        /// Stored as short, so the model value ranges from -32768 to 32767, and a larger number
        /// from a caller fails to convert before it ever reaches this field.
        /// </summary>
        private short _nfe_modelo;
        private int _nfe_forma_pagamento = 0;
        private string _nfe_numero;
        private string _nfe_serie;
        /// <summary>
        /// Emission and exit/entry are each split into a date field and a time field, both typed
        /// DateTime, so each value carries a full date and time. Nothing in this class combines the
        /// pair, so code that reads them must know which part of each one it relies on.
        /// </summary>
        private DateTime _nfe_data_emissao;
        private DateTime _nfe_hora_emissao;
        private DateTime _nfe_data_saida_entrada;
        private DateTime _nfe_hora_saida_entrada;
        /// <summary>
        /// Entry/exit, freight mode and the other code-like values are kept as free strings, not
        /// enums, so any text is accepted and comparisons depend on the exact spelling and case
        /// used by the code that fills them.
        /// </summary>
        private string _nfe_ent_sai;
        private string _nfe_municipio_fato_gerador;
        private string _nfe_modalidade_frete;
        private int _nfe_icms_complementar;
        private int _nfe_nota_referenciada = 0;
        private string _nfe_observacao;
        /// <summary>
        /// Besides _handle, the record carries several other integer handles, such as _fil_handle,
        /// _nfe_handle, _emi_handle, _dest_handle and _tno_handle. They are kept apart and never
        /// derived from each other here, so setting one does not update the others.
        /// </summary>
        private int _nfe_handle = 0;
        /// <summary>
        /// The status and the protocol numbers that follow are plain strings with no link between
        /// them, so changing the status does not clear or fill any protocol, key or authorization
        /// date.
        /// </summary>
        private string _nfe_status;
        private string _nfe_modo;
        private string _nfe_chave;
        private string _nfe_informacao;
        private string _nfe_emailenviado;
        private string _nfe_danfeimpressa;
        private string _nfe_nrrecibo;
        private string _nfe_nrprotenvio;
        private string _nfe_nrprotcancelamento;
        private string _nfe_nrprotinutilizacao;
        /// <summary>
        /// DateTime is a value type and cannot be null, so a note that was never authorized or
        /// canceled still holds some date here, and that date is whatever the caller passed in.
        /// </summary>
        private DateTime _nfe_dtautorizacao;
        private string _nfe_origem;
        private DateTime _nfe_canc_data;
        /// <summary>
        /// The emi_ block and the dest_ block list the same names in the same order with the same
        /// types. Values can therefore be copied from one to the other member by member. The dest_
        /// block has one extra member, _dest_contribuinte.
        /// </summary>
        private int _emi_handle = 0;
        private string _emi_cnpjcpf;
        private string _emi_razao_social;
        private string _emi_fantasia;
        private string _emi_email;
        private string _emi_logradouro;
        /// <summary>
        /// The street number is an int, so it holds only whole numbers, and 0 is indistinguishable
        /// from a number that was never supplied.
        /// </summary>
        private int _emi_numero;
        private string _emi_bairro;
        private string _emi_complemento;
        private string _emi_cidade_ibge;
        private string _emi_cidade_nome;
        private string _emi_uf_sigla;
        private string _emi_uf_ibge;
        private string _emi_cep;
        private string _emi_pais_ibge;
        private string _emi_pais_nome;
        private string _emi_fone;
        private string _emi_ie;
        private string _emi_inscricao_municipal;
        private string _emi_ie_substituto_tributario;
        /// <summary>
        /// Typed int, unlike most identifier-like values in this block, which are strings.
        /// </summary>
        private int _emi_crt;
        private string _emi_cnae;
        private string _emi_suframa;
        /// <summary>
        /// Mirrors _emi_handle for the dest_ block.
        /// </summary>
        private int _dest_handle = 0;
        private string _dest_cnpjcpf;
        private string _dest_razao_social;
        private string _dest_fantasia;
        private string _dest_email;
        private string _dest_logradouro;
        private int _dest_numero;
        private string _dest_bairro;
        private string _dest_complemento;
        private string _dest_cidade_ibge;
        private string _dest_cidade_nome;
        private string _dest_uf_sigla;
        private string _dest_uf_ibge;
        private string _dest_cep;
        private string _dest_pais_ibge;
        private string _dest_pais_nome;
        private string _dest_fone;
        private string _dest_ie;
        private string _dest_inscricao_municipal;
        private string _dest_ie_substituto_tributario;
        private int _dest_crt;
        private string _dest_cnae;
        private string _dest_suframa;
        /// <summary>
        /// A byte, so the range is 0 to 255. The initializer of 0 is replaced by the constructor
        /// argument.
        /// </summary>
        private byte _dest_contribuinte = 0;
        private string _trans_cnpjcpf;
        private string _trans_email;
        /// <summary>
        /// Money totals use decimal, which stores base-10 fractions exactly, so adding 0.10 ten
        /// times gives exactly 1.00 instead of the drift double would show. No total is computed
        /// from the others here, so _valor_total_nf does not follow changes to discount, freight or
        /// product values.
        /// </summary>
        private decimal _valor_desconto = 0;
        private decimal _valor_frete = 0;
        private decimal _valor_seguro = 0;
        private decimal _valor_total_nf = 0;
        private decimal _valor_ipi = 0;
        private decimal _valor_icms_outro = 0;
        private decimal _valor_icms = 0;
        private decimal _valor_base_icms = 0;
        private decimal _valor_icmssub = 0;
        private decimal _valor_base_icmssub = 0;
        private decimal _valor_produto = 0;
        private decimal _valor_pis = 0;
        private decimal _valor_cofins = 0;
        private decimal _valor_acrescimo = 0;
        private decimal _valor_icms_suframa = 0;
        /// <summary>
        /// The embarque_ strings are grouped with the shipping data but are independent, optional
        /// text. A null is accepted.
        /// </summary>
        private string _embarque_uf;
        private string _embarque_local;
        private string _embarque_local_despacho;
        private string _produtor_rural;
        private string _condicao_pagamento;
        /// <summary>
        /// Another decimal amount, kept apart from the earlier block of valor_ fields only by where
        /// it is declared.
        /// </summary>
        private decimal _valor_ii = 0;
        /// <summary>
        /// The name is used as it stands. Like the other totals, this field is stored as given and
        /// is not computed from other fields.
        /// </summary>
        private decimal _vtottrib_w16a = 0;
        /// <summary>
        /// The tno_ fields form a small group: a handle, a short limit and a byte flag. The class
        /// does not enforce _tno_itens_max against any item count.
        /// </summary>
        private int _tno_handle = 0;
        private short _tno_itens_max = 0;
        /// <summary>
        /// A byte holding 0 to 255. The class gives no meaning to any particular value.
        /// </summary>
        private byte _tno_transporte = 0;
        /// <summary>
        /// Kept as strings, although they look like indicator codes, so no range is enforced here.
        /// </summary>
        private string _indfinal_b25a;
        private string _indpres_b25b;
        private int _nfe_finalidade;
        /// <summary>
        /// Change amount, a decimal defaulting to 0 and set only through the constructor or its
        /// property.
        /// </summary>
        private decimal _valor_troco = 0;
        /// <summary>
        /// The ICMS sharing and FCP totals are six independent decimals. Their sum is not checked
        /// against _valor_icms or any other total.
        /// </summary>
        private decimal _total_icms_partilha_ufdestino = 0;
        private decimal _total_icms_partilha_uforigem = 0;
        private decimal _total_icms_partilha_fcp_ufdestino = 0;
        private decimal _total_icms_partilha_fcp = 0;
        private decimal _total_icms_partilha_fcp_st = 0;
        private decimal _total_icms_partilha_fcp_st_retido = 0;
        private decimal _total_icms_desonerado = 0;
        /// <summary>
        /// The field names for this and the next field start with a lowercase v, unlike the other
        /// fields, and match their public properties exactly. That naming matters inside the
        /// constructor.
        /// </summary>
        private decimal _vICMSMono = 0;
        private decimal _vIPIDevol = 0;
        /// <summary>
        /// A string that is passed through unchanged.
        /// </summary>
        private string _gatewayDocEletronico;

        #endregion

        #region Propriedades

        /// <summary>
        /// Each property is virtual, so a subclass can override its get or set. Each base accessor
        /// reads or writes its field directly, so assigning a value has no side effects and
        /// performs no validation.
        /// </summary>
        public virtual string AuxProc { get { return _aux_proc; } set { _aux_proc = value; } }
        /// <summary>
        /// Returns the constructor value until set again. Nothing stops it being changed after
        /// construction, so code that uses it as a key must not rely on it staying fixed.
        /// </summary>
        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual int FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual string CodFiscalDesc { get { return _cod_fiscal_desc; } set { _cod_fiscal_desc = value; } }
        public virtual string CodFiscalDesc2 { get { return _cod_fiscal_desc2; } set { _cod_fiscal_desc2 = value; } }
        /// <summary>
        /// Exposes the short-typed model field, so callers assigning an int need an explicit cast.
        /// </summary>
        public virtual short NfeModelo { get { return _nfe_modelo; } set { _nfe_modelo = value; } }
        public virtual int NfeFormaPagamento { get { return _nfe_forma_pagamento; } set { _nfe_forma_pagamento = value; } }
        public virtual string NfeNumero { get { return _nfe_numero; } set { _nfe_numero = value; } }
        public virtual string NfeSerie { get { return _nfe_serie; } set { _nfe_serie = value; } }
        /// <summary>
        /// Returns the DateTime exactly as stored, with no time-zone conversion and no truncation
        /// to the date part.
        /// </summary>
        public virtual DateTime NfeDataEmissao { get { return _nfe_data_emissao; } set { _nfe_data_emissao = value; } }
        public virtual DateTime NfeHoraEmissao { get { return _nfe_hora_emissao; } set { _nfe_hora_emissao = value; } }
        public virtual DateTime NfeDataSaidaEntrada { get { return _nfe_data_saida_entrada; } set { _nfe_data_saida_entrada = value; } }
        public virtual DateTime NfeHoraSaidaEntrada { get { return _nfe_hora_saida_entrada; } set { _nfe_hora_saida_entrada = value; } }
        public virtual string NfeEntSai { get { return _nfe_ent_sai; } set { _nfe_ent_sai = value; } }
        public virtual string NfeMunicipioFatoGerador { get { return _nfe_municipio_fato_gerador; } set { _nfe_municipio_fato_gerador = value; } }
        public virtual string NfeModalidadeFrete { get { return _nfe_modalidade_frete; } set { _nfe_modalidade_frete = value; } }
        public virtual int NfeIcmsComplementar { get { return _nfe_icms_complementar; } set { _nfe_icms_complementar = value; } }
        public virtual int NfeNotaReferenciada { get { return _nfe_nota_referenciada; } set { _nfe_nota_referenciada = value; } }
        public virtual string NfeObservacao { get { return _nfe_observacao; } set { _nfe_observacao = value; } }
        public virtual int NfeHandle { get { return _nfe_handle; } set { _nfe_handle = value; } }
        public virtual string NfeStatus { get { return _nfe_status; } set { _nfe_status = value; } }
        public virtual string NfeModo { get { return _nfe_modo; } set { _nfe_modo = value; } }
        public virtual string NfeChave { get { return _nfe_chave; } set { _nfe_chave = value; } }
        public virtual string NfeInformacao { get { return _nfe_informacao; } set { _nfe_informacao = value; } }
        /// <summary>
        /// These status-like values are strings, not booleans, so callers test them by comparing
        /// text.
        /// </summary>
        public virtual string NfeEmailenviado { get { return _nfe_emailenviado; } set { _nfe_emailenviado = value; } }
        public virtual string NfeDanfeimpressa { get { return _nfe_danfeimpressa; } set { _nfe_danfeimpressa = value; } }
        public virtual string NfeNrrecibo { get { return _nfe_nrrecibo; } set { _nfe_nrrecibo = value; } }
        public virtual string NfeNrprotenvio { get { return _nfe_nrprotenvio; } set { _nfe_nrprotenvio = value; } }
        public virtual string NfeNrprotcancelamento { get { return _nfe_nrprotcancelamento; } set { _nfe_nrprotcancelamento = value; } }
        public virtual string NfeNrprotinutilizacao { get { return _nfe_nrprotinutilizacao; } set { _nfe_nrprotinutilizacao = value; } }
        /// <summary>
        /// As a non-nullable DateTime, this can't signal "not authorized" with null, so callers
        /// must use whatever sentinel date their caller convention supplies.
        /// </summary>
        public virtual DateTime NfeDtautorizacao { get { return _nfe_dtautorizacao; } set { _nfe_dtautorizacao = value; } }
        public virtual string NfeOrigem { get { return _nfe_origem; } set { _nfe_origem = value; } }
        /// <summary>
        /// Same non-nullable rule as the authorization date. A note with no cancellation still
        /// returns a DateTime.
        /// </summary>
        public virtual DateTime NfeCancData { get { return _nfe_canc_data; } set { _nfe_canc_data = value; } }
        public virtual int EmiHandle { get { return _emi_handle; } set { _emi_handle = value; } }
        public virtual string EmiCnpjcpf { get { return _emi_cnpjcpf; } set { _emi_cnpjcpf = value; } }
        public virtual string EmiRazaoSocial { get { return _emi_razao_social; } set { _emi_razao_social = value; } }
        public virtual string EmiFantasia { get { return _emi_fantasia; } set { _emi_fantasia = value; } }
        public virtual string EmiEmail { get { return _emi_email; } set { _emi_email = value; } }
        public virtual string EmiLogradouro { get { return _emi_logradouro; } set { _emi_logradouro = value; } }
        public virtual int EmiNumero { get { return _emi_numero; } set { _emi_numero = value; } }
        public virtual string EmiBairro { get { return _emi_bairro; } set { _emi_bairro = value; } }
        public virtual string EmiComplemento { get { return _emi_complemento; } set { _emi_complemento = value; } }
        public virtual string EmiCidadeIbge { get { return _emi_cidade_ibge; } set { _emi_cidade_ibge = value; } }
        public virtual string EmiCidadeNome { get { return _emi_cidade_nome; } set { _emi_cidade_nome = value; } }
        public virtual string EmiUfSigla { get { return _emi_uf_sigla; } set { _emi_uf_sigla = value; } }
        public virtual string EmiUfIbge { get { return _emi_uf_ibge; } set { _emi_uf_ibge = value; } }
        public virtual string EmiCep { get { return _emi_cep; } set { _emi_cep = value; } }
        public virtual string EmiPaisIbge { get { return _emi_pais_ibge; } set { _emi_pais_ibge = value; } }
        public virtual string EmiPaisNome { get { return _emi_pais_nome; } set { _emi_pais_nome = value; } }
        public virtual string EmiFone { get { return _emi_fone; } set { _emi_fone = value; } }
        public virtual string EmiIe { get { return _emi_ie; } set { _emi_ie = value; } }
        public virtual string EmiInscricaoMunicipal { get { return _emi_inscricao_municipal; } set { _emi_inscricao_municipal = value; } }
        public virtual string EmiIeSubstitutoTributario { get { return _emi_ie_substituto_tributario; } set { _emi_ie_substituto_tributario = value; } }
        public virtual int EmiCrt { get { return _emi_crt; } set { _emi_crt = value; } }
        public virtual string EmiCnae { get { return _emi_cnae; } set { _emi_cnae = value; } }
        public virtual string EmiSuframa { get { return _emi_suframa; } set { _emi_suframa = value; } }
        /// <summary>
        /// The dest_ properties mirror the emi_ properties one to one, with DestContribuinte as the
        /// only extra member.
        /// </summary>
        public virtual int DestHandle { get { return _dest_handle; } set { _dest_handle = value; } }
        public virtual string DestCnpjcpf { get { return _dest_cnpjcpf; } set { _dest_cnpjcpf = value; } }
        public virtual string DestRazaoSocial { get { return _dest_razao_social; } set { _dest_razao_social = value; } }
        public virtual string DestFantasia { get { return _dest_fantasia; } set { _dest_fantasia = value; } }
        public virtual string DestEmail { get { return _dest_email; } set { _dest_email = value; } }
        public virtual string DestLogradouro { get { return _dest_logradouro; } set { _dest_logradouro = value; } }
        public virtual int DestNumero { get { return _dest_numero; } set { _dest_numero = value; } }
        public virtual string DestBairro { get { return _dest_bairro; } set { _dest_bairro = value; } }
        public virtual string DestComplemento { get { return _dest_complemento; } set { _dest_complemento = value; } }
        public virtual string DestCidadeIbge { get { return _dest_cidade_ibge; } set { _dest_cidade_ibge = value; } }
        public virtual string DestCidadeNome { get { return _dest_cidade_nome; } set { _dest_cidade_nome = value; } }
        public virtual string DestUfSigla { get { return _dest_uf_sigla; } set { _dest_uf_sigla = value; } }
        public virtual string DestUfIbge { get { return _dest_uf_ibge; } set { _dest_uf_ibge = value; } }
        public virtual string DestCep { get { return _dest_cep; } set { _dest_cep = value; } }
        public virtual string DestPaisIbge { get { return _dest_pais_ibge; } set { _dest_pais_ibge = value; } }
        public virtual string DestPaisNome { get { return _dest_pais_nome; } set { _dest_pais_nome = value; } }
        public virtual string DestFone { get { return _dest_fone; } set { _dest_fone = value; } }
        public virtual string DestIe { get { return _dest_ie; } set { _dest_ie = value; } }
        public virtual string DestInscricaoMunicipal { get { return _dest_inscricao_municipal; } set { _dest_inscricao_municipal = value; } }
        public virtual string DestIeSubstitutoTributario { get { return _dest_ie_substituto_tributario; } set { _dest_ie_substituto_tributario = value; } }
        public virtual int DestCrt { get { return _dest_crt; } set { _dest_crt = value; } }
        public virtual string DestCnae { get { return _dest_cnae; } set { _dest_cnae = value; } }
        public virtual string DestSuframa { get { return _dest_suframa; } set { _dest_suframa = value; } }
        /// <summary>
        /// Exposes a byte, so values above 255 cannot be assigned without an explicit cast, which
        /// wraps or throws depending on checked context.
        /// </summary>
        public virtual byte DestContribuinte { get { return _dest_contribuinte; } set { _dest_contribuinte = value; } }
        public virtual string TransCnpjcpf { get { return _trans_cnpjcpf; } set { _trans_cnpjcpf = value; } }
        public virtual string TransEmail { get { return _trans_email; } set { _trans_email = value; } }
        /// <summary>
        /// The decimal properties accept negative values and any scale, because the setter copies
        /// the value without any checks.
        /// </summary>
        public virtual decimal ValorDesconto { get { return _valor_desconto; } set { _valor_desconto = value; } }
        public virtual decimal ValorFrete { get { return _valor_frete; } set { _valor_frete = value; } }
        public virtual decimal ValorSeguro { get { return _valor_seguro; } set { _valor_seguro = value; } }
        /// <summary>
        /// Stored independently of its components. Editing ValorProduto, ValorFrete or
        /// ValorDesconto leaves this value unchanged.
        /// </summary>
        public virtual decimal ValorTotalNf { get { return _valor_total_nf; } set { _valor_total_nf = value; } }
        public virtual decimal ValorIpi { get { return _valor_ipi; } set { _valor_ipi = value; } }
        public virtual decimal ValorIcmsOutro { get { return _valor_icms_outro; } set { _valor_icms_outro = value; } }
        public virtual decimal ValorIcms { get { return _valor_icms; } set { _valor_icms = value; } }
        public virtual decimal ValorBaseIcms { get { return _valor_base_icms; } set { _valor_base_icms = value; } }
        public virtual decimal ValorIcmssub { get { return _valor_icmssub; } set { _valor_icmssub = value; } }
        public virtual decimal ValorBaseIcmssub { get { return _valor_base_icmssub; } set { _valor_base_icmssub = value; } }
        public virtual decimal ValorProduto { get { return _valor_produto; } set { _valor_produto = value; } }
        public virtual decimal ValorPis { get { return _valor_pis; } set { _valor_pis = value; } }
        public virtual decimal ValorCofins { get { return _valor_cofins; } set { _valor_cofins = value; } }
        public virtual decimal ValorAcrescimo { get { return _valor_acrescimo; } set { _valor_acrescimo = value; } }
        public virtual decimal ValorIcmsSuframa { get { return _valor_icms_suframa; } set { _valor_icms_suframa = value; } }
        public virtual string EmbarqueUf { get { return _embarque_uf; } set { _embarque_uf = value; } }
        public virtual string EmbarqueLocal { get { return _embarque_local; } set { _embarque_local = value; } }
        public virtual string EmbarqueLocalDespacho { get { return _embarque_local_despacho; } set { _embarque_local_despacho = value; } }
        public virtual string ProdutorRural { get { return _produtor_rural; } set { _produtor_rural = value; } }
        public virtual string CondicaoPagamento { get { return _condicao_pagamento; } set { _condicao_pagamento = value; } }
        public virtual decimal ValorIi { get { return _valor_ii; } set { _valor_ii = value; } }
        /// <summary>
        /// Property name keeps the unusual spelling of its field and is used as it stands.
        /// </summary>
        public virtual decimal VTotTribW16a { get { return _vtottrib_w16a; } set { _vtottrib_w16a = value; } }
        public virtual int TnoHandle { get { return _tno_handle; } set { _tno_handle = value; } }
        /// <summary>
        /// A short, so the largest value it can hold is 32767.
        /// </summary>
        public virtual short TnoItensMax { get { return _tno_itens_max; } set { _tno_itens_max = value; } }
        public virtual byte TnoTransporte { get { return _tno_transporte; } set { _tno_transporte = value; } }
        public virtual string IndFinalB25a { get { return _indfinal_b25a; } set { _indfinal_b25a = value; } }
        public virtual string IndPresB25b { get { return _indpres_b25b; } set { _indpres_b25b = value; } }
        /// <summary>
        /// An int with no range check.
        /// </summary>
        public virtual int NfeFinalidade { get { return _nfe_finalidade; } set { _nfe_finalidade = value; } }
        public virtual decimal ValorTroco { get { return _valor_troco; } set { _valor_troco = value; } }
        /// <summary>
        /// The six partilha totals and TotalIcmsDesonerado that follow are independent stored
        /// values, with no totals computed from them.
        /// </summary>
        public virtual decimal TotalIcmsPartilhaUfDestino { get { return _total_icms_partilha_ufdestino; } set { _total_icms_partilha_ufdestino = value; } }
        public virtual decimal TotalIcmsPartilhaUfOrigem { get { return _total_icms_partilha_uforigem; } set { _total_icms_partilha_uforigem = value; } }
        public virtual decimal TotalIcmsPartilhaFCPUfDestino { get { return _total_icms_partilha_fcp_ufdestino; } set { _total_icms_partilha_fcp_ufdestino = value; } }
        public virtual decimal TotalIcmsPartilhaFCP { get { return _total_icms_partilha_fcp; } set { _total_icms_partilha_fcp = value; } }
        public virtual decimal TotalIcmsPartilhaFCPSt { get { return _total_icms_partilha_fcp_st; } set { _total_icms_partilha_fcp_st = value; } }
        public virtual decimal TotalIcmsPartilhaFCPStRetido { get { return _total_icms_partilha_fcp_st_retido; } set { _total_icms_partilha_fcp_st_retido = value; } }
        public virtual decimal TotalIcmsDesonerado { get { return _total_icms_desonerado; } set { _total_icms_desonerado = value; } }
        /// <summary>
        /// The three auto-properties use compiler-generated backing fields instead of explicit
        /// fields. The constructor fills them through their setters rather than by direct field
        /// assignment.
        /// </summary>
        public virtual int HandleIntegracaoFoods { get; set; }
        public virtual string CnpjIntermediador { get; set; }
        public virtual string CodigoIntermediador { get; set; }
        /// <summary>
        /// The property has the same name as its constructor parameter. Inside the constructor, the
        /// parameter hides this property, which is why the constructor writes the field _vICMSMono
        /// directly.
        /// </summary>
        public virtual decimal vICMSMono { get { return _vICMSMono; } set { _vICMSMono = value; } }
        /// <summary>
        /// The same name-hiding rule applies to this property and its constructor parameter as for
        /// vICMSMono.
        /// </summary>
        public virtual decimal vIPIDevol { get { return _vIPIDevol; } set { _vIPIDevol = value; } }
        /// <summary>
        /// A plain string pass-through, with no check on what the value holds.
        /// </summary>
        public virtual string GatewayDocEletronico { get { return _gatewayDocEletronico; } set { _gatewayDocEletronico = value; } }

        #endregion

        #region Construtores
        /// <summary>
        /// The only constructor takes every value positionally, in the field order, ending with the
        /// three auto-property values and the last four fields. Many neighboring parameters share a
        /// type, for example runs of strings or decimals, so swapping two arguments still compiles
        /// and silently stores values in the wrong members. Named arguments avoid that. Adding a
        /// member means adding a field, a property, a parameter and an assignment, and every caller
        /// must then be updated.
        /// </summary>
        public v_NFe_Nota(string aux_proc, int handle, int fil_handle, string cod_fiscal_desc, string cod_fiscal_desc2, short nfe_modelo, int nfe_forma_pagamento, string nfe_numero, string nfe_serie, DateTime nfe_data_emissao, DateTime nfe_hora_emissao, DateTime nfe_data_saida_entrada, DateTime nfe_hora_saida_entrada, string nfe_ent_sai, string nfe_municipio_fato_gerador, string nfe_modalidade_frete, int nfe_icms_complementar, int nfe_nota_referenciada, string nfe_observacao, int nfe_handle, string nfe_status, string nfe_modo, string nfe_chave, string nfe_informacao, string nfe_emailenviado, string nfe_danfeimpressa, string nfe_nrrecibo, string nfe_nrprotenvio, string nfe_nrprotcancelamento, string nfe_nrprotinutilizacao, DateTime nfe_dtautorizacao, string nfe_origem, DateTime nfe_canc_data, int emi_handle, string emi_cnpjcpf, string emi_razao_social, string emi_fantasia, string emi_email, string emi_logradouro, int emi_numero, string emi_bairro, string emi_complemento, string emi_cidade_ibge, string emi_cidade_nome, string emi_uf_sigla, string emi_uf_ibge, string emi_cep, string emi_pais_ibge, string emi_pais_nome, string emi_fone, string emi_ie, string emi_inscricao_municipal, string emi_ie_substituto_tributario, int emi_crt, string emi_cnae, string emi_suframa, int dest_handle, string dest_cnpjcpf, string dest_razao_social, string dest_fantasia, string dest_email, string dest_logradouro, int dest_numero, string dest_bairro, string dest_complemento, string dest_cidade_ibge, string dest_cidade_nome, string dest_uf_sigla, string dest_uf_ibge, string dest_cep, string dest_pais_ibge, string dest_pais_nome, string dest_fone, string dest_ie, string dest_inscricao_municipal, string dest_ie_substituto_tributario, int dest_crt, string dest_cnae, string dest_suframa, byte dest_contribuinte, string trans_cnpjcpf, string trans_email, decimal valor_desconto, decimal valor_frete, decimal valor_seguro, decimal valor_total_nf, decimal valor_ipi, decimal valor_icms_outro, decimal valor_icms, decimal valor_base_icms, decimal valor_icmssub, decimal valor_base_icmssub, decimal valor_produto, decimal valor_pis, decimal valor_cofins, decimal valor_acrescimo, decimal valor_icms_suframa, string embarque_uf, string embarque_local, string embarque_local_despacho, string produtor_rural, string condicao_pagamento, decimal valor_ii, decimal vtottrib_w16a, int tno_handle, short tno_itens_max, byte tno_transporte, string indfinal_b25a, string indpres_b25b, int nfe_finalidade, decimal valor_troco, decimal total_icms_partilha_ufdestino, decimal total_icms_partilha_uforigem, decimal total_icms_partilha_fcp_ufdestino, decimal total_icms_partilha_fcp, decimal total_icms_partilha_fcp_st, decimal total_icms_partilha_fcp_st_retido, decimal total_icms_desonerado
            , int handleIntegracaoFoods
            , string cnpjIntermediador
            , string codigoIntermediador
            , decimal vICMSMono
            , decimal vIPIDevol, string gatewayDocEletronico)
        {
            // Each assignment writes the private field directly, bypassing the virtual setters, so
            // an override in a subclass does not run for these members during construction.
            _aux_proc = aux_proc;
            _handle = handle;
            _fil_handle = fil_handle;
            _cod_fiscal_desc = cod_fiscal_desc;
            _cod_fiscal_desc2 = cod_fiscal_desc2;
            _nfe_modelo = nfe_modelo;
            _nfe_forma_pagamento = nfe_forma_pagamento;
            _nfe_numero = nfe_numero;
            _nfe_serie = nfe_serie;
            _nfe_data_emissao = nfe_data_emissao;
            _nfe_hora_emissao = nfe_hora_emissao;
            _nfe_data_saida_entrada = nfe_data_saida_entrada;
            _nfe_hora_saida_entrada = nfe_hora_saida_entrada;
            _nfe_ent_sai = nfe_ent_sai;
            _nfe_municipio_fato_gerador = nfe_municipio_fato_gerador;
            _nfe_modalidade_frete = nfe_modalidade_frete;
            _nfe_icms_complementar = nfe_icms_complementar;
            _nfe_nota_referenciada = nfe_nota_referenciada;
            _nfe_observacao = nfe_observacao;
            _nfe_handle = nfe_handle;
            _nfe_status = nfe_status;
            _nfe_modo = nfe_modo;
            _nfe_chave = nfe_chave;
            _nfe_informacao = nfe_informacao;
            _nfe_emailenviado = nfe_emailenviado;
            _nfe_danfeimpressa = nfe_danfeimpressa;
            _nfe_nrrecibo = nfe_nrrecibo;
            _nfe_nrprotenvio = nfe_nrprotenvio;
            _nfe_nrprotcancelamento = nfe_nrprotcancelamento;
            _nfe_nrprotinutilizacao = nfe_nrprotinutilizacao;
            _nfe_dtautorizacao = nfe_dtautorizacao;
            _nfe_origem = nfe_origem;
            _nfe_canc_data = nfe_canc_data;
            _emi_handle = emi_handle;
            _emi_cnpjcpf = emi_cnpjcpf;
            _emi_razao_social = emi_razao_social;
            _emi_fantasia = emi_fantasia;
            _emi_email = emi_email;
            _emi_logradouro = emi_logradouro;
            _emi_numero = emi_numero;
            _emi_bairro = emi_bairro;
            _emi_complemento = emi_complemento;
            _emi_cidade_ibge = emi_cidade_ibge;
            _emi_cidade_nome = emi_cidade_nome;
            _emi_uf_sigla = emi_uf_sigla;
            _emi_uf_ibge = emi_uf_ibge;
            _emi_cep = emi_cep;
            _emi_pais_ibge = emi_pais_ibge;
            _emi_pais_nome = emi_pais_nome;
            _emi_fone = emi_fone;
            _emi_ie = emi_ie;
            _emi_inscricao_municipal = emi_inscricao_municipal;
            _emi_ie_substituto_tributario = emi_ie_substituto_tributario;
            _emi_crt = emi_crt;
            _emi_cnae = emi_cnae;
            _emi_suframa = emi_suframa;
            _dest_handle = dest_handle;
            _dest_cnpjcpf = dest_cnpjcpf;
            _dest_razao_social = dest_razao_social;
            _dest_fantasia = dest_fantasia;
            _dest_email = dest_email;
            _dest_logradouro = dest_logradouro;
            _dest_numero = dest_numero;
            _dest_bairro = dest_bairro;
            _dest_complemento = dest_complemento;
            _dest_cidade_ibge = dest_cidade_ibge;
            _dest_cidade_nome = dest_cidade_nome;
            _dest_uf_sigla = dest_uf_sigla;
            _dest_uf_ibge = dest_uf_ibge;
            _dest_cep = dest_cep;
            _dest_pais_ibge = dest_pais_ibge;
            _dest_pais_nome = dest_pais_nome;
            _dest_fone = dest_fone;
            _dest_ie = dest_ie;
            _dest_inscricao_municipal = dest_inscricao_municipal;
            _dest_ie_substituto_tributario = dest_ie_substituto_tributario;
            _dest_crt = dest_crt;
            _dest_cnae = dest_cnae;
            _dest_suframa = dest_suframa;
            _dest_contribuinte = dest_contribuinte;
            _trans_cnpjcpf = trans_cnpjcpf;
            _trans_email = trans_email;
            _valor_desconto = valor_desconto;
            _valor_frete = valor_frete;
            _valor_seguro = valor_seguro;
            _valor_total_nf = valor_total_nf;
            _valor_ipi = valor_ipi;
            _valor_icms_outro = valor_icms_outro;
            _valor_icms = valor_icms;
            _valor_base_icms = valor_base_icms;
            _valor_icmssub = valor_icmssub;
            _valor_base_icmssub = valor_base_icmssub;
            _valor_produto = valor_produto;
            _valor_pis = valor_pis;
            _valor_cofins = valor_cofins;
            _valor_acrescimo = valor_acrescimo;
            _valor_icms_suframa = valor_icms_suframa;
            _embarque_uf = embarque_uf;
            _embarque_local = embarque_local;
            _embarque_local_despacho = embarque_local_despacho;
            _produtor_rural = produtor_rural;
            _condicao_pagamento = condicao_pagamento;
            _valor_ii = valor_ii;
            _vtottrib_w16a = vtottrib_w16a;
            _tno_handle = tno_handle;
            _tno_itens_max = tno_itens_max;
            _tno_transporte = tno_transporte;
            _indfinal_b25a = indfinal_b25a;
            _indpres_b25b = indpres_b25b;
            _nfe_finalidade = nfe_finalidade;
            _valor_troco = valor_troco;
            _total_icms_partilha_ufdestino = total_icms_partilha_ufdestino;
            _total_icms_partilha_uforigem = total_icms_partilha_uforigem;
            _total_icms_partilha_fcp_ufdestino = total_icms_partilha_fcp_ufdestino;
            _total_icms_partilha_fcp = total_icms_partilha_fcp;
            _total_icms_partilha_fcp_st = total_icms_partilha_fcp_st;
            _total_icms_partilha_fcp_st_retido = total_icms_partilha_fcp_st_retido;
            _total_icms_desonerado = total_icms_desonerado;
            // Unlike the lines above, these three lines go through the virtual property setters. A
            // subclass that overrides them therefore has its code run before its own constructor
            // body has run.
            HandleIntegracaoFoods = handleIntegracaoFoods;
            CnpjIntermediador = cnpjIntermediador;
            CodigoIntermediador = codigoIntermediador;
            // Here vICMSMono on the right side is the constructor parameter, not the property,
            // because the parameter hides the property within the constructor. Writing the field
            // directly avoids any confusion with the property of the same name.
            _vICMSMono = vICMSMono;
            _vIPIDevol = vIPIDevol;
            // The last assignment. After it, every field and auto-property holds a caller-supplied
            // value, and none keeps its initializer.
            _gatewayDocEletronico = gatewayDocEletronico;
        }
        #endregion

    }
}
