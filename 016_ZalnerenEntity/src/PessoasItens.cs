using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasItens
    {
        public virtual string Preco { get; set; }
    }
}
