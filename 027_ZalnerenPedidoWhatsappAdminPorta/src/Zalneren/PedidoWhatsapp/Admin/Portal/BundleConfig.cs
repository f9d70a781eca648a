/*
 * Startup calls RegisterBundles, which adds no bundles to the collection it is given.
 */
using System.Web;
using System.Web.Optimization;

namespace Zalneren.PedidoWhatsapp.Admin.Portal
{
    public class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
        }
    }
}
