using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Series
    {
        public virtual string Codigo { get; set; }
        public virtual int Handle { get; set; }
    }
}
