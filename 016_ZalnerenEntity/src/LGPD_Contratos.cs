using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LGPD_Contratos
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
    }
}
