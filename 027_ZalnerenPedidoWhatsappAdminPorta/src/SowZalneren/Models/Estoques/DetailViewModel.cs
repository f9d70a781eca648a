/*
 * Holds what the stock Details view gets: the record, which is null when nothing matched, plus the
 * route and origin values passed through.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Estoques
{
    public class DetailViewModel
    {
        public Estoque Entidade { get; set; }
        public RotaCadastroEnum? Rota { get; set; }
        public int? Origem { get; set; }

    }
}
