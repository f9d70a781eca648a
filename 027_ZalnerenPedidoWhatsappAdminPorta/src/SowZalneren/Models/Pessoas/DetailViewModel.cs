/*
 * Holds one Pessoa for a detail page plus optional Rota and Origem values, which stay null unless
 * set.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Pessoas
{
    public class DetailViewModel
    {
        public Pessoa Entidade { get; set; }

        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }
    }
}
