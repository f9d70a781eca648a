using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PlugBotPedidoItemExcecao
    {
        public virtual int Handle { get; set; }
        public virtual PlugBotPedidoItem PlugBotPedidoItem { get; set; }
        public virtual decimal? Quantidade { get; set; }
        public virtual decimal? Total { get; set; }
        public virtual decimal? Valor { get; set; }
        public virtual Grupos2Excecoes Excecao { get; set; }
        public virtual string ExcecaoNome { get; set; }
    }
}
