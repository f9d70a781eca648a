using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// The handles are kept as one String exactly as passed; nothing here splits or checks them.
    /// </summary>
    [Serializable]
    public class pOPR_Gerar_Faturamento
    {
        private String handle_notas;

        public virtual String HANDLE_NOTAS
        {
            get { return handle_notas; }
            set { handle_notas = value; }
        }

        /// <summary>
        /// Parâmetros da procedure pOPR_Gerar_Faturamento
        /// </summary>
        /// <param name="handleNotas">handle_notas(String com os Handles)</param>
        public pOPR_Gerar_Faturamento(String handleNotas)
        {
            handle_notas = handleNotas;
        }
    }
}
