/*
 * Holds a Handle, a Descricao and a decimal Comissao. ComissaoItem and ComissaoTipoVenda both
 * reference it through CtitHandle.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoTabItem {
        private int _handle;
        private String _descricao;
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
        /// <summary>
        /// Handle 10 with Descricao " Base" gives "10 | Base". A null Descricao throws
        /// NullReferenceException.
        /// </summary>
        public virtual String Handle_Descricao {
            get { return this._handle + " | " + this._descricao.Trim(); }
        }
    }
}
