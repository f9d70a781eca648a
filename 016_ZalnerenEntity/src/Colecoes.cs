/*
 * Holds a Handle, Codigo, Descricao, a ColecoesTipo reference and an int Anocolecao. It also has
 * one read-only property that builds display text from Handle and Descricao.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class Colecoes {
        private int _handle;
        private String _codigo;
        private String _descricao;
        private ColecoesTipo _clet_handle;
        /// <summary>
        /// A plain int with no range check, so it defaults to 0 and also accepts negative values.
        /// </summary>
        private int _anocolecao;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual String Codigo {
            get { return this._codigo; }
            set { this._codigo = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
        public virtual ColecoesTipo CletHandle {
            get { return this._clet_handle; }
            set { this._clet_handle = value; }
        }
        public virtual int Anocolecao {
            get { return this._anocolecao; }
            set { this._anocolecao = value; }
        }
        /// <summary>
        /// Built on each read: Handle 7 with Descricao "  Blue " gives "7 | Blue". Trim runs on the
        /// field directly, so a null Descricao makes this getter throw NullReferenceException.
        /// </summary>
        public virtual String Handle_Descricao {
            get { return this._handle + " | " + this._descricao.Trim(); }
        }
    }
}
