// Stand-in for DevExpress.XtraSplashScreen, written from the project's calls (not the vendor's code).
using System.Reflection;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager
    {
        /// <summary>Registers the skins an assembly describes (as the skin manager does).</summary>
        public static void RegisterUserSkins(Assembly assembly) { DevExpress.Skins.SkinManager.Default.RegisterAssembly(assembly); }
    }
}
