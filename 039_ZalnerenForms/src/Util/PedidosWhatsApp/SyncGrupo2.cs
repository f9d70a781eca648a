/*
 * Sends one Grupos2 record to the WhatsApp order integration and returns the outcome as a
 * RetornoDto. One constructor builds the PedidoWhatsAppManager from the stored "Pedido Whatsapp"
 * integration record, and the other takes ready-made collaborators. Executar copies selected
 * fields into an anonymous request, attaches the photo's bytes when the file exists, and passes it
 * to Sync under the name "grupo2".
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util;
using Zalneren.Util.Api.PedidosWhatsApp;
using System.IO;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncGrupo2
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Requires an Integracoes row of type "Pedido Whatsapp" with HandleFiliais set, because
        /// its members are read directly.
        /// </summary>
        public SyncGrupo2()
        {
            managerBLL = new EntityManagerBLL();
            var integracao = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }

        public SyncGrupo2( PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Entity.Grupos2 grupos2)
        {
            RetornoDto retorno = new RetornoDto(true);
            byte[] foto = null;

            // File.Exists returns false for a null, empty or missing path, so in each of those
            // cases FotoWhats goes out as null.
            if (File.Exists(grupos2.FotoWhats))
            {
                foto = File.ReadAllBytes(grupos2.FotoWhats);
            }
            var request = new
            {
                grupos2.Handle,
                grupos2.Codigo,
                grupos2.Nome,
                grupos2.Reduzido,
                grupos2.Tipo,
                grupos2.PossuiComposicao,
                grupos2.PermiteItemSemValor,
                grupos2.AbrirTelaExcecoes,
                grupos2.Plataforma,
                FotoWhats = foto,
                grupos2.PossuiCaracteristicaItem
            };

            var retornoCalbeVo = pedidoWhatsAppManager.Sync("grupo2", request);
            // Only a failed sync changes the result: IsValid becomes false and the manager's
            // message is passed on.
            if (!retornoCalbeVo.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoCalbeVo.Message;
            }
            return retorno;
        }
    }
}
