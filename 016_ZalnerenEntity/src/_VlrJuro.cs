using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrJuro
    {
        /// <summary>The single column of the result row.</summary>
        public _VlrJuro(decimal juro)
        {
            Juro = juro;
        }

        public _VlrJuro()
        {
        }

        public virtual decimal Juro { get; set; }
    }
}
