/*
 * Only an empty parameterless constructor; the class carries no values.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pPedido_Incluir_Itens_Grade
    {
        public pPedido_Incluir_Itens_Grade()
        {
        }
    }
}
