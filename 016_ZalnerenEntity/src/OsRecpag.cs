using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class OsRecpag
    {
        public virtual int Handle { get; set; }
        public virtual Notas HandleNotas { get; set; }
        public virtual Os HandleOs { get; set; }
        public virtual string TipoNota { get; set; }
    }
}
