using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_DuplicarFichaTecnica
    {
        /// <summary>
        /// Parâmetros da procedure p_DuplicarFichaTecnica
        /// </summary>
        public p_DuplicarFichaTecnica()
        {
        }
    }
}
