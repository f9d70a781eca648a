/*
 * Pairs a ComissaoTabGrupo3 with a Grupos3 and stores a decimal Comissao plus a ComissaoAcrDesc
 * reference. All of these go through plain get/set properties.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoGrupo3 {
        private int _handle;
        /// <summary>
        /// Both references start null and are held as whole objects rather than ids. Nothing here
        /// keeps them consistent with each other or with Comissao.
        /// </summary>
        private ComissaoTabGrupo3 _ctg3_handle;
        private Grupos3 _gr3_handle;
        private decimal _comissao;
        private ComissaoAcrDesc _cad_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoTabGrupo3 Ctg3Handle {
            get { return this._ctg3_handle; }
            set { this._ctg3_handle = value; }
        }
        public virtual Grupos3 Gr3Handle {
            get { return this._gr3_handle; }
            set { this._gr3_handle = value; }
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
