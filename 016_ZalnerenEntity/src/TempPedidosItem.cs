using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TempPedidosItem
    {
        public virtual int Handle { get; set; }
        public virtual DateTime? AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime? CancData { get; set; }
        public virtual DateTime? CancHora { get; set; }
        public virtual string CancMotivo { get; set; }
        public virtual string CancUsuario { get; set; }
        public virtual int? CboHandle { get; set; }
        public virtual string ExcecoesListaDescricao { get; set; }
        public virtual string ExcecoesListaHandle { get; set; }
        public virtual Fidelidade Fidelidade { get; set; }
        public virtual int GipHandleAux { get; set; }
        public virtual int GipHandleOrigem { get; set; }
        public virtual TempPedidos GpeHandle { get; set; }
        public virtual DateTime? IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual bool Impresso { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal ItemAcrescimoAux { get; set; }
        public virtual ItensBarra ItemBarra { get; set; }
        public virtual decimal? ItemBarraPercAcresDesc { get; set; }
        public virtual decimal? ItemBarraQtd { get; set; }
        public virtual decimal ItemDesconto { get; set; }
        public virtual decimal ItemDescontoAux { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual string ItemPreco { get; set; }
        public virtual decimal ItemQuant { get; set; }
        public virtual decimal ItemQuantAux { get; set; }
        public virtual decimal ItemQuantPago { get; set; }
        public virtual decimal ItemTotal { get; set; }
        public virtual decimal ItemTotalAux { get; set; }
        public virtual decimal ItemTotalPago { get; set; }
        public virtual decimal ItemValor { get; set; }
        public virtual LoteEstoque LteHandle { get; set; }
        public virtual string NomeVendedor { get; set; }
        public virtual string Observacao { get; set; }
        public virtual string OrigemFoods { get; set; }
        public virtual DateTime? ProducaoHora { get; set; }
        public virtual decimal QtdCancelada { get; set; }
        public virtual bool Reimpressao { get; set; }
        public virtual bool? Resgate { get; set; }
        public virtual int StatusProducao { get; set; }
        public virtual Unidades UnmHandle { get; set; }
        public virtual decimal ValorAcrescimo { get; set; }
        public virtual decimal? ValorResgate { get; set; }
        public virtual int? VenHandle { get; set; }
        public virtual int _AuxGipHandleOrigem { get; set; }
        public virtual bool _Cancelado { get; set; }
        public virtual decimal _FoodsItemAcrescimo { get; set; }
        public virtual decimal _FoodsItemDesconto { get; set; }
        private string foodsItemDescricao;
        private decimal? foodsItemQuant;
        /// <summary>The item's description and quantity as the Foods lists fill them; a line the screen has just added shows its own.</summary>
        public virtual string _FoodsItemDescricao { get { return foodsItemDescricao ?? ItemDescricao; } set { foodsItemDescricao = value; } }
        public virtual decimal _FoodsItemQuant { get { return foodsItemQuant ?? ItemQuant; } set { foodsItemQuant = value; } }
        /// <summary>What is left to pay of the item: the Foods lists fill quantity and total and what was paid.</summary>
        public virtual decimal _FoodsItemQuantFaltaPagar { get { return _FoodsItemQuant - _FoodsItemQuantPago; } }
        public virtual decimal _FoodsItemQuantPago { get; set; }
        public virtual decimal _FoodsItemSubTotal { get; set; }
        private decimal? foodsItemTotal;
        /// <summary>The item's total with its composition, as the Foods lists fill it; a line the screen has just added counts its own total.</summary>
        public virtual decimal _FoodsItemTotal { get { return foodsItemTotal ?? ItemTotal; } set { foodsItemTotal = value; } }
        public virtual decimal _FoodsItemTotalFaltaPagar { get { return _FoodsItemTotal - _FoodsItemTotalPago; } }
        public virtual decimal _FoodsItemTotalPago { get; set; }
        public virtual decimal _ItemQuantProcessar { get; set; }
        public virtual int _ItemSequencia { get; set; }
        public virtual decimal _ItemTotalProcessar { get; set; }
        public virtual bool _Processar { get; set; }
    }
}
