/*
 * Pairs a ComissaoTabGrupo2 with a Grupos2 and stores a decimal Comissao plus a ComissaoAcrDesc
 * reference. All of these go through plain get/set properties.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoGrupo2 {
        private int _handle;
        /// <summary>
        /// Both references start null and are held as whole objects rather than ids. Assigning one
        /// leaves the other and Comissao untouched.
        /// </summary>
        private ComissaoTabGrupo2 _ctg2_handle;
        private Grupos2 _gr2_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabGrupo2 Ctg2Handle {
            get { return this._ctg2_handle; }
            set { this._ctg2_handle = value; }
        }
        public virtual Grupos2 Gr2Handle {
            get { return this._gr2_handle; }
            set { this._gr2_handle = value; }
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
