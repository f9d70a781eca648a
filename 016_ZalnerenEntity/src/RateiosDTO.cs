using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class RateiosDTO
    {
        public virtual int LgCcHandle { get; set; }
    }
}
