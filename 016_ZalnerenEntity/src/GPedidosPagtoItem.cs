using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidosPagtoItem
    {
        public virtual int Handle { get; set; }
        public virtual int GipHandle { get; set; }
        public virtual int? GipHandleDestino { get; set; }
        public virtual GPedidosPagto GpgHandle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorDesconto { get; set; }
    }
}
