using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class pPedido_Atualizar_Contas
    {
        /// <summary>
        /// Parâmetros da procedure pPedido_Atualizar_Contas
        /// </summary>
        public pPedido_Atualizar_Contas()
        {
        }
    }
}
