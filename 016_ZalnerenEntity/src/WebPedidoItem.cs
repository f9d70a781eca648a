using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Item of a WebPedido.
    /// </summary>
    [Serializable]
    public class WebPedidoItem : IWebPedidoItem
    {
        public virtual int Handle { get; set; }
        public virtual WebPedido WebPedido { get; set; }
        public virtual decimal Desconto { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string ItemPreco { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal Subtotal { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual string CodItem { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string NomeItem { get; set; }
        public virtual int Sequencia { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal ValorCalc { get; set; }
        public virtual bool EhComposicao { get; set; }
        public virtual int GipHandleOrigem { get; set; }
    }
}
