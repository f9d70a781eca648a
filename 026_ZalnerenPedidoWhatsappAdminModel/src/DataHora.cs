namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    /// <summary>
    /// A marker with no members that can go only on properties. It tags DateTime values shown with
    /// both date and time of day.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class DataHora : System.Attribute { }
}
