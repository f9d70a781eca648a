/*
 * Holds a status entry as an integer key and a description text; both properties are virtual and
 * only store and return their fields.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class BalancaStatus
    {
        private int _handle;
        private string _descricao;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
    }
}
