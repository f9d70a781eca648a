using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fPDV_RetornarHash
    {
        public virtual string Resultado { get; set; }
    }
}
