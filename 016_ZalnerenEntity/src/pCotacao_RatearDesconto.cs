using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class pCotacao_RatearDesconto
    {
        /// <summary>
        /// Parâmetros da procedure pCotacao_RatearDesconto
        /// </summary>
        public pCotacao_RatearDesconto()
        {
        }
    }
}
