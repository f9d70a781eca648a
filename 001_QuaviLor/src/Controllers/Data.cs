/*
 * Carries one settable integer, HandleEntregador, and no behavior.
 */
namespace QuaviLor.Controllers
{
    public class Data
    {
        public int HandleEntregador { get; set; }
    }
}
