/*
 * Holds no fields; to construct it, callers must pass two int arguments.
 */
namespace Zalneren.Entity.Procedures
{
    public class p_DuplicarItemNota
    {
        public p_DuplicarItemNota(int p_HandleOrigem, int p_HandleNotaDestino)
        {
        }
    }
}
