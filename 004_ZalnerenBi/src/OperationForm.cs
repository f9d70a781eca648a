namespace Zalneren.Bi
{
    /// <summary>
    /// What a maintenance form (FormMan) is doing with its record.
    /// </summary>
    public enum OperationForm
    {
        Insert,
        Update,
        Delete,
        View,
        None
    }
}
