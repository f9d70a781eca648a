using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornaValorParametro
    {
        /// <summary>The single column of the result row.</summary>
        public f_RetornaValorParametro(string resultado)
        {
            Resultado = resultado;
        }

        public f_RetornaValorParametro()
        {
        }

        public virtual string Resultado { get; set; }
    }
}
