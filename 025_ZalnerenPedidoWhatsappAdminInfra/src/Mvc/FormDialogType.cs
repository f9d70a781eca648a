/*
 * Dialog form kind whose only member is Generic, with the value 0.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public enum FormDialogType
    {
        Generic = 0
    }
}
