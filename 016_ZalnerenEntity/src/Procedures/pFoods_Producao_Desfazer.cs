/*
 * Serializable, stateless type: nothing but a parameterless constructor that does nothing.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pFoods_Producao_Desfazer
    {
        public pFoods_Producao_Desfazer
        (
		)
        {
        }
    }
}
