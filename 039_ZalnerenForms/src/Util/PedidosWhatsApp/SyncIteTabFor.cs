/*
 * Sends one Itetabfor record, which references TabHandle, ForHandle and IteHandle entities, to the
 * WhatsApp orders integration under the "itetabfor" key and maps the reply to a RetornoDto. The
 * PedidoWhatsAppManager is built from the first "Pedido Whatsapp" Integracoes row, or it is
 * injected with an EntityManagerBLL. Executar builds the payload, calls Sync once and converts the
 * outcome, with no retry.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncIteTabFor
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncIteTabFor()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // With no matching Integracoes row, or one without HandleFiliais, this line throws
            // NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        /// <summary>
        /// Skips the database lookup entirely. Neither argument is checked for null, so a null
        /// manager only fails when Executar calls Sync.
        /// </summary>
        public SyncIteTabFor(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(Itetabfor iteTabFor)
        {
            var retorno = new RetornoDto(true);
            // The three references become Handle-only objects or null. The nine Porc and nine
            // Valor fields, indexed 11 to 33, are copied unchanged under their own names, as are
            // VariacaoAbaixo, VariacaoAcima, PercComissao and Plataforma.
            var body = new
            {
                Handle = iteTabFor.Handle,
                TabHandle = iteTabFor.TabHandle != null ? new { Handle = iteTabFor.TabHandle.Handle } : null,
                ForHandle = iteTabFor.ForHandle != null ? new { Handle = iteTabFor.ForHandle.Handle } : null,
                IteHandle = iteTabFor.IteHandle != null ? new { Handle = iteTabFor.IteHandle.Handle } : null,
                Porc11 = iteTabFor.Porc11,
                Porc12 = iteTabFor.Porc12,
                Porc13 = iteTabFor.Porc13,
                Porc21 = iteTabFor.Porc21,
                Porc22 = iteTabFor.Porc22,
                Porc23 = iteTabFor.Porc23,
                Porc31 = iteTabFor.Porc31,
                Porc32 = iteTabFor.Porc32,
                Porc33 = iteTabFor.Porc33,
                Valor11 = iteTabFor.Valor11,
                Valor12 = iteTabFor.Valor12,
                Valor13 = iteTabFor.Valor13,
                Valor21 = iteTabFor.Valor21,
                Valor22 = iteTabFor.Valor22,
                Valor23 = iteTabFor.Valor23,
                Valor31 = iteTabFor.Valor31,
                Valor32 = iteTabFor.Valor32,
                Valor33 = iteTabFor.Valor33,
                VariacaoAbaixo = iteTabFor.VariacaoAbaixo,
                VariacaoAcima = iteTabFor.VariacaoAcima,
                PercComissao = iteTabFor.PercComissao,
                Plataforma = iteTabFor.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("itetabfor", body);

            // An invalid reply marks the result invalid and copies its message; otherwise the
            // result stays as constructed.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
