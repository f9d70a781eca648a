using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fOS_ValidarLimiteDescontoItens
    {
        public virtual string StatusItem { get; set; }
    }
}
