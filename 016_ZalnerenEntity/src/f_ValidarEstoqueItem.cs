using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class f_ValidarEstoqueItem
    {
        public virtual string MensagemRetorno { get; set; }
        public virtual string TipoRetorno { get; set; }
    }
}
