/*
 * Declares no data members, just a parameterless constructor with no statements.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_AtualizarNota_AjustesFiscais
    {
        public p_AtualizarNota_AjustesFiscais()
        {
        }
    }
}
