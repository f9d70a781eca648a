using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fFAT_ValidarLimiteDescontoItens
    {
        /// <summary>The single column of the result row.</summary>
        public fFAT_ValidarLimiteDescontoItens(string statusItem)
        {
            StatusItem = statusItem;
        }

        public fFAT_ValidarLimiteDescontoItens()
        {
        }

        public virtual string StatusItem { get; set; }
    }
}
