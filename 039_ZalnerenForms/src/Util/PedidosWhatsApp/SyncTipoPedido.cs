/*
 * Sends one order type to the WhatsApp order platform via PedidoWhatsAppManager.Sync under
 * "TipoPedido" and maps an API failure to an invalid RetornoDto with the API's message. The
 * default constructor builds the API manager from the "Pedido Whatsapp" integration row, and the
 * other takes both managers from the caller.
 */
using Zalneren.BLL;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using entities = Zalneren.Entity;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncTipoPedido
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncTipoPedido()
        {
            // Connection settings come from the integration row's branch site name, URL, company
            // and key.
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<entities.Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp")
                .FirstOrDefault();

            this.pedidoWhatsAppManager = new PedidoWhatsAppManager(
                    integracao.HandleFiliais.SiteName,
                    integracao.Url,
                    integracao.Empresa,
                    integracao.Chave
                );
        }

        public SyncTipoPedido(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(entities.Tipopedido tipoPedido)
        {
            var retorno = new RetornoDto(true);

            // Filial is sent as a bare handle number, while TabHandle is a nested {Handle} object
            // or null. PrecoPessoa becomes a boolean: 0 gives false and any other value, such as
            // 2, gives true.
            var tipoPedidoApi = new
            {
                tipoPedido.Handle,
                tipoPedido.Descricao,
                tipoPedido.Plataforma,
                tipoPedido.AcaoRepeticaoItem,
                Filial = tipoPedido.FilHandle.Handle,
                ReservaEstoque = tipoPedido.ReservaEstoque,
                PrecoPessoa = (tipoPedido.UtilizarPrecoPessoa == 0 ? 0 : 1) == 1,
                TabHandle = tipoPedido.TabHandle != null ? new
                {
                    tipoPedido.TabHandle.Handle
                } : null
            };

            var retornoApi = pedidoWhatsAppManager.Sync
            (
                "TipoPedido",
                tipoPedidoApi

            );

            // The result is invalid only when the API reports failure, and it carries the API's
            // message unchanged.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;

        }
    }
}
