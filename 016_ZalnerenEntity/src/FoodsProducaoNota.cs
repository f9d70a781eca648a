using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsProducaoNota
    {
        public virtual int Handle { get; set; }
        public virtual FoodsProducao FpoHandle { get; set; }
        public virtual int NtaVenda { get; set; }
    }
}
