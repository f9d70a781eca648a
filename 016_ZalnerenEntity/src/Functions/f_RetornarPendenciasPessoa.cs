using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornarPendenciasPessoa
    {
        public virtual string Financeiro { get; set; }
        public virtual string MotivoBloqueio { get; set; }
    }
}
