using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Atualizacoes
    {
        public virtual int Handle { get; set; }
        public virtual string Lote { get; set; }
        public virtual string SqlData { get; set; }
    }
}
