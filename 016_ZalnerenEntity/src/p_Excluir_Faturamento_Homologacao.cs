using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_Excluir_Faturamento_Homologacao
    {
        /// <summary>
        /// Parâmetros da procedure p_Excluir_Faturamento_Homologacao
        /// </summary>
        public p_Excluir_Faturamento_Homologacao()
        {
        }
    }
}
