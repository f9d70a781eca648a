using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFluxoCaixa_TotalMovBancarias
    {
        /// <summary>The single column of the result row.</summary>
        public fFluxoCaixa_TotalMovBancarias(decimal totalMovBancarias)
        {
            TotalMovBancarias = totalMovBancarias;
        }

        public fFluxoCaixa_TotalMovBancarias()
        {
        }

        public virtual decimal TotalMovBancarias { get; set; }
    }
}
