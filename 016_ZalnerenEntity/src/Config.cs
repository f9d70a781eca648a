/*
 * Holds one record of settings as a flat set of private fields, each exposed by a public virtual
 * property. Every property getter returns its field as it is, and every setter stores the given
 * value with no check, conversion or side effect. No member reads one setting to work out another,
 * so the properties can be set and read in any order. Most fields are numbers, strings, nullable
 * numbers or dates, and two are typed as SigFiliais and LgCentcust. A new instance keeps each
 * field at its type's default until a setter runs.
 */
using System;

namespace Zalneren.Entity {
    /// <summary>
    /// Runtime serialization of a Serializable class writes its private fields, not its properties.
    /// Renaming, retyping or removing a field therefore changes the serialized shape and can stop
    /// data written earlier from loading. The SigFiliais and LgCentcust members are serialized
    /// along with the rest.
    /// </summary>
    [Serializable]
    public class Config {

        /// <summary>
        /// Starts at 0 and accepts any int through Handle, negative values included, because
        /// nothing checks what is stored.
        /// </summary>
        private int _handle;

        /// <summary>
        /// The only field in this first block declared with a type from this program rather than a
        /// built-in one. It backs FilHandle, even though the field name ends in _handle like the
        /// int field above it.
        /// </summary>
        private SigFiliais _fil_handle;

        /// <summary>
        /// A byte holds 0 to 255. An unchecked cast such as (byte)256 stores 0 and (byte)300 stores
        /// 44, so callers converting wider numbers lose the high bits without an error.
        /// </summary>
        private byte _cli_simples;

        private byte _cod_automatico;

        private byte _cod_filial;

        /// <summary>
        /// A string starts as null rather than empty, so code reading CodAtual must handle null
        /// until a value is set.
        /// </summary>
        private string _cod_atual;

        private byte _cod_digito;

        private byte _cod_tamanho;

        /// <summary>
        /// Any string length and content is stored as given; nothing here compares it with the byte
        /// lengths in _cod_digito or _cod_tamanho.
        /// </summary>
        private string _cod_mascara;

        private string _tipo_pessoa;

        private byte _pes_ativo;

        private byte _pes_cliente;

        private byte _pes_fornec;

        /// <summary>
        /// Plain int, so an unset value reads 0 and cannot be told apart from an explicit 0. The
        /// nullable _pes_banco below does keep that difference.
        /// </summary>
        private int _pes_cidade;

        /// <summary>
        /// A nullable short keeps null apart from 0, and its value ranges from -32768 to 32767.
        /// Reading .Value while it is null throws InvalidOperationException, so callers should test
        /// HasValue or use GetValueOrDefault.
        /// </summary>
        private Nullable<short> _pes_banco;

        private string _pes_grupo;

        private string _pes_categ_cli;

        private string _pes_categ_for;

        private string _tipo_parc;

        private string _fat_preco;

        private string _fat_altera_menor;

        private string _fat_altera_maior;

        private string _fat_mensagem1;

        private string _fat_mensagem2;

        private string _fat_mensagem3;

        /// <summary>
        /// This byte and the three after it are separate fields with no shared limit. Setting
        /// _fat_maxitens to 10 does not stop _fat_item_ped from holding 200.
        /// </summary>
        private byte _fat_maxitens;

        private byte _fat_item_ped;

        private byte _fat_item_orc;

        private byte _fat_item_com;

        /// <summary>
        /// A decimal keeps base-10 values exact, so 0.1m + 0.2m equals 0.3m. Nothing bounds the
        /// value, so negative numbers are stored as given.
        /// </summary>
        private decimal _fat_desc_porc;

        private string _fat_desc_perm;

        /// <summary>
        /// Stored independently of _fat_desc_porc; no setter compares the two, so any relation
        /// between them has to be kept by the caller.
        /// </summary>
        private decimal _fat_desc_max;

        private string _rp_config;

        /// <summary>
        /// This field and the other nullable int fields prefixed _rp_ (five in all) hold null until
        /// set, which lets callers tell "not set" from 0.
        /// </summary>
        private Nullable<Int32> _rp_acrescimo;

        private Nullable<Int32> _rp_banco;

        private Nullable<Int32> _rp_portador;

        private string _rp_historico;

        private Nullable<Int32> _rp_moeda;

        private string _rp_mensagem1;

        private string _rp_mensagem2;

        private string _rp_mensagem3;

        private Nullable<Int32> _rp_tipodocumento;

        /// <summary>
        /// Three string fields numbered 1 to 3, each with its own property, rather than an array.
        /// Adding a fourth means a new field and a new property.
        /// </summary>
        private string _item_preco1;

        private string _item_preco2;

        private string _item_preco3;

        /// <summary>
        /// Six string fields numbered 1 to 6 with matching properties ItemGrupo1 to ItemGrupo6.
        /// Each one starts null independently of the others.
        /// </summary>
        private string _item_grupo1;

        private string _item_grupo2;

        private string _item_grupo3;

