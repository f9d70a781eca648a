using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CteListas
    {
        public virtual int Handle { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Campo { get; set; }
        public virtual bool Ativo { get; set; }
    }
}
