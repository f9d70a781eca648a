using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarDadosPedido
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarDadosPedido
        /// </summary>
        public p_AtualizarDadosPedido()
        {
        }
    }
}
