using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarUltimoCustoItensNota
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarUltimoCustoItensNota
        /// </summary>
        public p_AtualizarUltimoCustoItensNota()
        {
        }
    }
}
