/*
 * Serializable type carrying no values; its parameterless constructor has an empty body.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pHonorarios_Reajustar_Contrato
    {
        public pHonorarios_Reajustar_Contrato
        (
		)
        {
        }
    }
}
