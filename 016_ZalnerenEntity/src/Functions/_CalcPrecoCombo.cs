using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPrecoCombo
    {
        /// <summary>The single column of the result row.</summary>
        public _CalcPrecoCombo(decimal valor)
        {
            Valor = valor;
        }

        public virtual decimal Valor { get; set; }
    }
}
