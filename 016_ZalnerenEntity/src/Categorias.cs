/*
 * Holds a category with a key, a name and a short name, plus a read-only label that joins the key
 * and the trimmed short name.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Categorias
    {
        private int _handle;
        private string _nome;
        private string _reduzido;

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
        public virtual string Reduzido
        {
            get { return _reduzido; }
            set { _reduzido = value; }
        }

        /// <summary>
        /// For example, Handle 7 and Reduzido "BEB " give "7 | BEB"; reading this throws
        /// NullReferenceException if Reduzido is null.
        /// </summary>
        public virtual string _Handle_Reduzido
        {
            get { return _handle + " | " + _reduzido.Trim(); }
        }
    }
}
