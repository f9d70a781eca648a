using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensExcecoesAuto
    {
        public virtual int Handle { get; set; }
        public virtual Grupos2Excecoes ExcHandle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual int Quantidade { get; set; }
    }
}
