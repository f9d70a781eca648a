namespace Zalneren.Bi.Tabelas.Enum
{
    /// <summary>
    /// Chooses the persistence back end (the BI business factories open Entity Framework for each).
    /// </summary>
    public enum TipoPersistenciaEnum
    {
        EntityFramework,
        nHibernate,
        ADONET
    }
}
