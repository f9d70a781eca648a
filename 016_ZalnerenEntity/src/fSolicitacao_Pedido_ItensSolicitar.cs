using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fSolicitacao_Pedido_ItensSolicitar
    {
        public virtual int GipHandle { get; set; }
    }
}
