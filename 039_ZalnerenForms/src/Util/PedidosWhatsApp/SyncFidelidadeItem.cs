/*
 * Pushes a loyalty programme item (FidelidadeItens) to the WhatsApp order integration through
 * PedidoWhatsAppManager.Sync under the "fidelidadeitens" key. The programme and the product are
 * each reduced to a nested handle. The manager is built from the first "Pedido Whatsapp"
 * Integracoes record or supplied by the caller. The RetornoDto becomes invalid, with the API
 * message, only when the sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncFidelidadeItem
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncFidelidadeItem()
        {
            managerBLL = new EntityManagerBLL();
            // A matching integration record must exist, since the manager is built from its
            // properties directly.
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
        public SyncFidelidadeItem(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="fidelidadeItens">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(FidelidadeItens fidelidadeItens)
        {
            RetornoDto retorno = new RetornoDto(true);

            // HandleFidelidade and HandleItem each go as a nested object holding only the Handle,
            // or null when unlinked. So an item with no programme still produces a payload, with a
            // null link. Quantidade and Plataforma are copied as they are.
            var obj = new
            {
                Handle = fidelidadeItens.Handle, 
                HandleFidelidade = fidelidadeItens.HandleFidelidade == null ? null
                        : new { Handle = fidelidadeItens.HandleFidelidade.Handle },
                HandleItem = fidelidadeItens.HandleItem == null ? null
                        : new { Handle = fidelidadeItens.HandleItem.Handle },
                Quantidade = fidelidadeItens.Quantidade,
                Plataforma = fidelidadeItens.Plataforma

            };
            // A failed sync changes only the returned result; nothing is thrown or retried here.
            var retornoApi = pedidoWhatsAppManager.Sync("fidelidadeitens", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
