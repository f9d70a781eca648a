/*
 * Holds a number and two strings, each behind a virtual property that stores and returns its own
 * field unchanged, and is serializable.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class Cores {

        private int _handle;

        private string _descricao;

        /// <summary>
        /// Unlike the other two fields it has no leading underscore, but Reduzido still reads and
        /// writes only this field.
        /// </summary>
        private string reduzido;

        public virtual int Handle {
            get {
                return this._handle;
            }
            set {
                this._handle = value;
            }
        }

        public virtual string Descricao {
            get {
                return this._descricao;
            }
            set {
                this._descricao = value;
            }
        }

        public virtual string Reduzido {
            get {
                return this.reduzido;
            }
            set {
                this.reduzido = value;
            }
        }
    }
}
