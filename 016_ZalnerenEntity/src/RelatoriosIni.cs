using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class RelatoriosIni
    {
        public virtual int Handle { get; set; }
        public virtual string Caminho { get; set; }
        public virtual string Identificador { get; set; }
    }
}
