using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_TotalMovBancarias
    {
        /// <summary>The single column of the result row.</summary>
        public fOrcamento_TotalMovBancarias(decimal totalMovBancarias)
        {
            TotalMovBancarias = totalMovBancarias;
        }

        public fOrcamento_TotalMovBancarias()
        {
        }

        public virtual decimal TotalMovBancarias { get; set; }
    }
}
