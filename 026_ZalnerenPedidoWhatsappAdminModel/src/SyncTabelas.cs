using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Admin.Model
{
    /// <summary>
    /// Table SyncTabelas as the admin's DataContext maps it; the portal reads none of its own columns.
    /// </summary>
    [Table("SyncTabelas")]
    public class SyncTabelas : BaseEntity
    {
    }
}
