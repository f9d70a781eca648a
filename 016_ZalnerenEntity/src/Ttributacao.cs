using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Ttributacao
    {
        public virtual int Handle { get; set; }
        public virtual string Cdstributacao { get; set; }
        public virtual string Servico { get; set; }
    }
}
