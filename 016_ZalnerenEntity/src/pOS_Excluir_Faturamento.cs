/*
 * An empty class: nothing to set, nothing to read, one constructor.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOS_Excluir_Faturamento
    {
        public pOS_Excluir_Faturamento()
        {
        }
    }
}
