/*
 * Sends one Grupos3 record to the WhatsApp order integration under the name "grupo3" and returns
 * the outcome as a RetornoDto. The manager comes either from the stored "Pedido Whatsapp"
 * integration record or from the caller. No photo is sent, and the handle travels as Gr3Handle
 * rather than Handle.
 */
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncGrupo3
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;
 


        /// <summary>
        /// Requires an Integracoes row of type "Pedido Whatsapp" with HandleFiliais set; its site
        /// name, URL, company and key configure the manager.
        /// </summary>
        public SyncGrupo3()
        {
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();

            pedidoWhatsAppManager = new PedidoWhatsAppManager(
                integracao.HandleFiliais.SiteName,
                integracao.Url,
                integracao.Empresa,
                integracao.Chave);
        }

        public SyncGrupo3( PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }
        public RetornoDto Executar(Entity.Grupos3 grupos3)
        {
            RetornoDto retorno = new RetornoDto(true);
           

            var request = new
            {
                Gr3Handle = grupos3.Handle,
               grupos3.Codigo,
               grupos3.Nome,
               grupos3.Reduzido,
               grupos3.Nome2,
               grupos3.Inativo,
               grupos3.QuantidadeItensComposicao,
               grupos3.Plataforma,
            };


            var retornoCalbeVo = pedidoWhatsAppManager.Sync("grupo3", request);
            // A failed sync makes the result invalid and carries the manager's message; a
            // successful one leaves the initial valid result as it is.
            if (!retornoCalbeVo.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoCalbeVo.Message;
            }

            return retorno;
        }
    }
}
