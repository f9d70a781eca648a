namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public static class anotaAIEnumeraodres
    {
        /// <summary>
        /// Order state ("check") the platform reports; 4 is a cancelled order.
        /// </summary>
        public enum Status
        {
            CancelamentoRealizadoComSucessoPeloSolicitanteOuAutorizadoOuCanceladoPelaLoja = 4
        }
    }
}
