using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    /// <summary>
    /// Table FilialAparelhosRegistrados as the admin's DataContext maps it; the portal reads none of its own columns.
    /// </summary>
    [Table("FilialAparelhosRegistrados")]
    public class FilialAparelhosRegistrados : BaseEntity
    {
    }
}
