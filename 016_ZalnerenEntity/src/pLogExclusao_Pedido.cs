using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class pLogExclusao_Pedido
    {
        /// <summary>
        /// Parâmetros da procedures pLogExclusao_Pedido
        /// </summary>
        public pLogExclusao_Pedido()
        {
        }
    }
}
