/*
 * Lists the two payment gateway options, PagarMe and MercadoPago.
 */
namespace Zalneren.Pagamento.OnLine.Infra
{
    public enum GatewayPagamentoEnum
    {
        PagarMe,
        MercadoPago
    }
}
