/*
 * Pairs a ComissaoTabGrupo5 with a Grupos5 and stores a decimal Comissao plus a ComissaoAcrDesc
 * reference. All of these go through plain get/set properties.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoGrupo5 {
        private int _handle;
        private ComissaoTabGrupo5 _ctg5_handle;
        /// <summary>
        /// Holds the Grupos5 reference under the name Cg5Handle, so code looking for a Gr5Handle
        /// member will not find one; like the other references, it starts null.
        /// </summary>
        private Grupos5 _cg5_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabGrupo5 Ctg5Handle {
            get { return this._ctg5_handle; }
            set { this._ctg5_handle = value; }
        }
        public virtual Grupos5 Cg5Handle {
            get { return this._cg5_handle; }
            set { this._cg5_handle = value; }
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
