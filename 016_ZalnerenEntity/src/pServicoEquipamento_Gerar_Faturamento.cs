/*
 * Keeps a String of handles, as the constructor's doc comment describes, without parsing it; any
 * text or null is stored unchanged and returned as is by HANDLE_NOTAS.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pServicoEquipamento_Gerar_Faturamento
    {
        private String handle_notas;

        public virtual String HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        /// <summary>
        /// Parâmetros da Procedure pServicoEquipamento_Gerar_Faturamento
        /// </summary>
        /// <param name="p_handle">handle_notas(String com os Handles)</param>
        public pServicoEquipamento_Gerar_Faturamento(String p_handle)
        {
            handle_notas = p_handle;
        }
    }
}
