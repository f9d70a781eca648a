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
        public virtual bool Inativo { get; set; }
        public virtual string Cep { get; set; }
        public virtual string Numero { get; set; }
        public virtual Cidades Hcidade { get; set; }
        public virtual string Fone { get; set; }
        public virtual string Cel { get; set; }
    }
}
