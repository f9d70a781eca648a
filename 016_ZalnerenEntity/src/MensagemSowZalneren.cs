using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class MensagemSowZalneren
    {
        public virtual int Handle { get; set; }
        public virtual DateTime DataFinal { get; set; }
        public virtual Vendedores HandleVendedor { get; set; }
        public virtual string Mensagem { get; set; }
        public virtual string Plataforma { get; set; }
    }
}
