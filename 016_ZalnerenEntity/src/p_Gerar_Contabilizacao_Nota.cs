using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_Gerar_Contabilizacao_Nota
    {
        /// <summary>
        /// Parâmetros da procedure p_Gerar_Contabilizacao_Nota
        /// </summary>
        public p_Gerar_Contabilizacao_Nota()
        {
        }
    }
}
