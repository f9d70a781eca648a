/*
 * Wraps one GrupoFilial in Entidade; the class has no behaviour beyond that one settable property.
 */
using Zalneren.PedidoWhatsapp.Admin.BusinessLayer;
using Zalneren.PedidoWhatsapp.Admin.Model;
using System.Data.Entity;
using System.Web;

namespace Zalneren.PedidoWhatsapp.Admin.Portal.Areas.Cadastro.Models.GrupoFiliais
{
    public class DeleteViewModel
    {
        public GrupoFilial Entidade { get; set; }
    }
}
