/*
 * Defines three options with fixed integer values from zero to two.
 */
namespace QuaviLor.Negocio.Util
{
    public enum ImprimirExtratoEnum
    {
        NaoImprimir = 0,
        Imprimir = 1,
        PedirConfirmacao = 2
    }
}