        private string _item_grupo4;

        private string _item_grupo5;

        private string _item_grupo6;

        private byte _item_gru_modelo;

        private byte _item_codnum;

        /// <summary>
        /// Six parallel byte fields, one for each number 1 to 6, backing Gr1Codnum to Gr6Codnum.
        /// They are separate fields, so code that loops over them has to name each property.
        /// </summary>
        private byte _gr1_codnum;

        private byte _gr2_codnum;

        private byte _gr3_codnum;

        private byte _gr4_codnum;

        private byte _gr5_codnum;

        private byte _gr6_codnum;

        private byte _item_coddig;

        /// <summary>
        /// Declared short while its neighbour _item_coddig is byte, so it accepts negatives and
        /// values up to 32767. Copying it into a byte needs a cast that drops the high bits: 300
        /// becomes 44.
        /// </summary>
        private short _item_codtam;

        private string _item_descricao;

        private byte _item_desc;

        /// <summary>
        /// A byte, so the largest storable value is 255.
        /// </summary>
        private byte _est_dias;

        private string _est_neg_mov;

        private string _est_neg_fat;

        private string _est_neg_con;

        private string _compra_fator;

        private string _empresa;

        private string _fantasia;

        private string _cidade;

        private string _uf;

        private string _serie;

        /// <summary>
        /// These five int fields have no defaults besides 0 and no upper bound beyond int's
        /// 2147483647. A 0 read back may mean either unset or an explicit 0.
        /// </summary>
        private int _max_pes;

        private int _max_ite;

        private int _max_nta;

        private int _max_r_p;

        private int _max_mba;

        private string _especie;

        private string _marca;

        /// <summary>
        /// This short and _gr1_materia_prim are the only per-group fields here beyond the numbered
        /// sets, and only group 1 has them.
        /// </summary>
        private short _gr1_embalagem;

        private short _gr1_materia_prim;

        /// <summary>
        /// Decimal with no bounds; 0 is both the default and a value a caller may set on purpose.
        /// </summary>
        private decimal _qtd_limite_comp;

        private byte _contr_emb;

        private byte _consid_saldo_efe;

        /// <summary>
        /// A byte, separate from the bool _ativar_log further down; setting one never changes the
        /// other.
        /// </summary>
        private byte _usa_log;

        private byte _soma_volume;

        /// <summary>
        /// Two short fields that range from -32768 to 32767 and are stored independently of each
        /// other.
        /// </summary>
        private short _nota_peso_bruto;

        private short _nota_peso_liq;

        private int _tno_quebra_mp_e;

        private byte _mostra_inativo;

        private byte _mostra_lote;

        /// <summary>
        /// These decimals, together with the two _qtd_inicial_ fields below, keep base-10 values
        /// exactly, so a value such as 0.005m reads back unchanged. None of the setters rounds or
        /// checks what it receives.
        /// </summary>
        private decimal _arredonda_vlr;

        private decimal _arredonda_qtd;

        private decimal _arredonda_qtdmp;

        private decimal _qtd_inicial_ped;

        private decimal _qtd_inicial_nta;

        /// <summary>
        /// Four separate byte fields with the suffixes ven, dven, com and dcom. Each defaults to 0
        /// and none is derived from another.
        /// </summary>
        private byte _acumulador_ven;

        private byte _acumulador_dven;

        private byte _acumulador_com;

        private byte _acumulador_dcom;

        private byte _usa_lote_faturamento;

        private int _grupo5_terc;

        /// <summary>
        /// Six byte fields numbered 1 to 6 backing TamGr1 to TamGr6; each holds 0 to 255 and none
        /// is checked against the matching _grN_codnum field.
        /// </summary>
        private byte _tam_gr1;

        private byte _tam_gr2;

        private byte _tam_gr3;

        private byte _tam_gr4;

        private byte _tam_gr5;

        private byte _tam_gr6;

        /// <summary>
        /// One of only two bool members, the other being _ParamUtilizaPromocaoVenda; it defaults to
        /// false.
        /// </summary>
        private bool _ativar_log;

        private string _item_geral;

        /// <summary>
        /// Eight int fields ending in _r, paired as fin and handle for each of jur, mul, acr and
        /// desc. The block starting at _lg_pcta_fin_jur_p mirrors them with the _p suffix, and the
        /// two blocks are not linked, so editing one side leaves the other unchanged.
        /// </summary>
        private int _lg_pcta_fin_jur_r;

        private int _lg_pcta_handle_jur_r;

        private int _lg_pcta_fin_mul_r;

        private int _lg_pcta_handle_mul_r;

        private int _lg_pcta_fin_acr_r;

        private int _lg_pcta_handle_acr_r;

        private int _lg_pcta_fin_desc_r;

        private int _lg_pcta_handle_desc_r;

        /// <summary>
        /// Four nullable ints ending in _r, matching the jur, mul, acr and desc pairs above. Unlike
        /// those int fields, these can hold null instead of 0.
        /// </summary>
        private Nullable<Int32> _his_handle_jur_r;

