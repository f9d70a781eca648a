/*
 * Holds one movement record as a plain data object. Its fields point to related Notas, NotaParc,
 * Recpag, MovBanco, SigFiliais, LgPlanoctas, Pessoas and other entities, and carry amount, date,
 * sequence and classification values. Every property is virtual with a direct get/set over its
 * private field, so a runtime subclass can override it. Only Tipo and the computed
 * _ValorDocumentoSeq1 do more than pass values through. Under the Newtonsoft OptOut attribute, all
 * public properties are written when the object is serialized to JSON, the computed one included.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    /// <summary>
    /// OptOut makes Json.NET include every public member unless it is marked to be skipped.
    /// [Serializable] lets runtime serializers copy the private fields instead.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptOut)]
    public class Movimentos
    {
        private int _handle;
        private NotaParc _ntap_handle;
        private Notas _nta_handle;
        /// <summary>
        /// RPHandle holds an object reference, while RPOrigem further down is a plain int. Nothing
        /// in this class ties the two values together.
        /// </summary>
        private Recpag _r_p_handle;
        private TipoDocumento _tpdoc_handle;
        private string _documento;
        private MovBanco _mba_handle;
        /// <summary>
        /// A short, so Sequencia tops out at 32767. _ValorDocumentoSeq1 reports a value only when
        /// it equals 1.
        /// </summary>
        private short _sequencia;
        private DateTime _data;
        private decimal _valor;
        private Operacoes _operacao;
        private SigFiliais _fil_handle;
        /// <summary>
        /// These are two separate account references. LgPctaHandleFin and LgPctaHandle may point to
        /// different LgPlanoctas rows or to the same one.
        /// </summary>
        private LgPlanoctas _lg_pcta_handle_fin;
        private LgPlanoctas _lg_pcta_handle;
        private Pessoas _pes_handle;
        private string _tipo;
        private string _origem;
        private string _origem_tipo;
        /// <summary>
        /// _contabilizado is an int while _nao_contabiliza is a bool, and the class keeps no rule
        /// between them.
        /// </summary>
        private int _contabilizado;
        private bool _nao_contabiliza;
        private string _partida;
        private Historicos _his_handle;
        private string _his_complemento;
        private TipoAbatimento _abt_handle;
        private string _i_usu;
        /// <summary>
        /// Date and time are stored as two separate nullable values, each null until set.
        /// </summary>
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private string _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;
        /// <summary>
        /// A plain int, unlike the RPHandle object reference, so no related object is loaded here
        /// and 0 is its unset value.
        /// </summary>
        private int _r_p_origem;
        private int _seq_mov_origem;
        private Cargas _car_handle;
        private bool _dt_enquad_vencto;
        private DateTime? _abt_vencimento;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaParc NtapHandle { get { return _ntap_handle; } set { _ntap_handle = value; } }
        public virtual Notas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual Recpag RPHandle { get { return _r_p_handle; } set { _r_p_handle = value; } }
        public virtual TipoDocumento TpDocHandle { get { return _tpdoc_handle; } set { _tpdoc_handle = value; } }
        public virtual string Documento { get { return _documento; } set { _documento = value; } }
        public virtual MovBanco MbaHandle { get { return _mba_handle; } set { _mba_handle = value; } }
        public virtual short Sequencia { get { return _sequencia; } set { _sequencia = value; } }
        public virtual DateTime Data { get { return _data; } set { _data = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual Operacoes Operacao { get { return _operacao; } set { _operacao = value; } }
        public virtual SigFiliais FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual LgPlanoctas LgPctaHandleFin { get { return _lg_pcta_handle_fin; } set { _lg_pcta_handle_fin = value; } }
        public virtual LgPlanoctas LgPctaHandle { get { return _lg_pcta_handle; } set { _lg_pcta_handle = value; } }
        public virtual Pessoas PesHandle { get { return _pes_handle; } set { _pes_handle = value; } }
        /// <summary>
        /// Trims on read but stores the raw value on write, so the field can keep its padding. A
        /// null _tipo makes this getter throw, and JSON serialization reads it.
        /// </summary>
        public virtual string Tipo { get { return _tipo.Trim(); } set { _tipo = value; } }
        public virtual string Origem { get { return _origem; } set { _origem = value; } }
        public virtual string OrigemTipo { get { return _origem_tipo; } set { _origem_tipo = value; } }
        public virtual int Contabilizado { get { return _contabilizado; } set { _contabilizado = value; } }
        public virtual bool NaoContabiliza { get { return _nao_contabiliza; } set { _nao_contabiliza = value; } }
        public virtual string Partida { get { return _partida; } set { _partida = value; } }
        public virtual Historicos HisHandle { get { return _his_handle; } set { _his_handle = value; } }
        public virtual string HisComplemento { get { return _his_complemento; } set { _his_complemento = value; } }
        public virtual TipoAbatimento AbtHandle { get { return _abt_handle; } set { _abt_handle = value; } }
        public virtual string IUsu { get { return _i_usu; } set { _i_usu = value; } }
        public virtual DateTime? IData { get { return _i_data; } set { _i_data = value; } }
        public virtual DateTime? IHora { get { return _i_hora; } set { _i_hora = value; } }
        public virtual string AUsu { get { return _a_usu; } set { _a_usu = value; } }
        public virtual DateTime? AData { get { return _a_data; } set { _a_data = value; } }
        public virtual DateTime? AHora { get { return _a_hora; } set { _a_hora = value; } }
        public virtual int RPOrigem { get { return _r_p_origem; } set { _r_p_origem = value; } }
        public virtual int SeqMovOrigem { get { return _seq_mov_origem; } set { _seq_mov_origem = value; } }
        public virtual Cargas CarHandle { get { return _car_handle; } set { _car_handle = value; } }
        public virtual bool DtEnquadVencto { get { return _dt_enquad_vencto; } set { _dt_enquad_vencto = value; } }

        //Informa a data para Abatimentos com tipo Naturalidade = 'VENCIMENTO
        public virtual DateTime? AbtVencimento { get { return _abt_vencimento; } set { _abt_vencimento = value; } }

        /*
        * Propriedades não mapeadas pelo NHibernate
        */
        public virtual decimal _ValorDocumentoSeq1
        {
            // Example: _tipo "Documento  " with _sequencia 1 and _valor 250.00 gives 250.00. The
            // same row with _sequencia 2, or with _tipo "documento", gives 0.
            get
            {
                // Compares the stored field with surrounding spaces removed, and the match is
                // case-sensitive. A null _tipo gives 0 instead of throwing.
                return (_tipo != null && _tipo.Trim() == "Documento" && _sequencia == 1) ? _valor : 0;
            }
        }
    }
}
