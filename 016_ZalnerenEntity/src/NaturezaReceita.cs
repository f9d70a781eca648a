/*
 * Holds a code and description pair and builds a display label from them.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NaturezaReceita
    {
        private int _handle;
        private string _codigo;
        private string _descricao;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual string Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }


        /*
         * Propriedades não mapeadas pelo NHibernate
         */
        public virtual string Codigo_Descricao
        {
            get 
            {
                // Example: _codigo "A1" and _descricao "Texto  " give "A1 | Texto". A null _codigo
                // becomes empty in the concatenation, but a null _descricao throws on Trim.
                return _codigo + " | " + _descricao.Trim();
            }
        }
    }
}
