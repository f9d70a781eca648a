using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// The handle list is kept exactly as passed, with no splitting, trimming or validation, so its
    /// format is the caller's.
    /// </summary>
    [Serializable]
    public class pOrdemFracionamento_Gerar_Faturamento
    {
        private String handle_notas;

        public virtual String HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        /// <summary>
        /// Parâmetros da Procedure: pOrdemFracionamento_Gerar_Faturamento
        /// </summary>
        /// <param name="handleNotas">handle_notas(String com separador de vírgula)</param>
        public pOrdemFracionamento_Gerar_Faturamento(String handleNotas)
        {
            handle_notas = handleNotas;
        }
    }
}
