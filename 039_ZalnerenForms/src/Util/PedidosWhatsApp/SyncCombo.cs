/*
 * Sends one Combo to the WhatsApp orders integration under the "combo" key and turns the reply
 * into a RetornoDto. The parameterless constructor builds its PedidoWhatsAppManager from the first
 * Integracoes row whose TipoIntegracao is "Pedido Whatsapp". The other constructor takes both
 * collaborators ready-made.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncCombo
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncCombo()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Needs such a row with HandleFiliais set; if there is none, FirstOrDefault yields
            // null and this line throws NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncCombo(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Combo combo)
        {
            var retorno = new RetornoDto(true);
            // IteHandle is read without a null check, so a Combo with no item throws here.
            // Operacao is sent as false on every call.
            var body = new
            {
                IteHandle = new { Handle = combo.IteHandle.Handle },
                ComboHandle = combo.Handle,
                Operacao = false
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("combo", body);

            // Only a failed reply changes the result: IsValid becomes false and the API message is
            // copied over.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
