using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.WhatsApp;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    /// <summary>
    /// Records in the WhatsApp service the link between a web order and the local sales order, or
    /// the reason and user when it failed or was cancelled.
    /// </summary>
    public class SetVinculoIntegracao
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial do serviço
        /// </summary>
        public SetVinculoIntegracao()
        {
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Unlike the sibling classes, a missing integration is reported with a clear exception
            // instead of a NullReferenceException.
            if (integracao == null)
            {
                throw new Exception("Não foi encontrada integração Pedido WhatsApp, verifique!");
            }

            pedidoWhatsAppManager = new PedidoWhatsAppManager(
                    integracao.HandleFiliais.SiteName,
                    integracao.Url,
                    integracao.Empresa,
                    integracao.Chave
                );
        }

        /// <summary>
        /// Construtor recebendo a instancia da classe BLL
        /// </summary>
        /// <param name="pedidoWhatsAppManager">Classe manager de pedidos de venda WhatsApp</param>
        /// <param name="managerBLL"></param>
        public SetVinculoIntegracao(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Executa método para o gravar o vínculo entre o Pedido WhatsApp e o pedido de venda do Sow Trade.
        /// </summary>
        /// <param name="webPedido">Entidade do pedido WhatsApp</param>
        /// <param name="motivo">Motivo em caso de falha</param>
        /// <param name="usuario">Usuário que cancelou</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(WebPedidoDto webPedido, string motivo = null, string usuario = null)
        {
            // Assumed successful until the service reports a failure.
            RetornoDto retorno = new RetornoDto(true);

            // motivo and usuario default to null and are forwarded as they are, including when
            // null.
            var retornoApi = pedidoWhatsAppManager.SetVinculoIntegracao(
                webPedido.HandleWeb,
                webPedido.HandleGPedidos,
                motivo,
                usuario);

            // Only the failure flag and message are copied; the service's data is dropped.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
