/*
 * InfoGlobal carries a Filial and a background value per instance, while Global holds one static
 * background value shared by the whole process.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Infra
{
    public class InfoGlobal
    {
        public Filial Filial { get; set; }
        public string BackgroundBody { get; set; }
    }

    public static class Global
    {
        public static string BackgroundBody { get; set; }
    }
}
