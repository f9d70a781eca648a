/*
 * Empty serializable class whose only member is a do-nothing parameterless constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pAssinatura_Desfazer_Faturamento
    {
        public pAssinatura_Desfazer_Faturamento()
        {
        }
    }
}
