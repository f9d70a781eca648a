/*
 * Serializable and stateless, with a single constructor that does nothing.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_Cancelar_Faturamento
    {
        public p_Cancelar_Faturamento()
        {
        }
    }
}
