// Stand-in for DevExpress.UserSkins (bonus skins), written from the project's calls (not the vendor's code).
namespace DevExpress.UserSkins
{
    public partial class BonusSkins
    {
        /// <summary>Adds the bonus skin names to the skin manager's list.</summary>
        public static void Register()
        {
            foreach (var name in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Seven Classic", "Sharp", "Sharp Plus", "The Asphalt World", "Blueprint", "Whiteprint" })
                DevExpress.Skins.SkinManager.Default.RegisterSkin(name);
        }
    }
}
