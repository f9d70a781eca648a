/*
 * Holds the transport data for one Notas record. There are six party roles (emitente, remetente,
 * destinatario, expedidor, recebedor, tomador), each a Pessoas reference paired with a
 * PessoasComplemento reference, plus three Cidades references and the numeric, text and date
 * fields of the service. NotaTransporteCarga, NotaTransporteComponente and NotaTransporteDocAnt
 * rows point back here through NtrHandle, and this class keeps no collection of them. Properties
 * are plain virtual accessors with no checks, and the OptOut attribute makes Json.NET write every
 * public one.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable, JsonObject(MemberSerialization.OptOut)]
    public class NotaTransporte
    {
        private int _handle;
        private Notas _nta_handle;
        /// <summary>
        /// Each role has a Pessoas field here and a PessoasComplemento field further down. Nothing
        /// in this class keeps the two fields of a role consistent with each other.
        /// </summary>
        private Pessoas _pes_handle_emitente;
        private Pessoas _pes_handle_remetente;
        private Pessoas _pes_handle_destinatario;
        private Pessoas _pes_handle_expedidor;
        private Pessoas _pes_handle_recebedor;
        private Pessoas _pes_handle_tomador;
        /// <summary>
        /// Three separate Cidades references. Any of them may be null, and none is compared with
        /// the others.
        /// </summary>
        private Cidades _cid_handle_env;
        private Cidades _cid_handle_ini;
        private Cidades _cid_handle_fim;
        /// <summary>
        /// Modal and Mod are separate strings, each kept as given.
        /// </summary>
        private string _modal;
        private string _mod;
        /// <summary>
        /// Numeric codes are kept as int or short with no range check. An unset one reads as 0,
        /// which cannot be told apart from a stored 0.
        /// </summary>
        private int _tpcte;
        private int _tpserv;
        private int _forpag;
        /// <summary>
        /// Decimal amounts, each 0 until set. This class does not sum or compare VtPrest, VRec or
        /// the NotaTransporteComponente values.
        /// </summary>
        private decimal _vtprest;
        private decimal _vrec;
        /// <summary>
        /// Non-nullable, so an unset DPrev reads as DateTime.MinValue. DEmiDeclaracaoTomador is
        /// nullable and reads as null instead.
        /// </summary>
        private DateTime _dprev;
        private short _retira;
        private string _xdetretira;
        private string _rntrc;
        private decimal _vcarga;
        private string _propred;
        private string _xoutcat;
        private short _toma;
        private short _lota;
        private string _ciot;
        private PessoasComplemento _pec_handle_emitente;
        private PessoasComplemento _pec_handle_remetente;
        private PessoasComplemento _pec_handle_destinatario;
        private PessoasComplemento _pec_handle_expedidor;
        private PessoasComplemento _pec_handle_recebedor;
        private PessoasComplemento _pec_handle_tomador;
        /// <summary>
        /// The key of another document, kept as text with no format or length enforced.
        /// </summary>
        private string _chcteorigem;
        private DateTime? _demideclaracaotomador;
        /// <summary>
        /// A short flag stored as given, so any value is accepted, not just 0 or 1.
        /// </summary>
        private short _indglobalizado;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual Notas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual Pessoas PesHandleEmitente { get { return _pes_handle_emitente; } set { _pes_handle_emitente = value; } }
        public virtual Pessoas PesHandleRemetente { get { return _pes_handle_remetente; } set { _pes_handle_remetente = value; } }
        public virtual Pessoas PesHandleDestinatario { get { return _pes_handle_destinatario; } set { _pes_handle_destinatario = value; } }
        public virtual Pessoas PesHandleExpedidor { get { return _pes_handle_expedidor; } set { _pes_handle_expedidor = value; } }
        public virtual Pessoas PesHandleRecebedor { get { return _pes_handle_recebedor; } set { _pes_handle_recebedor = value; } }
        public virtual Pessoas PesHandleTomador { get { return _pes_handle_tomador; } set { _pes_handle_tomador = value; } }
        public virtual Cidades CidHandleEnv { get { return _cid_handle_env; } set { _cid_handle_env = value; } }
        public virtual Cidades CidHandleIni { get { return _cid_handle_ini; } set { _cid_handle_ini = value; } }
        public virtual Cidades CidHandleFim { get { return _cid_handle_fim; } set { _cid_handle_fim = value; } }
        public virtual string Modal { get { return _modal; } set { _modal = value; } }
        public virtual string Mod { get { return _mod; } set { _mod = value; } }
        public virtual int TpCTe { get { return _tpcte; } set { _tpcte = value; } }
        public virtual int TpServ { get { return _tpserv; } set { _tpserv = value; } }
        public virtual int ForPag { get { return _forpag; } set { _forpag = value; } }
        public virtual decimal VtPrest { get { return _vtprest; } set { _vtprest = value; } }
        public virtual decimal VRec { get { return _vrec; } set { _vrec = value; } }
        public virtual DateTime DPrev { get { return _dprev; } set { _dprev = value; } }
        public virtual short Retira { get { return _retira; } set { _retira = value; } }
        public virtual string XDetRetira { get { return _xdetretira; } set { _xdetretira = value; } }
        public virtual string Rntrc { get { return _rntrc; } set { _rntrc = value; } }
        public virtual decimal VCarga { get { return _vcarga; } set { _vcarga = value; } }
        public virtual string ProPred { get { return _propred; } set { _propred = value; } }
        public virtual string XOutCat { get { return _xoutcat; } set { _xoutcat = value; } }
        public virtual short Toma { get { return _toma; } set { _toma = value; } }
        public virtual short Lota { get { return _lota; } set { _lota = value; } }        
        public virtual string Ciot { get { return _ciot; } set { _ciot = value; } }
        public virtual PessoasComplemento PecHandleEmitente { get { return _pec_handle_emitente; } set { _pec_handle_emitente = value; } }
        public virtual PessoasComplemento PecHandleRemetente { get { return _pec_handle_remetente; } set { _pec_handle_remetente = value; } }
        public virtual PessoasComplemento PecHandleDestinatario { get { return _pec_handle_destinatario; } set { _pec_handle_destinatario = value; } }
        public virtual PessoasComplemento PecHandleExpedidor { get { return _pec_handle_expedidor; } set { _pec_handle_expedidor = value; } }
        public virtual PessoasComplemento PecHandleRecebedor { get { return _pec_handle_recebedor; } set { _pec_handle_recebedor = value; } }
        public virtual PessoasComplemento PecHandleTomador { get { return _pec_handle_tomador; } set { _pec_handle_tomador = value; } }
        public virtual string ChCteOrigem { get { return _chcteorigem; } set { _chcteorigem = value; } }
        public virtual DateTime? DEmiDeclaracaoTomador { get { return _demideclaracaotomador; } set { _demideclaracaotomador = value; } }
        public virtual short IndGlobalizado { get { return _indglobalizado; } set { _indglobalizado = value; } }
    }
}
