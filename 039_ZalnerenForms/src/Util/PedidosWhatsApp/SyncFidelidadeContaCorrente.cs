/*
 * Pushes a loyalty account entry (FidelidadeContaCorrente) to the WhatsApp order integration
 * through PedidoWhatsAppManager.Sync under the "fidelidadecontacorrente" key. The payload links
 * the entry to its programme by handle and identifies the customer by CPF/CNPJ. The manager comes
 * from the first "Pedido Whatsapp" Integracoes record or from the caller. The RetornoDto is
 * invalid, with the API message, only when the sync fails.
 */
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Util.Api.PedidosWhatsApp;

namespace Zalneren.Forms.Util.PedidosWhatsApp
{
    public class SyncFidelidadeContaCorrente
    {
        private readonly PedidoWhatsAppManager pedidoWhatsAppManager;
        private readonly EntityManagerBLL managerBLL;

        /// <summary>
        /// Construtor inicial
        /// </summary>
        public SyncFidelidadeContaCorrente()
        {
            managerBLL = new EntityManagerBLL();
            // The matching integration record supplies site, URL, company and key, and must be
            // present for the lines below.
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
        public SyncFidelidadeContaCorrente(PedidoWhatsAppManager pedidoWhatsAppManager, EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
            this.pedidoWhatsAppManager = pedidoWhatsAppManager;
        }

        /// <summary>
        /// Método principal que executa o metodo para o registrar no calbevo
        /// </summary>
        /// <param name="fidelidadeContaCorrente">Entidade de Dados a ser gravados no calbevo</param>
        /// <returns><see cref="RetornoDto"/></returns>
        public RetornoDto Executar(FidelidadeContaCorrente fidelidadeContaCorrente)
        {
            RetornoDto retorno = new RetornoDto(true);

            // FideHandle is built from HandleFidelidade without a null check, so the entry must be
            // linked to a loyalty programme. The document number goes under the key Cpf_cnpj, and
            // Valor and Tipo are copied as they are.
            var obj = new
            {
                Handle = fidelidadeContaCorrente.Handle,
                FideHandle = new {Handle = fidelidadeContaCorrente.HandleFidelidade.Handle},
                Cpf_cnpj = fidelidadeContaCorrente.CpfCnpj,
                Valor = fidelidadeContaCorrente.Valor,
                Tipo = fidelidadeContaCorrente.Tipo,
                Plataforma = fidelidadeContaCorrente.Plataforma,
                Observacao = fidelidadeContaCorrente.Observacao

            };
            // Only IsValid and Message from the API response reach the caller.
            var retornoApi = pedidoWhatsAppManager.Sync("fidelidadecontacorrente", obj);
            if (!retornoApi.IsValid)
            {
                retorno.IsValid = false;
                retorno.Message = retornoApi.Message;
            }

            return retorno;
        }
    }
}
