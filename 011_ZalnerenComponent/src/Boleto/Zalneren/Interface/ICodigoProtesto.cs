/*
 * Pairs a protest code, held as a string, with its description.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface ICodigoProtesto
    {
        string Codigo { get; set; }

        string Descricao { get; set; }
    }
}
