using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SituacaoItensPedidoPreOrcamento
    {
        public virtual int IdSituacao { get; set; }
        public virtual string ItemCodigo { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual string ItemQuantidade { get; set; }
        public virtual string Observacao { get; set; }
    }
}
