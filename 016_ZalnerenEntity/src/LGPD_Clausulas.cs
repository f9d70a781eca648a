using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LGPD_Clausulas
    {
        public virtual int Handle { get; set; }
        public virtual int? LgpdContratos { get; set; }
    }
}