        private Nullable<Int32> _his_handle_mul_r;

        private Nullable<Int32> _his_handle_acr_r;

        private Nullable<Int32> _his_handle_desc_r;

        private string _prefixo_historico_r;

        /// <summary>
        /// The _p copy of the eight-field block above; same types, same order, stored separately.
        /// </summary>
        private int _lg_pcta_fin_jur_p;

        private int _lg_pcta_handle_jur_p;

        private int _lg_pcta_fin_mul_p;

        private int _lg_pcta_handle_mul_p;

        private int _lg_pcta_fin_acr_p;

        private int _lg_pcta_handle_acr_p;

        private int _lg_pcta_fin_desc_p;

        private int _lg_pcta_handle_desc_p;

        /// <summary>
        /// The _p counterpart of the four nullable _r fields; null and 0 stay distinct.
        /// </summary>
        private Nullable<Int32> _his_handle_jur_p;

        private Nullable<Int32> _his_handle_mul_p;

        private Nullable<Int32> _his_handle_acr_p;

        private Nullable<Int32> _his_handle_desc_p;

        private string _prefixo_historico_p;

        /// <summary>
        /// Two plain int fields that default to 0, so an unset value cannot be told from 0.
        /// </summary>
        private int _pln_handle_fin;

        private int _pln_handle;

        /// <summary>
        /// Nullable, unlike _tpdoc_r further down, which is a plain int; the two never affect each
        /// other.
        /// </summary>
        private Nullable<Int32> _tpdoc_diversos;

        private string _hist_pessoa;

        /// <summary>
        /// Eight string fields, four ending in _r and four in _p, for juros, multa, desconto and
        /// acrescimo. Each starts null and is set on its own through its property.
        /// </summary>
        private string _prefixo_juros_r;

        private string _prefixo_juros_p;

        private string _prefixo_multa_r;

        private string _prefixo_multa_p;

        private string _prefixo_desconto_r;

        private string _prefixo_desconto_p;

        private string _prefixo_acrescimo_r;

        private string _prefixo_acrescimo_p;

        /// <summary>
        /// A nullable int, so null is kept apart from 0.
        /// </summary>
        private Nullable<Int32> _abt_handle_ir;

        private int _tab_handle;

        private byte _ordem_automatica;

        private byte _subst_trib_tipo;

        private string _financeiro;

        private byte _filtro_usu_fil;

        /// <summary>
        /// A decimal with no bounds or rounding applied by the setter.
        /// </summary>
        private decimal _imposto;

        private int _tpdoc_r;

        /// <summary>
        /// Two nullable ints, one ending in ent and one in sai, that are set and read separately.
        /// </summary>
        private Nullable<Int32> _tno_acerto_ent;

        private Nullable<Int32> _tno_acerto_sai;

        /// <summary>
        /// Stores any string, including one with several characters, even though the name uses the
        /// singular.
        /// </summary>
        private string _caracter_especial_nfe;

        /// <summary>
        /// A short, so values run from -32768 to 32767.
        /// </summary>
        private short _ftp_passivo;

        /// <summary>
        /// Nullable DateTime pair. Nothing checks the Ini value against the Fim value, so either
        /// one can be later than the other, or one can be null while the other is set. DateTime
        /// keeps its Kind, so a local value and a UTC value are stored as given with no conversion.
        /// </summary>
        private Nullable<DateTime> _data_permissao_lancto_ini;

        private Nullable<DateTime> _data_permissao_lancto_fim;

        /// <summary>
        /// Backs LgCentroCusto, not Handle, even though the field name ends in _handle; it holds a
        /// LgCentcust, not an int.
        /// </summary>
        private LgCentcust _lg_cc_handle;

        /// <summary>
        /// Passes the value straight through. An override in a derived type would run on each read
        /// and write made through this property, but not on direct use of _handle inside this
        /// class.
        /// </summary>
        public virtual int Handle {
            get {
                return this._handle;
            }
            set {
                this._handle = value;
            }
        }

        /// <summary>
        /// Returns and stores whatever SigFiliais value is given, null included, with no lookup by
        /// _handle or any other field.
        /// </summary>
        public virtual SigFiliais FilHandle {
            get {
                return this._fil_handle;
            }
            set {
                this._fil_handle = value;
            }
        }

        public virtual byte CliSimples {
            get {
                return this._cli_simples;
            }
            set {
                this._cli_simples = value;
            }
        }

        public virtual byte CodAutomatico {
            get {
                return this._cod_automatico;
            }
            set {
                this._cod_automatico = value;
            }
        }

        public virtual byte CodFilial {
            get {
                return this._cod_filial;
            }
            set {
                this._cod_filial = value;
            }
        }

        public virtual string CodAtual {
            get {
                return this._cod_atual;
            }
            set {
                this._cod_atual = value;
            }
        }

        public virtual byte CodDigito {
            get {
                return this._cod_digito;
            }
            set {
                this._cod_digito = value;
            }
        }

