/*
 * Pairs an occurrence code, held as a string, with its description.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface IOcorrencia
    {
        string Codigo { get; set; }

        string Descricao { get; set; }
    }
}
