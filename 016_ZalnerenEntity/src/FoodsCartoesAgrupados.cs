using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsCartoesAgrupados
    {
        public virtual int Handle { get; set; }
        public virtual FoodsCartoes HandleCartaoAgrupado { get; set; }
        public virtual FoodsCartoes HandleCartaoPrincipal { get; set; }
    }
}
