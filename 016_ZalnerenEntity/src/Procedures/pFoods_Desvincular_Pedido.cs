/*
 * Serializable type with no fields; its only member is an empty constructor.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pFoods_Desvincular_Pedido
    {
        public pFoods_Desvincular_Pedido
        (
		)
        {
        }
    }
}
