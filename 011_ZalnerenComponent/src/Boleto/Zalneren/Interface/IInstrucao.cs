/*
 * Pairs an integer instruction code with its description, unlike the string codes of IOcorrencia.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface IInstrucao
    {
        int Codigo { get; set; }

        string Descricao { get; set; }
    }
}
