using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PedidoSolicitacaoCompra
    {
        public virtual int Handle { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual PedidoSolicitacao PsoHandle { get; set; }
        public virtual decimal Total { get; set; }
        public virtual Tipopedido TpedHandle { get; set; }
    }
}
