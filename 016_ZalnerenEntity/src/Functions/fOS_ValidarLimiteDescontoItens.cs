using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fOS_ValidarLimiteDescontoItens
    {
        /// <summary>The single column of the result row.</summary>
        public fOS_ValidarLimiteDescontoItens(string statusItem)
        {
            StatusItem = statusItem;
        }

        public fOS_ValidarLimiteDescontoItens()
        {
        }

        public virtual string StatusItem { get; set; }
    }
}
