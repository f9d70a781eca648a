using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class WebPedidoItemExcecao : IWebPedidoItemExcecao
    {
        public virtual int Handle { get; set; }
        public virtual string CodAdicional { get; set; }
        public virtual bool EhExcComposicao { get; set; }
        public virtual Grupos2Excecoes ExcHandle { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string NomeAdicional { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual WebPedidoItem WebPedidoItem { get; set; }
    }
}
