using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Entregador
    {
        public virtual int Handle { get; set; }
        public virtual int Handle_Nome { get; set; }
        public virtual string Endereco { get; set; }
    }
}
