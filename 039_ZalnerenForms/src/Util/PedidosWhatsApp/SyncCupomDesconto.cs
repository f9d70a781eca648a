/*
 * Pushes a discount coupon (CupomDesconto) to the WhatsApp order integration through
 * PedidoWhatsAppManager.Sync under the "cupomdesconto" key. The entity's fields are copied into an
 * anonymous payload, with the active flag turned into a number. The manager is built from the
 * first "Pedido Whatsapp" Integracoes record or received from the caller. The RetornoDto stays
 * valid unless the API reports failure, in which case it carries the API message.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncCupomDesconto
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncCupomDesconto()
        {
            managerBLL = new EntityManagerBLL();
            // The first matching integration record supplies the connection settings; without one
            // the field reads below cannot succeed.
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
        public SyncCupomDesconto(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="cupom">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(CupomDesconto cupom)
        {
            RetornoDto retorno = new RetornoDto(true);

            // Ativo goes as 1 for true and 0 for false. The other fields, including the
            // ValidadeInicial–ValidadeFinal window, Valor, ValorMinimo and Limite, are copied as
            // they are.
            var obj = new
            {
                Handle = cupom.Handle,
                Codigo = cupom.Codigo,
                Descricao = cupom.Descricao,
                TipoCupom = cupom.TipoCupom,
                Classificacao = cupom.Classificacao,
                Valor = cupom.Valor,
                ValorMinimo = cupom.ValorMinimo,
                Limite = cupom.Limite,
                ValidadeInicial = cupom.ValidadeInicial,
                ValidadeFinal = cupom.ValidadeFinal,
                Ativo = cupom.Ativo ? 1 : 0,
                Plataforma = cupom.Plataforma

            };
            // The result is built from IsValid and Message alone; nothing else from the API
            // response reaches the caller.
            var retornoApi = pedidoWhatsAppManager.Sync("cupomdesconto", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
