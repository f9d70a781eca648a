namespace Zalneren.Component.Boleto.Zalneren.Dto.Remessa
{
    /// <summary>
    /// Marks a CNAB record layout (header, segment, detail, trailer) that FileHelpers writes or
    /// reads, so one list can hold every line of a file.
    /// </summary>
    public interface IModelo
    {
    }
}
