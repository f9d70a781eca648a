using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class OrdemProducaoItemConsumo
    {
        public virtual int Handle { get; set; }
        public virtual Itens IteHandleMp { get; set; }
        public virtual OrdemProducaoItem OpiHandle { get; set; }
        public virtual int QtdConsumida { get; set; }
        public virtual int QtdInicial { get; set; }
        public virtual decimal ValorCusto { get; set; }
    }
}
