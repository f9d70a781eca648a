using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AtualizarComissaoItemPedido
    {
        /// <summary>
        /// Parâmetros da procedure p_AtualizarComissaoItemPedido
        /// </summary>
        public p_AtualizarComissaoItemPedido()
        {
        }
    }
}
