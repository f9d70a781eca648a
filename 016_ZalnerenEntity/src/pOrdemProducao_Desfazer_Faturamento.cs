/*
 * Serializable, with no members besides an empty no-argument constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOrdemProducao_Desfazer_Faturamento
    {
        public pOrdemProducao_Desfazer_Faturamento()
        {
        }
    }
}
