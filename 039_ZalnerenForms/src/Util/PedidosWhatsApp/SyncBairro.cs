/*
 * Pushes a neighbourhood (Bairros) record to the WhatsApp order integration. It projects the
 * record into an anonymous object and sends it through PedidoWhatsAppManager.Sync under the
 * "bairro" key. The manager is built either from the first "Pedido Whatsapp" Integracoes record or
 * supplied by the caller. The result starts valid and becomes invalid, carrying the API message,
 * only when the sync reports failure.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncBairro
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncBairro()
        {
            managerBLL = new EntityManagerBLL();
            // The first matching integration record feeds the manager below, which dereferences it
            // and its HandleFiliais, so both must be present.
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
        public SyncBairro(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="bairro">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Bairros bairro)
        {
            RetornoDto retorno = new RetornoDto(true);

            // The city goes as a nested object holding only its Handle, or null when no city is
            // linked, so only the city's identifier reaches the payload.
            var obj = new
            {
                Handle = bairro.Handle,
                CidHandle = bairro.CidHandle == null
                ? null
                : new { Handle = bairro.CidHandle.Handle },
                Nome = bairro.Nome,
                NomeSemAcento = bairro.NomeSemAcento,
                Ordem = bairro.Ordem,
                Valor = bairro.Valor,
                Plataforma = bairro.Plataforma

            };
            // The string tells Sync which entity the payload represents; each sync class passes
            // its own key.
            var retornoApi = pedidoWhatsAppManager.Sync("bairro", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
