using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Entregador
    {
        public virtual int Handle { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Handle_Nome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual string Endereco { get; set; }
    }
}
