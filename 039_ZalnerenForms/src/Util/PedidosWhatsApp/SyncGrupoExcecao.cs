/*
 * Sends a GrupoExcecao to the WhatsApp orders integration under the "grupoexcecao" key and maps
 * the reply to a RetornoDto. The manager is either built from the first "Pedido Whatsapp"
 * Integracoes row or injected together with the EntityManagerBLL.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncGrupoExcecao
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncGrupoExcecao()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Construction throws NullReferenceException when no matching Integracoes row, or no
            // HandleFiliais on it, exists.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncGrupoExcecao(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(GrupoExcecao grupoExcecao)
        {
            var retorno = new RetornoDto(true);
            // Linked Grupos2 and Itens entities are reduced to objects holding only their Handle,
            // and a missing link is sent as null instead of throwing. The entity's Grupos2 goes
            // out under the name Grupo2. SelecaoMinima, SelecaoMaxima, Quantidade, ValorGrupo and
            // Ordem are copied unchanged.
            var body = new
            {
                Handle = grupoExcecao.Handle,
                Grupo2 = grupoExcecao.Grupos2 != null ? new { Handle = grupoExcecao.Grupos2.Handle } : null,
                Itens = grupoExcecao.Itens != null ? new { Handle = grupoExcecao.Itens.Handle } : null,
                Descricao = grupoExcecao.Descricao,
                SelecaoMinima = grupoExcecao.SelecaoMinima,
                SelecaoMaxima = grupoExcecao.SelecaoMaxima,
                Quantidade = grupoExcecao.Quantidade,
                ValorGrupo = grupoExcecao.ValorGrupo,
                Ordem = grupoExcecao.Ordem,
                Plataforma = grupoExcecao.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("grupoexcecao", body);

            // IsValid becomes false and the API message is copied only when the reply is invalid.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
