/*
 * Holds one Condicao for a detail page plus optional Rota and Origem values, which stay null
 * unless set.
 */
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.SowZalneren.Models.Condicoes
{
    public class DetailViewModel
    {
        public Condicao Entidade { get; set; }
        
        public RotaCadastroEnum? Rota { get; set; }
        
        public int? Origem { get; set; }
    }
}
