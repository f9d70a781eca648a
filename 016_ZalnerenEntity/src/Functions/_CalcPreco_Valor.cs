using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPreco_Valor
    {
        public virtual decimal Valor { get; set; }
    }
}
