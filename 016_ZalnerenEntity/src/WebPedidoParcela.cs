using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Instalment (payment) of a WebPedido.
    /// </summary>
    [Serializable]
    public class WebPedidoParcela
    {
        public virtual int Handle { get; set; }
        public virtual WebPedido WebPedido { get; set; }
        public virtual Condicoes CndHandle { get; set; }
        public virtual DateTime? DataVencimento { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual string FormaPagto { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual int Parcela { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal ValorTaxaMarketPlace { get; set; }
    }
}
