/*
 * Describes a bank by a settable numeric code plus read-only Digito and Nome strings.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface IBanco 
    {
        int Codigo { get; set; }

        string Digito { get; }

        string Nome { get; }

    }
}
