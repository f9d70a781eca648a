using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotasComplemento
    {
        public virtual int Handle { get; set; }
        public virtual int NtaHandle { get; set; }
        public virtual string Obs1 { get; set; }
        public virtual string Obs2 { get; set; }
        public virtual string Obs3 { get; set; }
        public virtual string Obs4 { get; set; }
    }
}
