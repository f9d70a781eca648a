using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensDTO
    {
        public virtual string Descricao { get; set; }
        public virtual bool Inativo { get; set; }
    }
}
