/*
 * Read-write record of twenty values for one row: int handles, number, document and account
 * strings, two required dates and one optional date, decimal amounts and int day counts. The
 * constructor takes all twenty values in field declaration order and stores them unchanged, and
 * each one is then exposed through a virtual public property of the same type. Nothing here
 * computes or checks a value, so, for example, Saldo is not derived from ValorParc, VlrJuro or
 * VlrDesconto.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    public class p_ListaExtratoPessoa
    {
        private int _rphandle;
        private string _nota_numero;
        private string _docparc;
        private DateTime _rp_dt;
        private DateTime _rp_dt_venc;
        /// <summary>
        /// This is the only nullable member; a null passed to the constructor is kept and is
        /// returned as null by DtUltimoMov, while RpDt and RpDtVenc always hold a concrete
        /// DateTime.
        /// </summary>
        private DateTime? _dt_ultimo_mov;
        private decimal _valor_parc;
        private decimal _vlr_juro;
        private decimal _vlr_desconto;
        private decimal _saldo;
        private int _acr_handle;
        /// <summary>
        /// PorcMulta, Dias_Multa and Vlr_Multa are stored independently; nothing here derives the
        /// fine amount from the percentage, the days or ValorParc.
        /// </summary>
        private decimal _porc_multa;
        private int _dias_multa;
        private int _qt_dias;
        private decimal _vlr_multa;
        private string _aux_proc;
        private string _conta;
        private string _hiscomplemento;
        private int _hishandle;
        private int _banhandle;

        public virtual int RPHandle { get { return _rphandle; } set { _rphandle = value; } }
        public virtual string NotaNumero { get { return _nota_numero; } set { _nota_numero = value; } }
        public virtual string Docparc { get { return _docparc; } set { _docparc = value; } }
        public virtual DateTime RpDt { get { return _rp_dt; } set { _rp_dt = value; } }
        public virtual DateTime RpDtVenc { get { return _rp_dt_venc; } set { _rp_dt_venc = value; } }
        public virtual DateTime? DtUltimoMov { get { return _dt_ultimo_mov; } set { _dt_ultimo_mov = value; } }
        public virtual decimal ValorParc { get { return _valor_parc; } set { _valor_parc = value; } }
        public virtual decimal VlrJuro { get { return _vlr_juro; } set { _vlr_juro = value; } }
        public virtual decimal VlrDesconto { get { return _vlr_desconto; } set { _vlr_desconto = value; } }
        public virtual decimal Saldo { get { return _saldo; } set { _saldo = value; } }
        public virtual int Acr_Handle { get { return _acr_handle; } set { _acr_handle = value; } }
        public virtual decimal PorcMulta { get { return _porc_multa; } set { _porc_multa = value; } }
        public virtual int Dias_Multa { get { return _dias_multa; } set { _dias_multa = value; } }
        public virtual int Qt_Dias { get { return _qt_dias; } set { _qt_dias = value; } }
        public virtual decimal Vlr_Multa { get { return _vlr_multa; } set { _vlr_multa = value; } }
        public virtual string Aux_Proc { get { return _aux_proc; } set { _aux_proc = value; } }
        public virtual string Conta { get { return _conta; } set { _conta = value; } }
        public virtual string HisComplemento { get { return _hiscomplemento; } set { _hiscomplemento = value; } }
        public virtual int HisHandle { get { return _hishandle; } set { _hishandle = value; } }
        public virtual int BanHandle { get { return _banhandle; } set { _banhandle = value; } }

        /// <summary>
        /// Parameters run in field order, but neighbours share types: valorparc, vlrjuro,
        /// vlrdesconto and saldo are all decimal, and diasmulta and qtdedias are both int. A swap
        /// among them compiles and silently stores the value under the wrong property.
        /// </summary>
        public p_ListaExtratoPessoa(int rphandle, string notanumero, string docparc, DateTime rpdata, DateTime rpdtvenc, DateTime? dtultimomov, decimal valorparc, decimal vlrjuro, decimal vlrdesconto, decimal saldo, int acrhandle, decimal porcmulta, int diasmulta, int qtdedias, decimal vlrmulta, string auxproc, string conta, string hiscomplemento, int hishandle, int banhandle)
        {
            this._rphandle = rphandle;
            this._nota_numero = notanumero;
            this._docparc = docparc;
            this._rp_dt = rpdata;
            this._rp_dt_venc = rpdtvenc;
            this._dt_ultimo_mov = dtultimomov;
            this._valor_parc = valorparc;
            this._vlr_juro = vlrjuro;
            this._vlr_desconto = vlrdesconto;
            this._saldo = saldo;
            this._acr_handle = acrhandle;
            this._porc_multa = porcmulta;
            this._dias_multa = diasmulta;
            this._qt_dias = qtdedias;
            this._vlr_multa = vlrmulta;
            this._aux_proc = auxproc;
            this._conta = conta;
            this._hiscomplemento = hiscomplemento;
            this._hishandle = hishandle;
            this._banhandle = banhandle;
        }
    }
}
