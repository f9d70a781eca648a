using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fPDV_RetornarHash
    {
        /// <summary>The single column of the result row.</summary>
        public fPDV_RetornarHash(string resultado)
        {
            Resultado = resultado;
        }

        public fPDV_RetornarHash()
        {
        }

        public virtual string Resultado { get; set; }
    }
}
