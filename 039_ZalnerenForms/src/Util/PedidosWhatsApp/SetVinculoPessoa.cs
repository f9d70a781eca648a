using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    /// <summary>
    /// Sends the link between a local person and the person record in the WhatsApp service.
    /// </summary>
    public class SetVinculoPessoa
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SetVinculoPessoa()
        {
            managerBLL = new EntityManagerBLL();
            // With no "Pedido Whatsapp" integration this is null, and the constructor fails with
            // NullReferenceException on the next statement.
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
        public SetVinculoPessoa(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="handleWeb">Handle da pessoa no WhatsApp</param>
        /// <param name="Handle">Handle da pessoa</param>
        /// <param name="codigo">Código da pessoa</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(int handleWeb, int Handle, int codigo)
        {
            // Stays valid unless the service call below reports a failure.
            RetornoDto retorno = new RetornoDto(true);

            var retornoApi = pedidoWhatsAppManager.UpdateVinculoPessoa(handleWeb, Handle, codigo);
            
            // Only the failure flag and message are passed back; the service's data is not.
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }

        
    }
}
