/*
 * Carries no values; instantiating it runs an empty constructor and nothing else.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOPR_Cancelar_Faturamento
    {
        public pOPR_Cancelar_Faturamento()
        {
        }
    }
}
