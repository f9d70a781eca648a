using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPreco_Valor
    {
        /// <summary>The single column of the result row.</summary>
        public _CalcPreco_Valor(decimal valor)
        {
            Valor = valor;
        }

        public _CalcPreco_Valor()
        {
        }

        public virtual decimal Valor { get; set; }
    }
}
