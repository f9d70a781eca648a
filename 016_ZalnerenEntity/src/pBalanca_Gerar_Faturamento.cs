/*
 * Wraps one Int32 passed to the constructor; HANDLE_NOTAS reads and overwrites that field
 * directly, with no range check, so zero or negative values are kept.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pBalanca_Gerar_Faturamento
    {
        private Int32 handle_notas;

        public virtual Int32 HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        /// <summary>
        /// Parâmetros da procedure pBalanca_Gerar_Faturamento
        /// </summary>
        /// <param name="p_handle">Id da Nota</param>
        public pBalanca_Gerar_Faturamento(Int32 p_handle)
        {
            handle_notas = p_handle;
        }
    }
}
