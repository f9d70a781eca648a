using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornaValorParametro
    {
        public virtual string Resultado { get; set; }
    }
}
