namespace Zalneren.PedidoWhatsapp.Admin.Portal.Consts
{
    /// <summary>
    /// The role lists that AuthorizeFilter takes: reading is open to Consulta too, writing is not.
    /// </summary>
    public static class ConstantesRoles
    {
        public const string ROLE_GET = "Zalneren, Administrador, Gerente, Operador, Consulta";

        public const string ROLE_POST_PUT = "Zalneren, Administrador, Gerente, Operador";
    }
}
