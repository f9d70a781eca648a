using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class RecpagAdiantamento
    {
        public virtual int Handle { get; set; }
        public virtual Recpag RPHandleCompen { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
