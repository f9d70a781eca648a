namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc.Consts
{
    /// <summary>
    /// Last, unlinked node of the breadcrumb for each kind of screen.
    /// </summary>
    public static class ConstantesBreadcrumb
    {
        public const string READ = "Consultar Registro";

        public const string UPDATE = "Alterar Registro";
    }
}
