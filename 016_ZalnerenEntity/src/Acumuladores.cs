using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Acumuladores
    {
        public virtual int Handle { get; set; }
        public virtual int Handle_Descricao { get; set; }
    }
}
