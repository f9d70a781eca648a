/*
 * Carries one GrupoFilial in Entidade plus a nullable RotaCadastroEnum and a nullable integer, so
 * either extra value may be left unset.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoFiliais
{
    public class DetailViewModel
    {
        public GrupoFilial Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }
    }
}
