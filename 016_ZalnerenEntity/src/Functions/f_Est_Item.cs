using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Est_Item
    {
        public virtual int SALDO { get; set; }
    }
}
