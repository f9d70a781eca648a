/*
 * Holds no fields; to construct it, callers must pass two int arguments.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_IncluirItensNotaDevolucao
    {
        public p_IncluirItensNotaDevolucao(int p_HandleNotaOrigem, int p_HandleNotaDestino)
        {
        }
    }
}
