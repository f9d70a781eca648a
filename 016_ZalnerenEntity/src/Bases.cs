/*
 * Holds a base record with an integer key, a full name and a short name; each virtual property
 * only stores and returns its field, with no length limit or trimming.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Bases
    {
        private int _handle;
        private string _nome;
        private string _nome_reduzido;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        public virtual string NomeReduzido
        {
            get { return _nome_reduzido; }
            set { _nome_reduzido = value; }
        }
    }
}
