using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornarDescontoAcrescimo
    {
        public virtual decimal ValorDescontoProduto { get; set; }
        public virtual decimal ValorDescontoServico { get; set; }
        public virtual decimal ValorAcrescimoProduto { get; set; }
        public virtual decimal ValorAcrescimoServico { get; set; }
    }
}
