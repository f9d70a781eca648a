using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OprMateriaPrima
    {
        public virtual int Handle { get; set; }
        public virtual Itens MpIteHandle { get; set; }
        public virtual OprOrdemProducao OpHandle { get; set; }
        public virtual decimal QtdeConsumida { get; set; }
        public virtual decimal QtdeInicial { get; set; }
        public virtual decimal ValorCusto { get; set; }
    }
}
