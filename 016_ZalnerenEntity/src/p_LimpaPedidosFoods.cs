using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_LimpaPedidosFoods
    {
        /// <summary>
        /// Parâmetros da Procedure p_LimpaPedidosFoods
        /// </summary>
        public p_LimpaPedidosFoods()
        {
        }
    }
}
