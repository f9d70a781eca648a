using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PedidosWhatsApp
    {
        public virtual int Handle { get; set; }
    }
}
