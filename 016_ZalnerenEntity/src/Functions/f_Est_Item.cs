using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Est_Item
    {
        /// <summary>The single column of the result row.</summary>
        public f_Est_Item(int sALDO)
        {
            SALDO = sALDO;
        }

        public f_Est_Item()
        {
        }

        public virtual int SALDO { get; set; }
    }
}
