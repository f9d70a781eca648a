/*
 * Serializable type with no state; the sole member is an empty constructor.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pFoods_Transferir_Produto
    {
        public pFoods_Transferir_Produto
        (
		)
        {
        }
    }
}
