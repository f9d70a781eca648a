using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempPedidosParc
    {
        public virtual int Handle { get; set; }
        public virtual string CheAgencia { get; set; }
        public virtual int CheBanco { get; set; }
        public virtual string CheCheque { get; set; }
        public virtual string CheConta { get; set; }
        public virtual string CheEmitente { get; set; }
        public virtual string CheEmitenteCpfCnpj { get; set; }
        public virtual string CheEmitenteFone { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual short Entrada { get; set; }
        public virtual TempPedidos GpeHandle { get; set; }
        public virtual string NrAutorizacaoCartao { get; set; }
        public virtual string Observacao { get; set; }
        public virtual bool PagtoParcial { get; set; }
        public virtual short Parcela { get; set; }
        public virtual int? PesHandleCC { get; set; }
        public virtual int TpdocHandle { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorTroco { get; set; }
        public virtual DateTime Vencimento { get; set; }
    }
}
