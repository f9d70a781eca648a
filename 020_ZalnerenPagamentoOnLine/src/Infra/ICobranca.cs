/*
 * Contract for sending a CobrancaInfo charge and returning a Retorno.
 */
namespace Zalneren.Pagamento.OnLine.Infra
{
    public interface ICobranca
    {
        Retorno Enviar(CobrancaInfo cobrancaInfo);
    }
}
