/*
 * Carries one Unidade alongside a nullable RotaCadastroEnum and a nullable integer; all three are
 * plain auto-properties with no validation or defaults.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Infra.Rotas;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Data.Entity;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.Unidades
{
    public class DetailViewModel
    {
        public Unidade Entidade { get; set; }
        public RotaCadastroEnum? Rota { get; set; }

        public int? Origem { get; set; }
    }
}
