using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Acrescimos
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual int Handle_Descricao { get; set; }
    }
}
