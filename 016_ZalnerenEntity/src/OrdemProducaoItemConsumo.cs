using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrdemProducaoItemConsumo
    {
        public virtual int Handle { get; set; }
        public virtual Itens IteHandleMp { get; set; }
        public virtual OrdemProducaoItem OpiHandle { get; set; }
        public virtual decimal QtdConsumida { get; set; }
        public virtual decimal QtdInicial { get; set; }
        public virtual decimal ValorCusto { get; set; }
    }
}
