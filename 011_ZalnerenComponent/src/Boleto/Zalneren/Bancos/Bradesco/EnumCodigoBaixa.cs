/*
 * Two explicit codes: NaoContratado 0, which is the default, and DescursoPrazo 18.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco
{
    public enum EnumCodigoBaixa
    {
        NaoContratado = 0,
        DescursoPrazo = 18
    }
}
