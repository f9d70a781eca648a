/*
 * Wraps a single HorarioFuncionamento in Entidade, with no other state, defaults or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.HorarioFuncionamentos
{
    public class EditViewModel
    {
        public HorarioFuncionamento Entidade { get; set; }
    }
}
