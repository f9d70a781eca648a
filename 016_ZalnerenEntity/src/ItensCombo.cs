using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensCombo
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual Combo CboHandle { get; set; }
        public virtual decimal CustoValor { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual string IteDescricao { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual decimal Ordem { get; set; }
        public virtual decimal PrecoValor { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual bool UtilizarValorCombo { get; set; }
        public virtual decimal VendaValor { get; set; }
    }
}
