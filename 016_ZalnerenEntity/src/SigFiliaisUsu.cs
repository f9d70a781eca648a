using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SigFiliaisUsu
    {
        public virtual int Handle { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual byte Padrao { get; set; }
        public virtual string Usuario { get; set; }
    }
}
