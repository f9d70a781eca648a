// Stand-in for System.Web.Optimization (not the real library): the application's bundle collection,
// written from the admin portal's calls (BundleConfig.RegisterBundles(BundleTable.Bundles)).
namespace System.Web.Optimization
{
    public class BundleCollection
    {
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }
}
