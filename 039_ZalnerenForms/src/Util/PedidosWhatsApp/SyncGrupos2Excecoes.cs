/*
 * Sends a Grupos2Excecoes entry to the WhatsApp orders integration under the "grupo2excecao" key
 * and maps the reply to a RetornoDto. Two fields are adjusted on the way out. The manager comes
 * from the first "Pedido Whatsapp" Integracoes row or is injected through the second constructor.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncGrupos2Excecoes
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncGrupos2Excecoes()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Fails with NullReferenceException if the Integracoes row or its HandleFiliais is
            // absent.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncGrupos2Excecoes(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Grupos2Excecoes grupo2Excecao)
        {
            var retorno = new RetornoDto(true);
            // HandleItem is sent under the name IteHandle, and each linked entity shrinks to its
            // Handle or null. An inactive entry (Ativa false) goes out with an empty Plataforma
            // instead of its stored one. A zero IteQuantidade is sent as 1, so IteQuantidade 0
            // gives Quantidade 1 while 3 stays 3; negative values pass through unchanged.
            var body = new
            {
                Handle = grupo2Excecao.Handle,
                Gr2Handle = grupo2Excecao.Gr2Handle != null ? new { Handle = grupo2Excecao.Gr2Handle.Handle } : null,
                IteHandle = grupo2Excecao.HandleItem != null ? new { Handle = grupo2Excecao.HandleItem.Handle } : null,
                GrupoExcecao = grupo2Excecao.GrupoExcecao != null ? new { Handle = grupo2Excecao.GrupoExcecao.Handle } : null,
                Excecao = grupo2Excecao.Excecao,
                Valor = grupo2Excecao.Valor,
                Plataforma = grupo2Excecao.Ativa ? grupo2Excecao.Plataforma : "",
                Ordem = grupo2Excecao.Ordem,
                Quantidade = grupo2Excecao.IteQuantidade == 0 ? 1 : grupo2Excecao.IteQuantidade
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("grupo2excecao", body);

            // The API message reaches the caller only on failure.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
