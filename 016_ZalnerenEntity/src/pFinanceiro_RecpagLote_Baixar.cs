/*
 * Marked serializable but carries nothing: its only member is an empty constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pFinanceiro_RecpagLote_Baixar
    {
        public pFinanceiro_RecpagLote_Baixar()
        {
        }
    }
}
