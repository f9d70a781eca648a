namespace Zalneren.PedidoWhatsapp.Admin.Infra.Rotas
{
    /// <summary>
    /// Names of the routes, actions and controllers that the breadcrumbs link to; the route names
    /// are the ones MvcApplication.RegisterRoutes registers.
    /// </summary>
    public static class Rotas
    {
        public const string Cadastro_Default = "Cadastro_Default";
        public const string Cadastro_Filho = "Cadastro_Filho";

        public static class Action
        {
            public const string Index = "Index";
            public const string Details = "Details";
        }

        public static class Controller
        {
            public const string Filial = "Filial";
            public const string GrupoFilial = "GrupoFilial";
            public const string Usuarios = "Usuarios";
        }
    }
}
