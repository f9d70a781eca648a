/*
 * Persistence choices with implicit values: EntityFramework 0, nHibernate 1, Default 2.
 */
namespace Zalneren.PedidoWhatsapp.Admin.Model.Enum
{
    public enum TipoPersistenciaEnum
    {
        EntityFramework,
        nHibernate,
        Default
    }
}
