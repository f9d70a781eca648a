/*
 * Pushes one per-kilometre freight band to the WhatsApp order platform through
 * PedidoWhatsAppManager.Sync under "tabelaFreteKm". The default constructor builds the API manager
 * from the "Pedido Whatsapp" integration row, and the other takes both managers from the caller.
 */
using Zalneren.BLL;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using entities = Zalneren.Entity;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncTabelaFreteKm
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncTabelaFreteKm()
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

        public SyncTabelaFreteKm(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// No local validation happens. The result is valid unless Sync reports a failure.
        /// </summary>
        public RetornoDto Executar(entities.TabelaFreteKm tabelaFreteKm)
        {
            var retorno = new RetornoDto(true);

            // The platform receives the local key as HandleZalneren next to the band's km range
            // and value.
            var tabelaFreteKmApi = new
            {
                HandleZalneren = tabelaFreteKm.Handle,
                tabelaFreteKm.Plataforma,
                tabelaFreteKm.KmInicial,
                tabelaFreteKm.KmFinal,
                tabelaFreteKm.Valor
            };

            var retornoApi = pedidoWhatsAppManager.Sync(
                "tabelaFreteKm",
                tabelaFreteKmApi
            );

            // The API message is passed on as is, with no record identifier added.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;

        }
    }
}
