using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class GItensPedFoodsDTO
    {
        public virtual decimal _FoodsItemAcrescimo { get; set; }
        public virtual decimal _FoodsItemDesconto { get; set; }
        public virtual string _FoodsItemDescricao { get; set; }
        public virtual decimal _FoodsItemQuant { get; set; }
        public virtual decimal _FoodsItemTotal { get; set; }
        public virtual int? CboHandle { get; set; }
        public virtual string ExcecoesListaDescricao { get; set; }
        public virtual string ExcecoesListaHandle { get; set; }
        public virtual int GipHandleOrigem { get; set; }
        public virtual GPedidosDTO GPedidosDTO { get; set; }
        public virtual int Handle { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal ItemDesconto { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual decimal ItemQuant { get; set; }
        public virtual decimal ItemTotal { get; set; }
        public virtual int? LteHandle { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal QtdCancelada { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual string _FoodsItemDescricaoExcecao { get; set; }
        public virtual decimal ItemValor { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
    }
}
