/*
 * Serializable type with no fields or properties, only an empty constructor.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pOrcamento_AtualizarContasPedidos
    {
        public pOrcamento_AtualizarContasPedidos
        (
		)
        {
        }
    }
}
