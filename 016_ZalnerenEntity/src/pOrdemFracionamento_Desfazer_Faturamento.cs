/*
 * Holds no data and offers only an empty parameterless constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOrdemFracionamento_Desfazer_Faturamento
    {
        public pOrdemFracionamento_Desfazer_Faturamento()
        {
        }
    }
}
