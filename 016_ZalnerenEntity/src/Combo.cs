/*
 * Links a Handle to one Itens reference and a bool DesmembrarLancto, plus user, date and time
 * values in I- and A-prefixed groups. All properties are plain pass-through accessors.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class Combo {
        private int _handle;
        /// <summary>
        /// Starts as null and is never filled or validated here, so callers must assign it before
        /// dereferencing IteHandle.
        /// </summary>
        private Itens _ite_handle;
        /// <summary>
        /// A bool, so it defaults to false on a new instance and cannot represent an unset state.
        /// </summary>
        private bool _desmembrar_lancto;
        /// <summary>
        /// None of the I- or A-prefixed values are set automatically. Each stays null until a
        /// caller assigns it, and the time fields are full DateTime? values that also carry a date.
        /// </summary>
        private String _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private String _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual Itens IteHandle {
            get { return this._ite_handle; }
            set { this._ite_handle = value; }
        }
        public virtual bool DesmembrarLancto {
            get { return this._desmembrar_lancto; }
            set { this._desmembrar_lancto = value; }
        }
        public virtual String IUsu {
            get { return this._i_usu; }
            set { this._i_usu = value; }
        }
        public virtual DateTime? IData {
            get { return this._i_data; }
            set { this._i_data = value; }
        }
        public virtual DateTime? IHora {
            get { return this._i_hora; }
            set { this._i_hora = value; }
        }
        public virtual String AUsu {
            get { return this._a_usu; }
            set { this._a_usu = value; }
        }
        public virtual DateTime? AData {
            get { return this._a_data; }
            set { this._a_data = value; }
        }
        public virtual DateTime? AHora {
            get { return this._a_hora; }
            set { this._a_hora = value; }
        }
    }
}
