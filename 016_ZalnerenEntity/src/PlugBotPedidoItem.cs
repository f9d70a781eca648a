using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PlugBotPedidoItem
    {
        public virtual int Handle { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string Observacao { get; set; }
        public virtual PlugBotPedido PlugBotPedido { get; set; }
        public virtual Itens Produto { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorCalc { get; set; }
        public virtual decimal ValorDesconto { get; set; }
        public virtual decimal ValorTotal { get; set; }
        public virtual decimal ValorUnitario { get; set; }
    }
}
