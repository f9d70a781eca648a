using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class RateiosDTO
    {
        public virtual int LgCcHandle { get; set; }
        public virtual int Handle { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
