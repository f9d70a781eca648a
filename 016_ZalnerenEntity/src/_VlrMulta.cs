using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrMulta
    {
        /// <summary>The single column of the result row.</summary>
        public _VlrMulta(decimal multa)
        {
            Multa = multa;
        }

        public _VlrMulta()
        {
        }

        public virtual decimal Multa { get; set; }
    }
}