        public virtual byte CodTamanho {
            get {
                return this._cod_tamanho;
            }
            set {
                this._cod_tamanho = value;
            }
        }

        public virtual string CodMascara {
            get {
                return this._cod_mascara;
            }
            set {
                this._cod_mascara = value;
            }
        }

        public virtual string TipoPessoa {
            get {
                return this._tipo_pessoa;
            }
            set {
                this._tipo_pessoa = value;
            }
        }

        public virtual byte PesAtivo {
            get {
                return this._pes_ativo;
            }
            set {
                this._pes_ativo = value;
            }
        }

        public virtual byte PesCliente {
            get {
                return this._pes_cliente;
            }
            set {
                this._pes_cliente = value;
            }
        }

        public virtual byte PesFornec {
            get {
                return this._pes_fornec;
            }
            set {
                this._pes_fornec = value;
            }
        }

        public virtual int PesCidade {
            get {
                return this._pes_cidade;
            }
            set {
                this._pes_cidade = value;
            }
        }

        /// <summary>
        /// Exposes the nullable short. An int constant outside -32768 to 32767 assigned here is a
        /// compile error, while a constant in range converts implicitly.
        /// </summary>
        public virtual Nullable<short> PesBanco {
            get {
                return this._pes_banco;
            }
            set {
                this._pes_banco = value;
            }
        }

        public virtual string PesGrupo {
            get {
                return this._pes_grupo;
            }
            set {
                this._pes_grupo = value;
            }
        }

        public virtual string PesCategCli {
            get {
                return this._pes_categ_cli;
            }
            set {
                this._pes_categ_cli = value;
            }
        }

        public virtual string PesCategFor {
            get {
                return this._pes_categ_for;
            }
            set {
                this._pes_categ_for = value;
            }
        }

        public virtual string TipoParc {
            get {
                return this._tipo_parc;
            }
            set {
                this._tipo_parc = value;
            }
        }

        public virtual string FatPreco {
            get {
                return this._fat_preco;
            }
            set {
                this._fat_preco = value;
            }
        }

        public virtual string FatAlteraMenor {
            get {
                return this._fat_altera_menor;
            }
            set {
                this._fat_altera_menor = value;
            }
        }

        public virtual string FatAlteraMaior {
            get {
                return this._fat_altera_maior;
            }
            set {
                this._fat_altera_maior = value;
            }
        }

        public virtual string FatMensagem1 {
            get {
                return this._fat_mensagem1;
            }
            set {
                this._fat_mensagem1 = value;
            }
        }

        public virtual string FatMensagem2 {
            get {
                return this._fat_mensagem2;
            }
            set {
                this._fat_mensagem2 = value;
            }
        }

        public virtual string FatMensagem3 {
            get {
                return this._fat_mensagem3;
            }
            set {
                this._fat_mensagem3 = value;
            }
        }

        public virtual byte FatMaxitens {
            get {
                return this._fat_maxitens;
            }
            set {
                this._fat_maxitens = value;
            }
        }

        public virtual byte FatItemPed {
            get {
                return this._fat_item_ped;
            }
            set {
                this._fat_item_ped = value;
            }
        }

        public virtual byte FatItemOrc {
            get {
                return this._fat_item_orc;
            }
            set {
                this._fat_item_orc = value;
            }
        }

        public virtual byte FatItemCom {
            get {
                return this._fat_item_com;
            }
            set {
                this._fat_item_com = value;
            }
        }

        /// <summary>
        /// Returns the decimal unchanged; comparing it with FatDescMax, if needed, is left to
        /// callers.
        /// </summary>
        public virtual decimal FatDescPorc {
            get {
                return this._fat_desc_porc;
            }
            set {
                this._fat_desc_porc = value;
            }
        }

        public virtual string FatDescPerm {
            get {
                return this._fat_desc_perm;
            }
            set {
                this._fat_desc_perm = value;
            }
        }

        public virtual decimal FatDescMax {
            get {
                return this._fat_desc_max;
            }
            set {
                this._fat_desc_max = value;
            }
        }

        public virtual string RpConfig {
            get {
                return this._rp_config;
            }
            set {
                this._rp_config = value;
            }
        }

        /// <summary>
        /// Nullable get and set: assigning null clears the value, and reading it back gives null
        /// rather than 0.
        /// </summary>
        public virtual Nullable<Int32> RpAcrescimo {
            get {
                return this._rp_acrescimo;
            }
            set {
                this._rp_acrescimo = value;
            }
        }

        public virtual Nullable<Int32> RpBanco {
            get {
                return this._rp_banco;
            }
            set {
                this._rp_banco = value;
            }
        }

        public virtual Nullable<Int32> RpPortador {
            get {
                return this._rp_portador;
            }
            set {
                this._rp_portador = value;
            }
        }

        public virtual string RpHistorico {
            get {
                return this._rp_historico;
            }
            set {
                this._rp_historico = value;
            }
        }

