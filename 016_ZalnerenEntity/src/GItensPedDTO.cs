using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class GItensPedDTO
    {
        public virtual decimal _QtdConsumida { get; set; }
        public virtual string CancMotivo { get; set; }
        public virtual string DescLonga { get; set; }
        public virtual GPedidosDTO GPedidosDTO { get; set; }
        public virtual int Handle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal FSaldo { get; set; }
    }
}
