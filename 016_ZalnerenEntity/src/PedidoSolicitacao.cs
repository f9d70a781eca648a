using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PedidoSolicitacao
    {
        public virtual int Handle { get; set; }
        public virtual DateTime DataAprovacao { get; set; }
        public virtual DateTime DataInclusao { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual GPedidos GpeHandleVenda { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string Status { get; set; }
        public virtual decimal Total { get; set; }
        public virtual string UsuAprovacao { get; set; }
        public virtual string UsuInclusao { get; set; }
    }
}
