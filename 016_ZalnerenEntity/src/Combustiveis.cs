/*
 * Holds a fuel type as an integer key and a description, with each virtual property only storing
 * its field.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Combustiveis
    {
        private int handle;
        private string descricao;

        public virtual int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public virtual string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
