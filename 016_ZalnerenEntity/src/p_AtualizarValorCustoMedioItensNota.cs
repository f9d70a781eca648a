using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarValorCustoMedioItensNota
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarValorCustoMedioItensNota
        /// </summary>
        public p_AtualizarValorCustoMedioItensNota()
        {
        }
    }
}
