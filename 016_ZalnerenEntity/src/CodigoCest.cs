/*
 * Holds a Handle and three strings, Cest, Descricao and RelacaoNcm, each exposed through a virtual
 * property that only stores and returns its field.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class CodigoCest {
        private int _handle;
        private String _cest;
        private String _descricao;
        /// <summary>
        /// Kept as a single string, so any structure inside it is left to callers; no parsing or
        /// length check happens here.
        /// </summary>
        private String _relacao_ncm;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual String Cest {
            get { return this._cest; }
            set { this._cest = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
        public virtual String RelacaoNcm {
            get { return this._relacao_ncm; }
            set { this._relacao_ncm = value; }
        }
    }
}
