using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Especialidades
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
    }
}
