/*
 * Sends a PessoasItens row, which pairs a PesHandle and an IteHandle with a Preco, to the WhatsApp
 * orders integration under the "PessoasItens" key. The reply is turned into a RetornoDto. The
 * PedidoWhatsAppManager is built from the first "Pedido Whatsapp" Integracoes row or injected.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncPessoasItens
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncPessoasItens()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // A missing Integracoes row or HandleFiliais makes this line throw
            // NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncPessoasItens(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(PessoasItens pessoasItens)
        {
            var retorno = new RetornoDto(true);
            // Both links reduce to a Handle-only object or null, so a row lacking a person or item
            // is still sent. Preco and Plataforma are copied unchanged.
            var body = new
            {
                Handle = pessoasItens.Handle,
                IteHandle = pessoasItens.IteHandle != null ? new { Handle = pessoasItens.IteHandle.Handle } : null,
                PesHandle = pessoasItens.PesHandle != null ? new { Handle = pessoasItens.PesHandle.Handle } : null,
                Preco = pessoasItens.Preco,
                Plataforma = pessoasItens.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("PessoasItens", body);

            // A failed reply sets IsValid false and carries its message; success leaves the result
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
