/*
 * Pushes a coupon-to-item-and-person link (CupomDescontoItemPessoa) to the WhatsApp order
 * integration through PedidoWhatsAppManager.Sync under the "cupomdescontoitempessoa" key. Each
 * linked entity is reduced to a handle, or to a document number for the person. The manager comes
 * from the first "Pedido Whatsapp" Integracoes record or from the caller. The RetornoDto becomes
 * invalid, with the API message, only when the sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncCupomDescontoItemPessoa
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncCupomDescontoItemPessoa()
        {
            managerBLL = new EntityManagerBLL();
            // The matching integration record must exist, because its properties are dereferenced
            // right away.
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
        public SyncCupomDescontoItemPessoa(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="cupom">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(CupomDescontoItemPessoa cupom)
        {
            RetornoDto retorno = new RetornoDto(true);

            // The person appears twice. HandlePessoa holds its CgcCpf, or an empty string when no
            // person is linked, and PesHandle holds a nested Handle, or null. The item and the
            // coupon each go as a nested Handle object, or null when unlinked.
            var obj = new
            {
                Handle = cupom.Handle,
                HandleItem = cupom.HandleItem == null ? null 
                : new { Handle = cupom.HandleItem.Handle},
                HandlePessoa = cupom.HandlePessoa == null ? "":cupom.HandlePessoa.CgcCpf,
                HandleCupom = cupom.HandleCupom == null ? null
                   : new { Handle = cupom.HandleCupom.Handle },
                PesHandle =  cupom.HandlePessoa == null ? null
                   : new { Handle = cupom.HandlePessoa.Handle },

            };
            // API failure is reported through the returned RetornoDto rather than thrown.
            var retornoApi = pedidoWhatsAppManager.Sync("cupomdescontoitempessoa", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
