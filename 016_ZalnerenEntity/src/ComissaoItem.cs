/*
 * Pairs a ComissaoTabItem with an Itens reference and stores a decimal Comissao and a
 * ComissaoAcrDesc reference, all through plain accessors.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoItem {
        private int _handle;
        /// <summary>
        /// References start null. Nothing here stops the same table and Itens pair from appearing
        /// in several instances, so duplicates must be handled by callers.
        /// </summary>
        private ComissaoTabItem _ctit_handle;
        private Itens _ite_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabItem CtitHandle {
            get { return this._ctit_handle; }
            set { this._ctit_handle = value; }
        }
        public virtual Itens IteHandle {
            get { return this._ite_handle; }
            set { this._ite_handle = value; }
        }
        public virtual decimal Comissao {
            get { return this._comissao; }
            set { this._comissao = value; }
        }
        public virtual ComissaoAcrDesc CadHandle {
            get { return this._cad_handle; }
            set { this._cad_handle = value; }
        }
    }
}
