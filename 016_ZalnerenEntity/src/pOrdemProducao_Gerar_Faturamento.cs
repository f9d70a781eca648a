/*
 * Holds a String of handles, per the constructor's doc comment, and stores it exactly as given:
 * nothing here splits, checks or trims it, so a null argument is kept too.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pOrdemProducao_Gerar_Faturamento
    {
        private String handle_notas;

        public virtual String HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        /// <summary>
        /// Parâmetros da Procedure pOrdemProducao_Gerar_Faturamento
        /// </summary>
        /// <param name="handleNotas">String com Handles</param>
        public pOrdemProducao_Gerar_Faturamento(String handleNotas)
        {
            handle_notas = handleNotas;
        }
    }
}
