/*
 * Computes a stock snapshot for one item at one branch and pushes it to the WhatsApp order
 * integration through PedidoWhatsAppManager.Sync under the "Estoque" key. The total balance and
 * the quantity held by sales orders come from two PedidoBLL queries. The available balance is
 * derived from those two figures before sending. The manager comes from the first "Pedido
 * Whatsapp" Integracoes record or from the caller, and the RetornoDto is invalid only when the
 * sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncEstoque
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncEstoque()
        {
            managerBLL = new EntityManagerBLL();
            // The constructor needs a matching integration record, since its fields are read
            // without a check.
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
        public SyncEstoque(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="estoque">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(Estoque estoque)
        {
            RetornoDto retorno = new RetornoDto(true);

            // Both queries use the item and branch handles, so the Estoque must have IteHandle and
            // FilHandle set. FirstOrDefault keeps the first row of each, and SALDO is read from
            // both rows below, so each query must return at least one row.
            var qtdEstoque = PedidoBLL.ConsultaQtdeEstoque(estoque.IteHandle.Handle, estoque.FilHandle.Handle).FirstOrDefault();
            var qtdPedidoVenda = PedidoBLL.ConsultaQtdePedido(estoque.IteHandle.Handle, estoque.FilHandle.Handle).FirstOrDefault();

            // SaldoDisponivel is the branch balance minus the quantity in sales orders: a SALDO of
            // 50 with 12 in orders sends 38. Ultimaatualizacao is stamped with the local time when
            // the payload is built, and Plataforma is a fixed literal rather than taken from the
            // entity.
            var obj = new
            {
                Ultimaatualizacao = System.DateTime.Now,
                SaldoFilial = qtdEstoque.SALDO,
                QuantidadePedidos = qtdPedidoVenda.SALDO,
                SaldoDisponivel = qtdEstoque.SALDO - qtdPedidoVenda.SALDO,
                Filial = estoque.FilHandle.Handle,
                FilialDescricao = estoque.FilHandle.Nome,
                EstHandle = estoque.Handle,
                IteHandle = estoque.IteHandle == null 
                ? null 
                : new {Handle = estoque.IteHandle.Handle},
                Plataforma = "Sow"
            };
            // The computed quantities are not returned to the caller; only the API's validity and
            // message are.
            var retornoApi = pedidoWhatsAppManager.Sync("Estoque", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
