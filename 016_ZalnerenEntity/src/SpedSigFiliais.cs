using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class SpedSigFiliais
    {
        public virtual int Handle { get; set; }
        public virtual SpedContabilista ContHandle { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual string LgPctaHandleFim { get; set; }
        public virtual string LgPctaHandleIni { get; set; }
    }
}
