using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Holds no fields; every instance is empty and carries no values.
    /// </summary>
    [Serializable]
    public class p_AlterarGrupoGerencial
    {
        /// <summary>
        /// Parâmetros da procedure p_AlterarGrupoGerencial
        /// </summary>
        public p_AlterarGrupoGerencial()
        {
        }
    }
}
