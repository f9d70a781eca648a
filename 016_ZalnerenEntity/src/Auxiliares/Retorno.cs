/*
 * Carries one integer Handle, which is zero when never set.
 */
namespace Zalneren.Entity.Auxiliares
{
    public class Retorno
    {
        public int Handle { get; set; }
    }
}
