using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    /// <summary>
    /// Table ItensImpressoras as the admin's DataContext maps it; the portal reads none of its own columns.
    /// </summary>
    [Table("ItensImpressoras")]
    public class ItensImpressoras : BaseEntity
    {
    }
}
