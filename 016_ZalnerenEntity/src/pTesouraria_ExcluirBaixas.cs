using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class pTesouraria_ExcluirBaixas
    {
        /// <summary>
        /// Parâmetros da procedure pTesouraria_ExcluirBaixas
        /// </summary>
        public pTesouraria_ExcluirBaixas()
        {
        }
    }
}
