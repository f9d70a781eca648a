/*
 * Sort direction, where implicit numbering makes Asc 0 and Desc 1.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public enum SortOrder
    {
        Asc,
        Desc
    }
}
