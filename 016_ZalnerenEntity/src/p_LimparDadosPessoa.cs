using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_LimparDadosPessoa
    {
        /// <summary>
        /// Parâmetros da Procedure p_LimparDadosPessoa
        /// </summary>
        public p_LimparDadosPessoa()
        {
        }
    }
}