        public virtual Nullable<Int32> RpMoeda {
            get {
                return this._rp_moeda;
            }
            set {
                this._rp_moeda = value;
            }
        }

        public virtual string RpMensagem1 {
            get {
                return this._rp_mensagem1;
            }
            set {
                this._rp_mensagem1 = value;
            }
        }

        public virtual string RpMensagem2 {
            get {
                return this._rp_mensagem2;
            }
            set {
                this._rp_mensagem2 = value;
            }
        }

        public virtual string RpMensagem3 {
            get {
                return this._rp_mensagem3;
            }
            set {
                this._rp_mensagem3 = value;
            }
        }

        public virtual Nullable<Int32> RpTipodocumento {
            get {
                return this._rp_tipodocumento;
            }
            set {
                this._rp_tipodocumento = value;
            }
        }

        public virtual string ItemPreco1 {
            get {
                return this._item_preco1;
            }
            set {
                this._item_preco1 = value;
            }
        }

        public virtual string ItemPreco2 {
            get {
                return this._item_preco2;
            }
            set {
                this._item_preco2 = value;
            }
        }

        public virtual string ItemPreco3 {
            get {
                return this._item_preco3;
            }
            set {
                this._item_preco3 = value;
            }
        }

        public virtual string ItemGrupo1 {
            get {
                return this._item_grupo1;
            }
            set {
                this._item_grupo1 = value;
            }
        }

        public virtual string ItemGrupo2 {
            get {
                return this._item_grupo2;
            }
            set {
                this._item_grupo2 = value;
            }
        }

        public virtual string ItemGrupo3 {
            get {
                return this._item_grupo3;
            }
            set {
                this._item_grupo3 = value;
            }
        }

        public virtual string ItemGrupo4 {
            get {
                return this._item_grupo4;
            }
            set {
                this._item_grupo4 = value;
            }
        }

        public virtual string ItemGrupo5 {
            get {
                return this._item_grupo5;
            }
            set {
                this._item_grupo5 = value;
            }
        }

        public virtual string ItemGrupo6 {
            get {
                return this._item_grupo6;
            }
            set {
                this._item_grupo6 = value;
            }
        }

        public virtual byte ItemGruModelo {
            get {
                return this._item_gru_modelo;
            }
            set {
                this._item_gru_modelo = value;
            }
        }

        public virtual byte ItemCodnum {
            get {
                return this._item_codnum;
            }
            set {
                this._item_codnum = value;
            }
        }

        public virtual byte Gr1Codnum {
            get {
                return this._gr1_codnum;
            }
            set {
                this._gr1_codnum = value;
            }
        }

        public virtual byte Gr2Codnum {
            get {
                return this._gr2_codnum;
            }
            set {
                this._gr2_codnum = value;
            }
        }

        public virtual byte Gr3Codnum {
            get {
                return this._gr3_codnum;
            }
            set {
                this._gr3_codnum = value;
            }
        }

        public virtual byte Gr4Codnum {
            get {
                return this._gr4_codnum;
            }
            set {
                this._gr4_codnum = value;
            }
        }

        public virtual byte Gr5Codnum {
            get {
                return this._gr5_codnum;
            }
            set {
                this._gr5_codnum = value;
            }
        }

        public virtual byte Gr6Codnum {
            get {
                return this._gr6_codnum;
            }
            set {
                this._gr6_codnum = value;
            }
        }

        public virtual byte ItemCoddig {
            get {
                return this._item_coddig;
            }
            set {
                this._item_coddig = value;
            }
        }

        /// <summary>
        /// Exposes a short while ItemCoddig exposes a byte, so the two cannot be assigned to each
        /// other without a cast.
        /// </summary>
        public virtual short ItemCodtam {
            get {
                return this._item_codtam;
            }
            set {
                this._item_codtam = value;
            }
        }

        public virtual string ItemDescricao {
            get {
                return this._item_descricao;
            }
            set {
                this._item_descricao = value;
            }
        }

        public virtual byte ItemDesc {
            get {
                return this._item_desc;
            }
            set {
                this._item_desc = value;
            }
        }

        public virtual byte EstDias {
            get {
                return this._est_dias;
            }
            set {
                this._est_dias = value;
            }
        }

        public virtual string EstNegMov {
            get {
                return this._est_neg_mov;
            }
            set {
                this._est_neg_mov = value;
            }
        }

        public virtual string EstNegFat {
            get {
                return this._est_neg_fat;
            }
            set {
                this._est_neg_fat = value;
            }
        }

        public virtual string EstNegCon {
            get {
                return this._est_neg_con;
            }
            set {
                this._est_neg_con = value;
            }
        }

        public virtual string CompraFator {
            get {
                return this._compra_fator;
            }
            set {
                this._compra_fator = value;
            }
        }

        /// <summary>
        /// Written on single lines but behaves like the properties above: a plain read and write of
        /// the field.
        /// </summary>
        public virtual string Empresa {
            get { return this._empresa; }
            set { this._empresa = value; }
        }

