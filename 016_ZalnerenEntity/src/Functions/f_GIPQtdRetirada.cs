using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_GIPQtdRetirada
    {
        /// <summary>The single column of the result row.</summary>
        public f_GIPQtdRetirada(int qUANTIDADE)
        {
            QUANTIDADE = qUANTIDADE;
        }

        public f_GIPQtdRetirada()
        {
        }

        public virtual int QUANTIDADE { get; set; }
    }
}
