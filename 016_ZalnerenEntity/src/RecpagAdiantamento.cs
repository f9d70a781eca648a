using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class RecpagAdiantamento
    {
        public virtual Recpag RPHandleCompen { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
