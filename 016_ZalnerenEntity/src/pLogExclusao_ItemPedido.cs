using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class pLogExclusao_ItemPedido
    {
        /// <summary>
        /// Parâmetros da procedure pLogExclusao_ItemPedido
        /// </summary>
        public pLogExclusao_ItemPedido()
        {
        }
    }
}
