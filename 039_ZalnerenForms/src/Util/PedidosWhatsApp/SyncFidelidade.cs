/*
 * Pushes a loyalty programme (Fidelidade) to the WhatsApp order integration through
 * PedidoWhatsAppManager.Sync under the "fidelidade" key. The payload copies the entity's fields
 * one to one. The manager is built from the first "Pedido Whatsapp" Integracoes record or supplied
 * by the caller. The RetornoDto starts valid and becomes invalid, carrying the API message, only
 * when the sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncFidelidade
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncFidelidade()
        {
            managerBLL = new EntityManagerBLL();
            // A matching integration record must exist, because the manager is built from its
            // fields without a null check.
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
        public SyncFidelidade(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="fidelidade">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Fidelidade fidelidade)
        {
            RetornoDto retorno = new RetornoDto(true);

            // The fields go without nesting or conversion; FatorConversao and Regra are sent
            // exactly as stored.
            var obj = new
            {
                Handle = fidelidade.Handle,
                Descricao = fidelidade.Descricao,
                Regra = fidelidade.Regra,
                Informativo = fidelidade.Informativo,
                FatorConversao = fidelidade.FatorConversao,
                Plataforma = fidelidade.Plataforma

            };
            // Sync failures surface only through the returned RetornoDto.
            var retornoApi = pedidoWhatsAppManager.Sync("fidelidade", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
