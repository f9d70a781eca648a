/*
 * Sends a single Unidades record to the WhatsApp order API as the "unidade" entity and reports the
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
    public class SyncUnidade
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;
        public SyncUnidade()
        {
            this.managerBLL = new EntityManagerBLL();
            // If no such integration exists, the next line throws a NullReferenceException.
            var integracao = this.managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            this.pedidoWhatsAppManager = new PedidoWhatsAppManager(integracao.HandleFiliais.SiteName, integracao.Url, integracao.Empresa, integracao.Chave);
        }
        public SyncUnidade(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }
        public RetornoDto Executar(Unidades unidade)
        {
            var retorno = new RetornoDto(true);

            // A null unit returns an invalid result instead of throwing.
            if (unidade == null)
            {
                retorno.IsValid = false;
                retorno.Message = "Unidade está null!";
                return retorno;
            }

            // Only these five fields are sent, including QuantidadeFracionada.
            var unidadeApi = new
            {
                Handle = unidade.Handle,
                Sigla = unidade.Sigla,
                Descricao = unidade.Descricao,
                Plataforma = unidade.Plataforma,
                QuantidadeFracionada = unidade.QuantidadeFracionada
            };
            #region syncUnidade
            var result = pedidoWhatsAppManager.Sync("unidade", unidadeApi);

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
