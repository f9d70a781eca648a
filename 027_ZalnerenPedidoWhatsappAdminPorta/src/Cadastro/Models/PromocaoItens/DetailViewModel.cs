/*
 * Carries one PromocaoItem in Entidade plus a nullable RotaCadastroEnum and a nullable integer, so
 * either extra value may be left unset.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.PromocaoItens
{
    public class DetailViewModel
    {
        public PromocaoItem Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }
    }
}
