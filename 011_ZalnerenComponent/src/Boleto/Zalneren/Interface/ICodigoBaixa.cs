/*
 * Pairs a settlement code, held as a string, with its description.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface ICodigoBaixa
    {
        string Codigo { get; set; }

        string Descricao { get; set; }
    }
}
