using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TributacaoProduto
    {
        public virtual int Handle { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int IteHandle { get; set; }
        public virtual string Modelo { get; set; }
        public virtual int TribAplicHandle { get; set; }
        public virtual string UfDestino { get; set; }
        public virtual string UfOrigem { get; set; }
    }
}
