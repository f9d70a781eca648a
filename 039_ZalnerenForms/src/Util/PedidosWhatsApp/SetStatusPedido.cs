using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    /// <summary>
    /// Reports a new status for a WhatsApp order to the ordering service, passing both the web
    /// order handle and the sales order handle.
    /// </summary>
    public class SetStatusPedido
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SetStatusPedido()
        {
            managerBLL = new EntityManagerBLL();
            // FirstOrDefault returns null when no "Pedido Whatsapp" integration exists, and the
            // member access below then throws NullReferenceException instead of a clear message.
            var integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();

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
        /// <param name="pedidoWhatsAppManager"></param>
        /// <param name="managerBLL"></param>
        public SetStatusPedido(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="handleWeb">Handle do pedido WhatsApp</param>
        /// <param name="handleTrade">Handle do pedido de venda</param>
        /// <param name="status">Status do pedido</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(int handleWeb, int handleTrade, string status)
        {
            // Starts as success, so the result turns invalid only when the service reports a
            // failure.
            RetornoDto retorno = new RetornoDto(true);

            var retornoApi = pedidoWhatsAppManager.UpdateStatusPedidos(handleWeb, handleTrade, status);
            
            // Only IsValid and Message are copied; any data returned by the service is dropped.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }

        
    }
}
