/*
 * Holds a Grupos5 record as a serializable object whose virtual properties read and write private
 * fields without checks.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos5
    {
        #region Fields declaration
        private int handle;
        private string codigo;
        private string nome;
        private string reduzido;
        private int ordem;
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
        /// <summary>
        /// A plain int; nothing in the class sorts by it or keeps its values unique.
        /// </summary>
        public virtual int Ordem
        {
            get { return ordem; }
            set { ordem = value; }
        }
        /// <summary>
        /// Handle 4 with Nome "ABC " gives "4 | ABC"; a null Nome throws NullReferenceException.
        /// </summary>
        public virtual string Handle_Nome { get { return this.handle.ToString() + " | " + this.nome.Trim(); } }
        #endregion
    }
}
