/*
 * Holds a shared string constant, so comparisons use one literal instead of repeating "Baixado".
 */
namespace QuaviLor.Infra
{
    public static class Constantes
    {
        public const string _PedidoSituacaoBaixado = "Baixado";
    }
}
