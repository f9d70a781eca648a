/*
 * Pairs a ComissaoTabGrupo1 with a Grupos1 and stores a decimal Comissao plus a ComissaoAcrDesc
 * reference. All of these go through plain get/set properties.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoGrupo1 {
        private int _handle;
        /// <summary>
        /// Both references start null and are held as whole objects rather than ids. Setting one
        /// does not change the other or the Comissao value.
        /// </summary>
        private ComissaoTabGrupo1 _ctg1_handle;
        private Grupos1 _gr1_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabGrupo1 Ctg1Handle {
            get { return this._ctg1_handle; }
            set { this._ctg1_handle = value; }
        }
        public virtual Grupos1 Gr1Handle {
            get { return this._gr1_handle; }
            set { this._gr1_handle = value; }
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
