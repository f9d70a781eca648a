/*
 * Names file layouts from 1 to 4; 0 has no member.
 */
namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    public enum EnumTipoArquivo
    {
        Cnab240 = 1,
        Cnab400 = 2,
        Cbr643 = 3,
        Outro = 4
    }
}
