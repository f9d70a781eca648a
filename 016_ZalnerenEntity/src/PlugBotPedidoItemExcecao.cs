using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PlugBotPedidoItemExcecao
    {
        public virtual PlugBotPedidoItem PlugBotPedidoItem { get; set; }
        public virtual decimal? Quantidade { get; set; }
        public virtual decimal? Total { get; set; }
        public virtual decimal? Valor { get; set; }
    }
}
