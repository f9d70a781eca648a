using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarFatorItensNota
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarFatorItensNota
        /// </summary>
        public p_AtualizarFatorItensNota()
        {
        }
    }
}
