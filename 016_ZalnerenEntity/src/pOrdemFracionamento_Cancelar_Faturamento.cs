/*
 * Empty serializable type defined by nothing but a no-argument constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOrdemFracionamento_Cancelar_Faturamento
    {
        public pOrdemFracionamento_Cancelar_Faturamento()
        {
        }
    }
}
