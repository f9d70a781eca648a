using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class CargaDto
    {
        public virtual bool _Processar { get; set; }
        public virtual int Handle { get; set; }
    }
}
