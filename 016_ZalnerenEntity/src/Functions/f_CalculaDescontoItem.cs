using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_CalculaDescontoItem
    {
        /// <summary>The single column of the result row.</summary>
        public f_CalculaDescontoItem(decimal percDesconto)
        {
            PercDesconto = percDesconto;
        }

        public f_CalculaDescontoItem()
        {
        }

        public virtual decimal PercDesconto { get; set; }
    }
}
