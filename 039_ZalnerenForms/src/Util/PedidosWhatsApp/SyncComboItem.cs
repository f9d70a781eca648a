/*
 * Pushes a combo item (ItensCombo) to the WhatsApp order integration via
 * PedidoWhatsAppManager.Sync under the "comboitem" key. Before sending, it decides per item
 * whether prices come from the combo item itself or from the linked product. The manager comes
 * from the first "Pedido Whatsapp" Integracoes record or from the caller. A failed sync turns the
 * otherwise valid RetornoDto invalid and copies the API message.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Enum;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncComboItem
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncComboItem()
        {
            managerBLL = new EntityManagerBLL();
            // The matching integration record must exist, since its HandleFiliais, Url, Empresa
            // and Chave are read without checks.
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
        public SyncComboItem(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="comboItem">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(ItensCombo comboItem)
        {
            RetornoDto retorno = new RetornoDto(true);

            // The combo and the item each go as a nested Handle object, or null when unlinked.
            // PrecoValor, CustoValor and VendaValor come from the combo item when
            // UtilizarValorCombo is set or no item is linked, and otherwise from the linked item.
            // For example, with UtilizarValorCombo false and a linked item priced 10, the payload
            // sends 10 whatever the combo item's own PrecoValor is.
            var obj = new
            {
                CboHandle = comboItem.CboHandle == null
                    ? null
                    : new { Handle = comboItem.CboHandle.Handle },
                IteHandle = comboItem.IteHandle == null 
                ? null 
                : new {Handle = comboItem.IteHandle.Handle},
                Handle = comboItem.Handle,
                IteDescricao = comboItem.IteDescricao,
                Quantidade = comboItem.Quantidade,
                Ordem = comboItem.Ordem,
                UtilizarValorCombo = comboItem.UtilizarValorCombo,
                PrecoValor = comboItem.UtilizarValorCombo || comboItem.IteHandle == null
                    ? comboItem.PrecoValor : comboItem.IteHandle.PrecoValor,
                CustoValor = comboItem.UtilizarValorCombo || comboItem.IteHandle == null
                    ? comboItem.CustoValor:comboItem.IteHandle.CustoValor,
                VendaValor = comboItem.UtilizarValorCombo || comboItem.IteHandle == null
                    ? comboItem.VendaValor : comboItem.IteHandle.VendaValor

            };
            // Only IsValid and Message from the API result are used; any returned data is dropped.
            var retornoApi = pedidoWhatsAppManager.Sync("comboitem",obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
