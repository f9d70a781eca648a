using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPrecoCombo
    {
        public virtual decimal Valor { get; set; }
    }
}
