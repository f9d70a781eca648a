using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// A loyalty current-account entry of a customer (by CPF/CNPJ): a credit ("E") or a debit ("S")
    /// of a loyalty programme, from a note, as FidelidadeManager writes it.
    /// </summary>
    [Serializable]
    public class FidelidadeContaCorrente
    {
        public virtual int Handle { get; set; }
        public virtual Fidelidade HandleFidelidade { get; set; }
        public virtual string CpfCnpj { get; set; }
        public virtual int HandleNota { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual string Observacao { get; set; }
    }
}
