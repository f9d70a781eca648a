/*
 * Sends an ItensExcecoesAuto entry to the WhatsApp orders integration under the "itemexcecaoauto"
 * key and converts the reply into a RetornoDto. The PedidoWhatsAppManager is either built from the
 * first "Pedido Whatsapp" Integracoes row or passed in.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncItemExcecaoAuto
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncItemExcecaoAuto()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Requires that row and its HandleFiliais to exist; a null from FirstOrDefault throws
            // NullReferenceException here.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncItemExcecaoAuto(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(ItensExcecoesAuto item)
        {
            var retorno = new RetornoDto(true);
            // IteHandle and ExcHandle each become a Handle-only object, or null when unset.
            // Quantidade and Plataforma are copied as stored.
            var body = new
            {
                IteHandle = item.IteHandle != null ? new { Handle = item.IteHandle.Handle } : null,
                ExcHandle = item.ExcHandle != null ? new { Handle = item.ExcHandle.Handle } : null,
                Handle = item.Handle,
                Quantidade = item.Quantidade,
                Plataforma = item.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("itemexcecaoauto", body);

            // Failure is signalled by IsValid false plus the API message.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