        public virtual string Fantasia {
            get { return this._fantasia; }
            set { this._fantasia = value; }
        }

        public virtual string Cidade {
            get { return this._cidade; }
            set { this._cidade = value; }
        }

        public virtual string Uf {
            get { return this._uf; }
            set { this._uf = value; }
        }

        public virtual string Serie {
            get { return this._serie; }
            set { this._serie = value; }
        }

        public virtual int MaxPes {
            get { return this._max_pes; }
            set { this._max_pes = value; }
        }
        public virtual int MaxIte {
            get { return this._max_ite; }
            set { this._max_ite = value; }
        }

        public virtual int MaxNta {
            get { return this._max_nta; }
            set { this._max_nta = value; }
        }
        /// <summary>
        /// Reads and writes _max_r_p; the property name is MaxRP, so searching for the field name
        /// does not find the callers.
        /// </summary>
        public virtual int MaxRP {
            get { return this._max_r_p; }
            set { this._max_r_p = value; }
        }
        public virtual int MaxMba {
            get { return this._max_mba; }
            set { this._max_mba = value; }
        }

        public virtual string Especie {
            get { return this._especie; }
            set { this._especie = value; }
        }

        public virtual string Marca {
            get { return this._marca; }
            set { this._marca = value; }
        }

        public virtual short Gr1Embalagem {
            get { return this._gr1_embalagem; }
            set { this._gr1_embalagem = value; }
        }

        public virtual short Gr1MateriaPrim {
            get { return this._gr1_materia_prim; }
            set { this._gr1_materia_prim = value; }
        }

        public virtual decimal QtdLimiteComp {
            get { return this._qtd_limite_comp; }
            set { this._qtd_limite_comp = value; }
        }

        public virtual byte ContrEmb {
            get { return this._contr_emb; }
            set { this._contr_emb = value; }
        }

        public virtual byte ConsidSaldoEfe {
            get { return this._consid_saldo_efe; }
            set { this._consid_saldo_efe = value; }
        }

        public virtual byte UsaLog {
            get { return this._usa_log; }
            set { this._usa_log = value; }
        }

        public virtual byte SomaVolume {
            get { return this._soma_volume; }
            set { this._soma_volume = value; }
        }

        public virtual short NotaPesoBruto {
            get { return this._nota_peso_bruto; }
            set { this._nota_peso_bruto = value; }
        }

        public virtual short NotaPesoLiq {
            get { return this._nota_peso_liq; }
            set { this._nota_peso_liq = value; }
        }

        public virtual int TnoQuebraMpE {
            get { return this._tno_quebra_mp_e; }
            set { this._tno_quebra_mp_e = value; }
        }

        public virtual byte MostraInativo {
            get { return this._mostra_inativo; }
            set { this._mostra_inativo = value; }
        }

        public virtual byte MostraLote {
            get { return this._mostra_lote; }
            set { this._mostra_lote = value; }
        }

        public virtual decimal ArredondaVlr {
            get { return this._arredonda_vlr; }
            set { this._arredonda_vlr = value; }
        }

        public virtual decimal ArredondaQtd {
            get { return this._arredonda_qtd; }
            set { this._arredonda_qtd = value; }
        }

        public virtual decimal ArredondaQtdmp {
            get { return this._arredonda_qtdmp; }
            set { this._arredonda_qtdmp = value; }
        }

        public virtual decimal QtdInicialPed {
            get { return this._qtd_inicial_ped; }
            set { this._qtd_inicial_ped = value; }
        }

        public virtual decimal QtdInicialNta {
            get { return this._qtd_inicial_nta; }
            set { this._qtd_inicial_nta = value; }
        }

        public virtual byte AcumuladorVen {
            get { return this._acumulador_ven; }
            set { this._acumulador_ven = value; }
        }

        public virtual byte AcumuladorDven {
            get { return this._acumulador_dven; }
            set { this._acumulador_dven = value; }
        }

        public virtual byte AcumuladorCom {
            get { return this._acumulador_com; }
            set { this._acumulador_com = value; }
        }

        public virtual byte AcumuladorDcom {
            get { return this._acumulador_dcom; }
            set { this._acumulador_dcom = value; }
        }

        public virtual byte UsaLoteFaturamento {
            get { return this._usa_lote_faturamento; }
            set { this._usa_lote_faturamento = value; }
        }

        public virtual int Grupo5Terc {
            get { return this._grupo5_terc; }
            set { this._grupo5_terc = value; }
        }

        public virtual byte TamGr1 {
            get { return this._tam_gr1; }
            set { this._tam_gr1 = value; }
        }

        public virtual byte TamGr2 {
            get { return this._tam_gr2; }
            set { this._tam_gr2 = value; }
        }

        public virtual byte TamGr3 {
            get { return this._tam_gr3; }
            set { this._tam_gr3 = value; }
        }

        public virtual byte TamGr4 {
            get { return this._tam_gr4; }
            set { this._tam_gr4 = value; }
        }

