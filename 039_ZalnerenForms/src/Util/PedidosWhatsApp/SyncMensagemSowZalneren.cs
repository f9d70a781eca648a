/*
 * Sends a MensagemSowZalneren record to the WhatsApp orders integration under the
 * "MensagemSowZalneren" key and maps the reply to a RetornoDto. The manager comes from the first
 * "Pedido Whatsapp" Integracoes row or is injected through the second constructor.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncMensagemSowZalneren
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncMensagemSowZalneren()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Construction throws NullReferenceException when the Integracoes row or its
            // HandleFiliais is missing.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncMensagemSowZalneren(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// The parameter is named like the type's Mensagem property, so Mensagem.Mensagem below
        /// reads the message text of the argument.
        /// </summary>
        public RetornoDto Executar(MensagemSowZalneren Mensagem)
        {
            RetornoDto retorno = new RetornoDto(true);

            // HandleVendedor is reduced to its Handle, or null when no vendor is linked. DataFinal
            // and Plataforma are passed as stored.
            var body = new
            {
                Handle = Mensagem.Handle,
                HandleVendedor = Mensagem.HandleVendedor != null ? new { Handle = Mensagem.HandleVendedor.Handle } : null,
                Mensagem = Mensagem.Mensagem,
                DataFinal = Mensagem.DataFinal,
                Plataforma = Mensagem.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("MensagemSowZalneren", body);

            // Only an invalid reply changes the result, setting IsValid false and copying the
            // message.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
