/*
 * Holds no state; the public parameterless constructor is its sole member.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pBalanca_Excluir_Faturamento
    {
        public pBalanca_Excluir_Faturamento()
        {
        }
    }
}
