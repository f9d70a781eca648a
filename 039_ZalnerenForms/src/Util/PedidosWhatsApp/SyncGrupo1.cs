/*
 * Sends a single Grupos1 record to the WhatsApp order API as the "grupo1" entity and reports the
 * outcome as a RetornoDto. The parameterless constructor creates its own BLL and configures the
 * API client from the first integration of type "Pedido Whatsapp". The other constructor takes
 * both ready-made.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;
using System.Linq;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncGrupo1
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;
        public SyncGrupo1()
        {
            this.managerBLL = new EntityManagerBLL();
            // If no such integration exists, the next line throws a NullReferenceException.
            var integracao = this.managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp")
                .FirstOrDefault();
            this.pedidoWhatsAppManager = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }
        public SyncGrupo1(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }
        /// <summary>
        /// There is no null check, so a null grupos1 throws here instead of returning a failure.
        /// </summary>
        public RetornoDto Executar(Grupos1 grupos1)
        {
            var retorno = new RetornoDto(true);


            // Only these five fields are sent to the API.
            var unidadeApi = new
            {
                Handle = grupos1.Handle,
                Codigo = grupos1.Codigo,
                Nome = grupos1.Nome,
                Reduzido = grupos1.Reduzido,
                Plataforma = grupos1.Plataforma
            };
            #region syncGrupo1
            var result = pedidoWhatsAppManager.Sync("grupo1", unidadeApi);

            if (!result.IsValid)
            {
                // The API's message is passed on unchanged.
                retorno.IsValid = false;
                retorno.Message = result.Message;
                return retorno;
            }
            #endregion
            return retorno;
        }

    }
}
