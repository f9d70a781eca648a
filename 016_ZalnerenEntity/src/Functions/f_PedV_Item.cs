using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_PedV_Item
    {
        public virtual int SALDO { get; set; }
    }
}
