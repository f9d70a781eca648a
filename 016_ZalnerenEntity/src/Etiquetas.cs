using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Etiquetas
    {
        public virtual int Handle { get; set; }
        public virtual bool Marcado { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual string Usuario { get; set; }
    }
}
