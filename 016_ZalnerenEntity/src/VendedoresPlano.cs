using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class VendedoresPlano
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
    }
}
