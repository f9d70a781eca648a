using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteProdperigoso
    {
        public virtual int Handle { get; set; }
        public virtual NotaTransporte NtrHandle { get; set; }
    }
}
