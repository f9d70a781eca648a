using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class _CalcPreco
    {
        /// <summary>The single column of the result row: the price.</summary>
        public _CalcPreco(decimal valor)
        {
            Valor = valor;
        }

        public _CalcPreco()
        {
        }

        public virtual decimal Valor { get; set; }
    }
}
