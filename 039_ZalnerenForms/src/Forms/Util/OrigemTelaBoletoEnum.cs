/*
 * Declares a six-member enum with implicit values from Nota 0 to Pessoas 5.
 */
namespace Zalneren.Forms.Forms.Util
{
    public enum OrigemTelaBoletoEnum
    {
        Nota,
        Recpag,
        OrdemServico,
        Honorarios,
        Filtro,
        Pessoas
    }
}
