using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OprOrdemProducao
    {
        public virtual int Handle { get; set; }
        public virtual decimal QtdePerdaOp2 { get; set; }
        public virtual decimal QtdeProduzidaOp2 { get; set; }
        public virtual decimal QtdePerdaOp1 { get; set; }
        public virtual decimal QtdeProduzidaOp1 { get; set; }
        public virtual decimal QtdeSolicitada { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual DateTime? DataInicioProd { get; set; }
        public virtual DateTime? DataInicioProdOp1 { get; set; }
        public virtual DateTime? DataInicioProdOp2 { get; set; }
        public virtual DateTime? DataLancamento { get; set; }
        public virtual DateTime? DataTerminoProd { get; set; }
        public virtual DateTime? DataTerminoProdOp1 { get; set; }
        public virtual DateTime? DataTerminoProdOp2 { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual System.Collections.Generic.List<Zalneren.Entity.OprMateriaPrima> MateriaPrima { get; set; }
        public virtual Pessoas Operador { get; set; }
        public virtual Pessoas Operador2 { get; set; }
        public virtual Itens PaIteHandle { get; set; }
        public virtual Itens PaIteHandlePerda { get; set; }
        public virtual decimal QtdePerda { get; set; }
        public virtual decimal QtdeProduzida { get; set; }
        public virtual string Status { get; set; }
        public virtual Tiponota TnoEntradaPa { get; set; }
        public virtual Tiponota TnoEntradaPerda { get; set; }
        public virtual Tiponota TnoSaidaMp { get; set; }
    }
}
