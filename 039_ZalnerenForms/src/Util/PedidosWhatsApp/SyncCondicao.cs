/*
 * Pushes a payment condition (Condicoes) to the WhatsApp order integration through
 * PedidoWhatsAppManager.Sync under the "condicao" key. It flattens the linked payment form into
 * three flags and codes, with fallbacks when no form is linked. The manager comes from the first
 * "Pedido Whatsapp" Integracoes record or from the caller. The returned RetornoDto is invalid,
 * with the API message, only when the sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncCondicao
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncCondicao()
        {
            managerBLL = new EntityManagerBLL();
            // The constructor needs a matching integration record, because the manager is built
            // from its fields without a null check.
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
        public SyncCondicao(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="condicao">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Condicoes condicao)
        {
            RetornoDto retorno = new RetornoDto(true);

            // IsDinheiro is true only when a payment form is linked and its NfceYa02TPag equals
            // "01". PagamentoOnLine also needs a linked form, and TPag falls back to an empty
            // string. So none of the three values is null when FpgtoHandle is missing.
            var obj = new
            {
                Handle = condicao.Handle,
                Descricao = condicao.Descricao,
                Plataforma = condicao.Plataforma,
                IsDinheiro = condicao.FpgtoHandle != null && condicao.FpgtoHandle.NfceYa02TPag == "01",
                PagamentoOnLine = condicao.FpgtoHandle != null && condicao.FpgtoHandle.EhPagamentoOnLine,
                TPag = condicao.FpgtoHandle != null? condicao.FpgtoHandle.NfceYa02TPag : ""

            };
            // A failed sync only changes the result; nothing is thrown here.
            var retornoApi = pedidoWhatsAppManager.Sync("condicao", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
