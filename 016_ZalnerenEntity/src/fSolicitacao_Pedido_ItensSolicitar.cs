using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fSolicitacao_Pedido_ItensSolicitar
    {
        public virtual int GipHandle { get; set; }
        public virtual decimal ItemCustoValor { get; set; }
        public virtual decimal ItemQtdSolicitar { get; set; }
        public virtual decimal ItemValor { get; set; }
        public virtual bool AuxProc { get; set; }
        public virtual decimal ItemQuantidade { get; set; }
        public virtual decimal ItemQtdSolicitada { get; set; }
        public virtual string ItemCodigo { get; set; }
    }
}
