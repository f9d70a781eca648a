/*
 * Holds a Handle with a full and a reduced description and exposes a computed Handle_Descricao
 * label.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ColecoesTipo {
        private int _handle;
        private String _descricao;
        private String _desc_reduzida;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
        public virtual String DescReduzida {
            get { return this._desc_reduzida; }
            set { this._desc_reduzida = value; }
        }
        /// <summary>
        /// Uses only the full Descricao, never DescReduzida. Handle 3 with Descricao "Basic  "
        /// reads as "3 | Basic", and a null Descricao throws NullReferenceException.
        /// </summary>
        public virtual String Handle_Descricao {
            get { return this._handle + " | " + this._descricao.Trim(); }
        }
    }
}
