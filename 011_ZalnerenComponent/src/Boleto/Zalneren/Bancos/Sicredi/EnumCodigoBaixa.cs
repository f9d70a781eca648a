/*
 * Holds a single member, 0, which is also the enum's default.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    public enum EnumCodigoBaixa
    {
        NaoUtilizado = 0,
    }
}
