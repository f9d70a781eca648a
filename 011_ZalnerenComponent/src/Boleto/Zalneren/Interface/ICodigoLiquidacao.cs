/*
 * Pairs a liquidation code and description with a Recurso string, all settable.
 */
namespace Zalneren.Component.Boleto.Zalneren.Interface
{
    public interface ICodigoLiquidacao
    {
        string Codigo { get; set; }

        string Descricao { get; set; }

        string Recurso { get; set; }
    }
}
