/*
 * Sends stock quantities to the WhatsApp order integration through
 * PedidoWhatsAppManager.UpdateEstoque and wraps the outcome in a RetornoDto. The parameterless
 * constructor reads the first Integracoes record whose TipoIntegracao is "Pedido Whatsapp" and
 * builds the manager from its branch site name, URL, company and key. The other constructor takes
 * both collaborators ready-made. Each Executar overload starts from a valid result and copies the
 * API's Data across. It marks the result invalid and carries the API message only when the call
 * fails.
 */
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Dto;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncAtualizaEstoque
    {
        private readonly PedidoWhatsAppManager  pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncAtualizaEstoque()
        {
            managerBLL = new EntityManagerBLL();
            // FirstOrDefault keeps the first matching integration record, and the next statement
            // reads its fields directly, so a matching record must exist before this constructor
            // is used.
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
        public SyncAtualizaEstoque(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            // No integration lookup happens on this path; the caller owns the configuration of the
            // manager it passes in.
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="estoque">Entidade de Estoque</param>
        /// <param name="qtdEstoque">Quantidade de Estoque total</param>
        /// <param name="qtdPedidoVenda">Quantidade de Estoque bloqueada pelo pedido de venda</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Estoque estoque, decimal qtdEstoque, decimal qtdPedidoVenda)
        {
            RetornoDto retorno = new RetornoDto(true);

            var retornoApi = pedidoWhatsAppManager.UpdateEstoque(estoque, qtdEstoque, qtdPedidoVenda);
            // Data is copied before the validity check, so callers get whatever the API returned
            // even when the call failed.
            retorno.Data = retornoApi.Data;


            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }

        /// <summary>
        /// This overload follows the same flow as the Estoque one, for callers that hold an
        /// EstoqueDto instead of the entity.
        /// </summary>
        public RetornoDto Executar(EstoqueDto estoque, decimal qtdEstoque, decimal qtdPedidoVenda)
        {
            RetornoDto retorno = new RetornoDto(true);

            var retornoApi = pedidoWhatsAppManager.UpdateEstoque(estoque, qtdEstoque, qtdPedidoVenda);
            retorno.Data = retornoApi.Data;


            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }

        /// <summary>
        /// This is the batch form: the whole list goes to the manager in one UpdateEstoque call,
        /// and one RetornoDto reports the outcome for all entries together.
        /// </summary>
        public RetornoDto Executar(List<object> listaEstoque)
        {
            RetornoDto retorno = new RetornoDto(true);

            var retornoApi = pedidoWhatsAppManager.UpdateEstoque(listaEstoque);
            retorno.Data = retornoApi.Data;


            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
