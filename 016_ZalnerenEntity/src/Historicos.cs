/*
 * Holds a Historicos record as a serializable object that refers to its HistGrupos through
 * HgrHandle. Its properties are plain and unchecked, and it has two display labels that differ
 * only in which number comes first.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Historicos
    {
        #region Fields declaration
        private int _handle;
        private Nullable<DateTime> _ddtcad;
        private string _cnmusuario;
        private HistGrupos _hgr_handle;
        private int _ncdhistorico;
        private string _cdeschistorico;
        private bool _lativo;
        /// <summary>
        /// A separate integer key from Handle, set independently and 0 when unset.
        /// </summary>
        private int _handle_externo;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual Nullable<DateTime> DdtCad
        {
            get { return _ddtcad; }
            set { _ddtcad = value; }
        }
        public virtual string CnmUsuario
        {
            get { return _cnmusuario; }
            set { _cnmusuario = value; }
        }
        public virtual HistGrupos HgrHandle
        {
            get { return _hgr_handle; }
            set { _hgr_handle = value; }
        }
        public virtual int NcdHistorico
        {
            get { return _ncdhistorico; }
            set { _ncdhistorico = value; }
        }
        public virtual string CdescHistorico
        {
            get { return _cdeschistorico; }
            set { _cdeschistorico = value; }
        }
        public virtual bool Lativo
        {
            get { return _lativo; }
            set { _lativo = value; }
        }
        public virtual int HandleExterno
        {
            get { return _handle_externo; }
            set { _handle_externo = value; }
        }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Starts with the code NcdHistorico: code 101 with description "ABC " gives "101 | ABC".
        /// </summary>
        public virtual string Historico_Descricao { get { return this._ncdhistorico.ToString() + " | " + this._cdeschistorico.Trim(); } }
        /// <summary>
        /// Starts with Handle instead, so handle 7 with the same description gives "7 | ABC". Both
        /// labels throw when the description is null.
        /// </summary>
        public virtual string Handle_Descricao { get { return this._handle.ToString() + " | " + this._cdeschistorico.Trim(); } }
        #endregion
    }
}
