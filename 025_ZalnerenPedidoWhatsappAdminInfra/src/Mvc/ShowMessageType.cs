/*
 * Message display kinds with implicit values, running from Success at 0 to Info at 3.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public enum ShowMessageType
    {
        Success,
        Warning,
        Error,
        Info
    }
}
