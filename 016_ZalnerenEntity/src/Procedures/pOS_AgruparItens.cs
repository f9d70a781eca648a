/*
 * Holds no fields; to construct it, callers must pass two int arguments.
 */
namespace Zalneren.Entity.Procedures
{
    public class pOS_AgruparItens
    {
        public pOS_AgruparItens(int p_HandleOS, int p_TipoItem)
        {
        }
    }
}
