using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fFAT_ValidarLimiteDescontoItens
    {
        public virtual string StatusItem { get; set; }
    }
}
