/*
 * Pairs a ComissaoTabGrupo4 with a Grupos4 and stores a decimal Comissao plus a ComissaoAcrDesc
 * reference. All of these go through plain get/set properties.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoGrupo4 {
        private int _handle;
        /// <summary>
        /// Both references start null and are held as whole objects rather than ids. Assigning one
        /// leaves the other and Comissao untouched.
        /// </summary>
        private ComissaoTabGrupo4 _ctg4_handle;
        private Grupos4 _gr4_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabGrupo4 Ctg4Handle {
            get { return this._ctg4_handle; }
            set { this._ctg4_handle = value; }
        }
        public virtual Grupos4 Gr4Handle {
            get { return this._gr4_handle; }
            set { this._gr4_handle = value; }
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
