using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_LTE_QTD_ENTRADA
    {
        public virtual decimal QTD_ENTRADA { get; set; }
    }
}
