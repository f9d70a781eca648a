using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_PedC_Item
    {
        public virtual string SALDO { get; set; }
    }
}
