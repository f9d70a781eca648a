/*
 * Serializable type with no state, built by an empty parameterless constructor.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_ReplicaTributacaoCidade
    {
        public p_ReplicaTributacaoCidade
        (
		)
        {
        }
    }
}
