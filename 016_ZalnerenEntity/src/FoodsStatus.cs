using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class FoodsStatus
    {
        public virtual int Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool EhParaImprimirExtrato { get; set; }
        public virtual bool EhParaImprimirPedido { get; set; }
        public virtual int Handle { get; set; }
        public virtual bool ImprimeEtiqueta { get; set; }
        public virtual string CorDestaque { get; set; }
    }
}
