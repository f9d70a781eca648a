namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    /// <summary>
    /// How many of the twelve grid columns a field, group or grid takes (see WidthExtensions).
    /// </summary>
    public enum Width
    {
        One = 1,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        Nine,
        Ten,
        Eleven,
        Twelve
    }
}
