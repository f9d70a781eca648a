using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PlugBotPedidoParcela
    {
        public virtual int Handle { get; set; }
        public virtual Condicoes Condicao { get; set; }
        public virtual PlugBotPedido PlugBotPedido { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorTaxaMarketPlace { get; set; }
        public virtual DateTime? Vencimento { get; set; }
    }
}
