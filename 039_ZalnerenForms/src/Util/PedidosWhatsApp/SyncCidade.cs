using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    /// <summary>
    /// Sends one city to the WhatsApp service under the "cidade" key.
    /// </summary>
    public class SyncCidade
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncCidade()
        {
            managerBLL = new EntityManagerBLL();
            // A missing integration leaves this null and the constructor fails on the next
            // statement.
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
        public SyncCidade(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="cidade">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Cidades cidade)
        {
            RetornoDto retorno = new RetornoDto(true);

            // UfHandle is sent as the state's Sigla, not as a handle, and a null UfHandle throws
            // NullReferenceException.
            var obj = new
            {
                Handle = cidade.Handle,
                Nome = cidade.Nome,
                Plataforma = cidade.Plataforma,
                UfHandle = cidade.UfHandle.Sigla,
                Ibge = cidade.Ibge

            };
            var retornoApi = pedidoWhatsAppManager.Sync("cidade",obj);
            // Any service failure is returned as IsValid false with its message.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
