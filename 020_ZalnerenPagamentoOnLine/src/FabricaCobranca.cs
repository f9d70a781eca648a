using System;
using Zalneren.Pagamento.OnLine.Infra;
using Zalneren.Pagamento.OnLine.PagarMe;
using Zalneren.Pagamento.OnLine.PagarMe.Models;

namespace Zalneren.Pagamento.OnLine
{
    /// <summary>
    /// Builds the ICobranca of the gateway chosen at construction from that gateway's credentials.
    /// </summary>
    public class FabricaCobranca
    {
        private readonly GatewayPagamentoEnum gateway;

        public FabricaCobranca(GatewayPagamentoEnum gateway)
        {
            this.gateway = gateway;
        }

        public ICobranca Obter(ICredencial credencial)
        {
            switch (gateway)
            {
                case GatewayPagamentoEnum.PagarMe:
                    return new CobrancaPagarMe((CredencialChaves)credencial);
                default:
                    throw new NotSupportedException($"Gateway de pagamento {gateway} não suportado.");
            }
        }
    }
}
