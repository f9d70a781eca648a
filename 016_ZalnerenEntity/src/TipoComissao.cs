using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class TipoComissao
    {
        public virtual int Handle { get; set; }
        public virtual int TipoFaixa { get; set; }
        public virtual string Descricao { get; set; }
    }
}
