using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrDesconto
    {
        /// <summary>The single column of the result row.</summary>
        public _VlrDesconto(decimal desconto)
        {
            Desconto = desconto;
        }

        public _VlrDesconto()
        {
        }

        public virtual decimal Desconto { get; set; }
    }
}
