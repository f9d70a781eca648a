using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornaValorParametroFilial
    {
        /// <summary>The single column of the result row.</summary>
        public f_RetornaValorParametroFilial(string resultado)
        {
            Resultado = resultado;
        }

        public f_RetornaValorParametroFilial()
        {
        }

        public virtual string Resultado { get; set; }
    }
}
