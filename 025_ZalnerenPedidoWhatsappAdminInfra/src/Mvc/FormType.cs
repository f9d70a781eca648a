/*
 * Form kinds with explicit values: generic, form, query and filter.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    public enum FormType
    {
        Generic = 0,
        Form=1,
        Consulta=2,
        Filtro=3
    }
}
