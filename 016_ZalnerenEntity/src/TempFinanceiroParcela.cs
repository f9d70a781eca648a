using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempFinanceiroParcela
    {
        public virtual int Handle { get; set; }
        public virtual string CheAgencia { get; set; }
        public virtual int CheBanco { get; set; }
        public virtual string CheCheque { get; set; }
        public virtual string CheConta { get; set; }
        public virtual string CheEmitente { get; set; }
        public virtual string CheEmitenteCpfCnpj { get; set; }
        public virtual string CheEmitenteFone { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual TempFinanceiro FinHandle { get; set; }
        public virtual string Parcela { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual DateTime? Vencimento { get; set; }
    }
}
