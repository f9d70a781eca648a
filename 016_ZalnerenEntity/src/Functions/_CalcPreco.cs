using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPreco
    {
        public virtual decimal Valor { get; set; }
    }
}
