namespace Zalneren.Bi.Tabelas.Enum
{
    /// <summary>
    /// Chooses between the two persistence back ends listed below.
    /// </summary>
    public enum TipoPersistenciaEnum
    {
        EntiFramework,
        nHibernate
    }
}
