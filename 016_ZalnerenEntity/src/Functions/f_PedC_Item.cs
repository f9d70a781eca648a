using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_PedC_Item
    {
        /// <summary>The single column of the result row.</summary>
        public f_PedC_Item(string sALDO)
        {
            SALDO = sALDO;
        }

        public f_PedC_Item()
        {
        }

        public virtual string SALDO { get; set; }
    }
}
