/*
 * Holds a HistGrupos record as a serializable object. It links to a Historicos object through
 * HistoricHandle, while Historicos points back to HistGrupos through HgrHandle. Properties read
 * and write fields without checks, and Codigo_Descricao builds a display label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class HistGrupos
    {
        #region Fields declaration
        private int _handle;
        /// <summary>
        /// Nullable, so a record without a date keeps null rather than DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _dtdtcad;
        private string _cnmusuario;
        private int _ncdhistgrupo;
        private string _cdeschistgrupo;
        private bool _lhist_autom;
        private bool _lcalcdighist;
        private int _nhist_inicial;
        /// <summary>
        /// This field and Historicos.HgrHandle can point at each other, so serializing either
        /// object can take in both.
        /// </summary>
        private Historicos _historic_handle;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual Nullable<DateTime> DtDtCad
        {
            get { return _dtdtcad; }
            set { _dtdtcad = value; }
        }
        public virtual string CnmUsuario
        {
            get { return _cnmusuario; }
            set { _cnmusuario = value; }
        }
        public virtual int NcdHistGrupo
        {
            get { return _ncdhistgrupo; }
            set { _ncdhistgrupo = value; }
        }
        public virtual string CdescHistGrupo
        {
            get { return _cdeschistgrupo; }
            set { _cdeschistgrupo = value; }
        }
        public virtual bool LhistAutom
        {
            get { return _lhist_autom; }
            set { _lhist_autom = value; }
        }
        public virtual bool LcalcDigHist
        {
            get { return _lcalcdighist; }
            set { _lcalcdighist = value; }
        }
        public virtual int NhistInicial
        {
            get { return _nhist_inicial; }
            set { _nhist_inicial = value; }
        }
        public virtual Historicos HistoricHandle
        {
            get { return _historic_handle; }
            set { _historic_handle = value; }
        }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Uses the code in NcdHistGrupo, not Handle: code 10 with description "ABC " gives "10 |
        /// ABC". A null description throws because Trim is called on it.
        /// </summary>
        public virtual string Codigo_Descricao { get { return this._ncdhistgrupo.ToString() + " | " + this._cdeschistgrupo.Trim(); } }
        #endregion
    }
}
