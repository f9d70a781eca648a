using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fOrcamento_TotalMovBancarias
    {
        public virtual decimal TotalMovBancarias { get; set; }
    }
}
