/*
 * Holds a Grupos6 record as a serializable object with unchecked virtual properties; it is the
 * type that Grupos3 links to through Gr6Handle.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos6
    {
        #region Fields declaration
        private int handle;
        private string codigo;
        private string nome;
        private string reduzido;
        /// <summary>
        /// Free text; no set of allowed values is enforced here.
        /// </summary>
        private string tipo;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public virtual string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
        public virtual string Reduzido
        {
            get { return reduzido; }
            set { reduzido = value; }
        }
        public virtual string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        /// <summary>
        /// Only the name is trimmed: handle 6 with Nome " ABC" gives "6 | ABC". A null Nome throws
        /// because Trim is called on it.
        /// </summary>
        public virtual string Handle_Nome { get { return this.handle.ToString() + " | " + this.nome.Trim(); } }
        #endregion
    }
}
