/*
 * Keeps one Int32 passed to the constructor, readable and writable through the virtual
 * HANDLE_NOTAS property.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOS_Gerar_Faturamento
    {
        private Int32 handle_notas;

        public virtual Int32 HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        public pOS_Gerar_Faturamento(Int32 p_handle)
        {
            handle_notas = p_handle;
        }
    }
}
