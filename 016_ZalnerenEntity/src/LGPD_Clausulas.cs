using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LGPD_Clausulas
    {
        public virtual int Handle { get; set; }
        public virtual LGPD_Contratos LgpdContratos { get; set; }
    }
}
