/*
 * Has no state; its single parameterless constructor performs no work.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOS_Gerar_Financeiro_Terceiros
    {
        public pOS_Gerar_Financeiro_Terceiros()
        {
        }
    }
}
