using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotasComplemento
    {
        public virtual int Handle { get; set; }
        public virtual int NtaHandle { get; set; }
    }
}
