using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_GIPQtdRetirada
    {
        public virtual int QUANTIDADE { get; set; }
    }
}
