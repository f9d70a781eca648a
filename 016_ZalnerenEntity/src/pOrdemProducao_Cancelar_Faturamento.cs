/*
 * No fields, no properties; its one constructor accepts nothing and does nothing.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOrdemProducao_Cancelar_Faturamento
    {
        public pOrdemProducao_Cancelar_Faturamento()
        {
        }
    }
}
