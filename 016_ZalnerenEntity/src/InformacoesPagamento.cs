using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class InformacoesPagamento
    {
        public virtual int Handle { get; set; }
        public virtual string DescricaoCondicaoPagamento { get; set; }
        public virtual string DescricaoFormaPagamento { get; set; }
        public virtual bool Fidelidade { get; set; }
        public virtual int HandleCondicaoPagamento { get; set; }
        public virtual int HandleFormaPagamento { get; set; }
        public virtual int? HandlePessoaContaCorrente { get; set; }
        public virtual string TipoPagamento { get; set; }
        public virtual decimal ValorPagamento { get; set; }
    }
}
