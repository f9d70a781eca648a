/*
 * Carries one Usuario in Entidade plus a nullable RotaCadastroEnum and a nullable integer, so
 * either extra value may be absent.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Usuarios
{
    public class DetailViewModel
    {
        public Usuario Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }
    }
}