        public virtual byte TamGr5 {
            get { return this._tam_gr5; }
            set { this._tam_gr5 = value; }
        }

        public virtual byte TamGr6 {
            get { return this._tam_gr6; }
            set { this._tam_gr6 = value; }
        }

        /// <summary>
        /// A bool property separate from the byte property UsaLog; setting one leaves the other as
        /// it was.
        /// </summary>
        public virtual bool AtivarLog {
            get { return this._ativar_log; }
            set { this._ativar_log = value; }
        }

        public virtual string ItemGeral {
            get { return this._item_geral; }
            set { this._item_geral = value; }
        }

        /// <summary>
        /// This property and the seven after it expose the _r block one to one, with no value
        /// shared between them.
        /// </summary>
        public virtual int LgPctaFinJurR {
            get { return this._lg_pcta_fin_jur_r; }
            set { this._lg_pcta_fin_jur_r = value; }
        }

        public virtual int LgPctaHandleJurR {
            get { return this._lg_pcta_handle_jur_r; }
            set { this._lg_pcta_handle_jur_r = value; }
        }

        public virtual int LgPctaFinMulR {
            get { return this._lg_pcta_fin_mul_r; }
            set { this._lg_pcta_fin_mul_r = value; }
        }

        public virtual int LgPctaHandleMulR {
            get { return this._lg_pcta_handle_mul_r; }
            set { this._lg_pcta_handle_mul_r = value; }
        }

        public virtual int LgPctaFinAcrR {
            get { return this._lg_pcta_fin_acr_r; }
            set { this._lg_pcta_fin_acr_r = value; }
        }

        public virtual int LgPctaHandleAcrR {
            get { return this._lg_pcta_handle_acr_r; }
            set { this._lg_pcta_handle_acr_r = value; }
        }

        public virtual int LgPctaFinDescR {
            get { return this._lg_pcta_fin_desc_r; }
            set { this._lg_pcta_fin_desc_r = value; }
        }

        public virtual int LgPctaHandleDescR {
            get { return this._lg_pcta_handle_desc_r; }
            set { this._lg_pcta_handle_desc_r = value; }
        }

        public virtual Nullable<Int32> HisHandleJurR {
            get { return this._his_handle_jur_r; }
            set { this._his_handle_jur_r = value; }
        }

        public virtual Nullable<Int32> HisHandleMulR {
            get { return this._his_handle_mul_r; }
            set { this._his_handle_mul_r = value; }
        }

        public virtual Nullable<Int32> HisHandleAcrR {
            get { return this._his_handle_acr_r; }
            set { this._his_handle_acr_r = value; }
        }

        public virtual Nullable<Int32> HisHandleDescR {
            get { return this._his_handle_desc_r; }
            set { this._his_handle_desc_r = value; }
        }

        public virtual string PrefixoHistoricoR {
            get { return this._prefixo_historico_r; }
            set { this._prefixo_historico_r = value; }
        }

        /// <summary>
        /// Exposes the _p block one to one, in the same order as the _r properties above.
        /// </summary>
        public virtual int LgPctaFinJurP {
            get { return this._lg_pcta_fin_jur_p; }
            set { this._lg_pcta_fin_jur_p = value; }
        }

        public virtual int LgPctaHandleJurP {
            get { return this._lg_pcta_handle_jur_p; }
            set { this._lg_pcta_handle_jur_p = value; }
        }

        public virtual int LgPctaFinMulP {
            get { return this._lg_pcta_fin_mul_p; }
            set { this._lg_pcta_fin_mul_p = value; }
        }

        public virtual int LgPctaHandleMulP {
            get { return this._lg_pcta_handle_mul_p; }
            set { this._lg_pcta_handle_mul_p = value; }
        }

        public virtual int LgPctaFinAcrP {
            get { return this._lg_pcta_fin_acr_p; }
            set { this._lg_pcta_fin_acr_p = value; }
        }

        public virtual int LgPctaHandleAcrP {
            get { return this._lg_pcta_handle_acr_p; }
            set { this._lg_pcta_handle_acr_p = value; }
        }

        public virtual int LgPctaFinDescP {
            get { return this._lg_pcta_fin_desc_p; }
            set { this._lg_pcta_fin_desc_p = value; }
        }

        public virtual int LgPctaHandleDescP {
            get { return this._lg_pcta_handle_desc_p; }
            set { this._lg_pcta_handle_desc_p = value; }
        }

        public virtual Nullable<Int32> HisHandleJurP {
            get { return this._his_handle_jur_p; }
            set { this._his_handle_jur_p = value; }
        }

        public virtual Nullable<Int32> HisHandleMulP {
            get { return this._his_handle_mul_p; }
            set { this._his_handle_mul_p = value; }
        }

        public virtual Nullable<Int32> HisHandleAcrP {
            get { return this._his_handle_acr_p; }
            set { this._his_handle_acr_p = value; }
        }

