/*
 * Holds a Handle, a Descricao and a decimal Comissao; ComissaoGrupo1 instances point to it through
 * Ctg1Handle.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoTabGrupo1 {
        private int _handle;
        private String _descricao;
        /// <summary>
        /// Defaults to 0m and accepts any decimal, including negatives, since the setter does no
        /// check.
        /// </summary>
        private decimal _comissao;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
        public virtual decimal Comissao {
            get { return this._comissao; }
            set { this._comissao = value; }
        }
    }
}
