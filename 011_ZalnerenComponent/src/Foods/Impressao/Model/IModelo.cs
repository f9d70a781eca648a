namespace Zalneren.Component.Foods.Impressao.Model
{
    /// <summary>
    /// Marks a print DTO whose properties fill the bracketed tags of a text template.
    /// </summary>
    public interface IModelo
    {
    }
}
