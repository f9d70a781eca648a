using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_Gerar_Comissao_Nota
    {
        /// <summary>
        /// Parâmetros da procedure p_Gerar_Comissao_Nota
        /// </summary>
        public p_Gerar_Comissao_Nota()
        {
        }
    }
}
