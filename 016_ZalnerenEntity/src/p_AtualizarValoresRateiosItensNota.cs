using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarValoresRateiosItensNota
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarValoresRateiosItensNota
        /// </summary>
        public p_AtualizarValoresRateiosItensNota()
        {
        }
    }
}
