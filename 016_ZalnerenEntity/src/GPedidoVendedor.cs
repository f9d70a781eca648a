using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidoVendedor
    {
        public virtual int Handle { get; set; }
        public virtual GPedidos GpeHandle { get; set; }
        public virtual int Participacao { get; set; }
        public virtual Vendedores VenHandle { get; set; }
    }
}
