using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class GPedidosParcContas
    {
        public virtual int Handle { get; set; }
        public virtual GPedidos GpeHandle { get; set; }
        public virtual LgPlanoctas CtaHandle { get; set; }
    }
}
