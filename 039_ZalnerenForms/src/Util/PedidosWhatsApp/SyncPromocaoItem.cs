/*
 * Sends a PromocoesItens entry to the WhatsApp orders integration under the "promocaoitem" key and
 * maps the reply to a RetornoDto. The PedidoWhatsAppManager is either constructed from the first
 * "Pedido Whatsapp" Integracoes row or handed in with an EntityManagerBLL. Executar makes exactly
 * one Sync call per invocation.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncPromocaoItem
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        public SyncPromocaoItem()
        {
            managerBLL = new EntityManagerBLL();
            var integracoes = managerBLL.Consultar<Integracoes>(c => c.TipoIntegracao == "Pedido Whatsapp").FirstOrDefault();
            // Depends on that row and its HandleFiliais being present; otherwise construction
            // throws NullReferenceException.
            pedidoWhatsAppManager = new PedidoWhatsAppManager(integracoes.HandleFiliais.SiteName, integracoes.Url, integracoes.Empresa, integracoes.Chave);
        }

        public SyncPromocaoItem(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        public RetornoDto Executar(PromocoesItens promocaoItem)
        {
            var retorno = new RetornoDto(true);
            // IteHandle becomes a Handle-only object or null. DataIni, DataFim, HoraIni and
            // HoraFim are copied unchanged, as are the seven weekday flags Segunda to Domingo,
            // ValorPromocional and PercentualDescontoFixo. No value is checked or combined here.
            var body = new
            {
                Handle = promocaoItem.Handle,
                IteHandle = promocaoItem.IteHandle != null ? new { Handle = promocaoItem.IteHandle.Handle } : null,
                DataIni = promocaoItem.DataIni,
                DataFim = promocaoItem.DataFim,
                HoraIni = promocaoItem.HoraIni,
                HoraFim = promocaoItem.HoraFim,
                Segunda = promocaoItem.Segunda,
                Terca = promocaoItem.Terca,
                Quarta = promocaoItem.Quarta,
                Quinta = promocaoItem.Quinta,
                Sexta = promocaoItem.Sexta,
                Sabado = promocaoItem.Sabado,
                Domingo = promocaoItem.Domingo,
                ValorPromocional = promocaoItem.ValorPromocional,
                PercentualDescontoFixo = promocaoItem.PercentualDescontoFixo,
                Plataforma = promocaoItem.Plataforma
            };

            RetornoApiCalbeVo apiReturn = pedidoWhatsAppManager.Sync("promocaoitem", body);

            // Only on an invalid reply is the result marked invalid and given the API message.
            if (!apiReturn.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = apiReturn.Message;
            }

            return retorno;
        }
    }
}
