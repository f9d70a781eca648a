using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class RpComVend
    {
        public virtual int Handle { get; set; }
        public virtual CategoriaVendedor CategoriaVendedor { get; set; }
        public virtual decimal PercentualComissao { get; set; }
        public virtual Recpag RPHandle { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorDocumento { get; set; }
        public virtual Vendedores VenHandle { get; set; }
        public virtual decimal ValorPago { get; set; }
        public virtual decimal ValorCancelado { get; set; }
        public virtual string Observacao { get; set; }
    }
}
