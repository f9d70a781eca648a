/*
 * Asks the WhatsApp orders API, through PedidoWhatsAppManager, to link a web order with the
 * Mercado Livre integration, using the company from the stored "MercadoLivre" integration record.
 * The parameterless constructor builds its own manager and API client from that record and the
 * user's default branch. The other constructor takes both from the caller and reads the record
 * itself. Executar turns the API response into a RetornoDto that stays valid unless the API
 * reports otherwise.
 */
using Zalneren.BLL;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.WhatsApp;
using Zalneren.Util.Api.PedidosWhatsApp;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SetVinculoIntegracaoMercadoLivre
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;
        private readonly Entity.Integracoes integracao;

        public SetVinculoIntegracaoMercadoLivre()
        {
            managerBLL = new EntityManagerBLL();
            integracao = managerBLL.Consultar<Entity.Integracoes>(c => c.TipoIntegracao == "MercadoLivre").FirstOrDefault();
            // The API client is built from the record's Url, Empresa and Chave, plus the site name
            // of the user's default branch.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(GlobalUsuario.FilialPadraoUsuario.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }

        public SetVinculoIntegracaoMercadoLivre(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
            // With a null manager the whole chain short-circuits and the integration stays null.
            integracao = managerBLL?.Consultar<Entity.Integracoes>(c => c.TipoIntegracao == "MercadoLivre").FirstOrDefault();
        }

        public RetornoDto Executar(WebPedidoDto webPedido)
        {
            var retorno = new RetornoDto(true);
            // Only the integration's Empresa and the order's web identifier are sent.
            var response = this.pedidoWhatsAppManager.SetVinculoIntegracaoMercadoLivre(integracao.Empresa, webPedido.IdentificadorPedidoWeb);
            // An invalid response copies its message. A valid one returns the result built by
            // RetornoDto(true) unchanged.
            if (!response.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = response.Message;
            }

            return retorno;
        }
    }
}
