using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LGPD_Clausulas
    {
        public virtual int Handle { get; set; }
        public virtual bool Ativo { get; set; }
        public virtual string Ordem { get; set; }
        public virtual string Clausula { get; set; }
        public virtual LGPD_Contratos LgpdContratos { get; set; }
    }
}
