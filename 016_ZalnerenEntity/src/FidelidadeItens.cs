using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// An item of a loyalty programme (Fidelidade) with its quantity, kept by FormManFidelidadeItens.
    /// </summary>
    [Serializable]
    public class FidelidadeItens
    {
        public virtual int Handle { get; set; }
        public virtual Fidelidade HandleFidelidade { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual string Plataforma { get; set; }
    }
}
