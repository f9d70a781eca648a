/*
 * Wraps a single RamoAtividade in Entidade, with no other state or logic.
 */
using Zalneren.PedidoWhatsapp.Admin.Model;
namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.RamoAtividades
{
    public class EditViewModel
    {
        public RamoAtividade Entidade { get; set; }
    }
}
