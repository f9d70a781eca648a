using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Balanco
    {
        public virtual decimal Custo { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual int Handle { get; set; }
        public virtual int InoHandle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal Quantidade { get; set; }
    }
}
