/*
 * Sends a Tabelas record to the WhatsApp orders integration under the "tabela" key and turns the
 * reply into a RetornoDto. The manager comes from the first "Pedido Whatsapp" Integracoes row, or
 * the caller supplies it with an EntityManagerBLL.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncTabela
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncTabela()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Throws NullReferenceException if no such Integracoes row, or no HandleFiliais on it,
            // exists.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncTabela(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Tabelas tabela)
        {
            var retorno = new RetornoDto(true);
            // FmlHandle reduces to a Handle-only object or null. Descricao, Preco1 to Preco3 and
            // Plataforma pass through unchanged.
            var body = new
            {
                Handle = tabela.Handle,
                Descricao = tabela.Descricao,
                Preco1 = tabela.Preco1,
                Preco2 = tabela.Preco2,
                Preco3 = tabela.Preco3,
                FmlHandle = tabela.FmlHandle != null ? new { Handle = tabela.FmlHandle.Handle } : null,
                Plataforma = tabela.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("tabela", body);

            // On failure the result becomes invalid and takes the API message; on success it stays
            // as constructed.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
