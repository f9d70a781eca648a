/*
 * Holds only a Handle and a Descricao, and offers a combined label built from both.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoAcrDesc {
        private int _handle;
        private String _descricao;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
        /// <summary>
        /// Handle 2 with Descricao "Tier " yields "2 | Tier". A null Descricao throws on read.
        /// </summary>
        public virtual String Handle_Descricao {
            get { return this._handle + " | " + this._descricao.Trim(); }
        }
    }
}