        public virtual Nullable<Int32> HisHandleDescP {
            get { return this._his_handle_desc_p; }
            set { this._his_handle_desc_p = value; }
        }

        public virtual string PrefixoHistoricoP {
            get { return this._prefixo_historico_p; }
            set { this._prefixo_historico_p = value; }
        }

        public virtual int PlnHandleFin {
            get { return this._pln_handle_fin; }
            set { this._pln_handle_fin = value; }
        }

        public virtual int PlnHandle {
            get { return this._pln_handle; }
            set { this._pln_handle = value; }
        }

        public virtual Nullable<Int32> TpdocDiversos {
            get { return this._tpdoc_diversos; }
            set { this._tpdoc_diversos = value; }
        }

        public virtual string HistPessoa {
            get { return this._hist_pessoa; }
            set { this._hist_pessoa = value; }
        }

        /// <summary>
        /// Each of the eight prefix properties reads and writes only its own field; setting
        /// PrefixoJurosR does not touch PrefixoJurosP.
        /// </summary>
        public virtual string PrefixoJurosR {
            get { return this._prefixo_juros_r; }
            set { this._prefixo_juros_r = value; }
        }

        public virtual string PrefixoJurosP {
            get { return this._prefixo_juros_p; }
            set { this._prefixo_juros_p = value; }
        }

        public virtual string PrefixoMultaR {
            get { return this._prefixo_multa_r; }
            set { this._prefixo_multa_r = value; }
        }

        public virtual string PrefixoMultaP {
            get { return this._prefixo_multa_p; }
            set { this._prefixo_multa_p = value; }
        }

        public virtual string PrefixoDescontoR {
            get { return this._prefixo_desconto_r; }
            set { this._prefixo_desconto_r = value; }
        }

        public virtual string PrefixoDescontoP {
            get { return this._prefixo_desconto_p; }
            set { this._prefixo_desconto_p = value; }
        }

        public virtual string PrefixoAcrescimoR {
            get { return this._prefixo_acrescimo_r; }
            set { this._prefixo_acrescimo_r = value; }
        }

        public virtual string PrefixoAcrescimoP {
            get { return this._prefixo_acrescimo_p; }
            set { this._prefixo_acrescimo_p = value; }
        }

        public virtual Nullable<Int32> AbtHandleIr {
            get { return this._abt_handle_ir; }
            set { this._abt_handle_ir = value; }
        }

        public virtual int TabHandle {
            get { return this._tab_handle; }
            set { this._tab_handle = value; }
        }

        public virtual byte OrdemAutomatica {
            get { return this._ordem_automatica; }
            set { this._ordem_automatica = value; }
        }

        public virtual byte SubstTribTipo {
            get { return this._subst_trib_tipo; }
            set { this._subst_trib_tipo = value; }
        }

        public virtual string Financeiro {
            get { return this._financeiro; }
            set { this._financeiro = value; }
        }

        public virtual byte FiltroUsuFil {
            get { return this._filtro_usu_fil; }
            set { this._filtro_usu_fil = value; }
        }

        public virtual decimal Imposto {
            get { return this._imposto; }
            set { this._imposto = value; }
        }

        public virtual int TpdocR {
            get { return this._tpdoc_r; }
            set { this._tpdoc_r = value; }
        }

        public virtual Nullable<Int32> TnoAcertoEnt {
            get { return this._tno_acerto_ent; }
            set { this._tno_acerto_ent = value; }
        }

        public virtual Nullable<Int32> TnoAcertoSai {
            get { return this._tno_acerto_sai; }
            set { this._tno_acerto_sai = value; }
        }

        public virtual string CaracterEspecialNfe {
            get { return this._caracter_especial_nfe; }
            set { this._caracter_especial_nfe = value; }
        }

        public virtual short FtpPassivo {
            get { return this._ftp_passivo; }
            set { this._ftp_passivo = value; }
        }

        /// <summary>
        /// Stores the date or null as given; the Fim property below is not consulted.
        /// </summary>
        public virtual Nullable<DateTime> DataPermissaoLanctoIni {
            get { return this._data_permissao_lancto_ini; }
            set { this._data_permissao_lancto_ini = value; }
        }

        public virtual Nullable<DateTime> DataPermissaoLanctoFim {
            get { return this._data_permissao_lancto_fim; }
            set { this._data_permissao_lancto_fim = value; }
        }

        /// <summary>
        /// The only auto-property in the class, so there is no named private field behind it, and
        /// it starts as false. The leading underscore is part of the public property name, so
        /// callers write config._ParamUtilizaPromocaoVenda.
        /// </summary>
        public virtual bool _ParamUtilizaPromocaoVenda { get; set; }

        /// <summary>
        /// Returns the object held in _lg_cc_handle. The property name differs from the field name,
        /// so searching for one does not find uses of the other.
        /// </summary>
        public virtual LgCentcust LgCentroCusto {
            get {
                return this._lg_cc_handle;
            }
            set {
                this._lg_cc_handle = value;
            }
        }
    }
}
