/*
 * Exposes online payment endpoints built on the Pagar.me gateway classes. One endpoint receives a
 * payment return and, inside a single transaction, updates the matching charge and, when the
 * status is paid, its order. One reads a charge by id. One builds a PIX charge through the gateway
 * factory and sends it. Results come back as RetornoApi, with IsValid and Message carrying the
 * outcome or error text.
 */
using Zalneren.PedidoWhatsapp.Api.Infra;
using Zalneren.PedidoWhatsapp.Api.Models;
using Zalneren.PedidoWhatsapp.Api.Models.Enum;
using Zalneren.Pagamento.OnLine;
using Zalneren.Pagamento.OnLine.PagarMe.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Web.Http;

namespace Zalneren.PedidoWhatsapp.Api.Controllers
{
    public class PagamentoOnLineController : BaseGetController<Filial>
    {
        private readonly IRepository<Cobranca> repositorioCobranca;
        private readonly IRepository<Pedido> repositorioPedido;

        public PagamentoOnLineController(IRepository<Filial> repositorio, IRepository<Filial> repositorioFilial, IRepository<Cobranca> repositorioCobranca, IRepository<Pedido> repositorioPedido)
            : base(repositorio, repositorioFilial)
        {
            this.repositorioCobranca = repositorioCobranca;
            this.repositorioPedido = repositorioPedido;
        }

        [HttpPost]
        public RetornoApi PaymentReturnPagarMe(PaymentReturn paymentReturn)
        {
            RetornoApi result = new RetornoApi(true);
            // Required joins an ambient transaction or opens a new one, so the charge and order
            // updates are committed together only when Complete is reached. Any earlier return
            // leaves the scope uncompleted, and both changes roll back.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    #region Atualizar cobrança, conforme retorno. 
                    // paymentReturn.Data.Id is matched against the charge Id, so a return for an
                    // unknown charge stops here before anything is written.
                    var cobranca = repositorioCobranca.Consultar(c => c.Id == paymentReturn.Data.Id).FirstOrDefault();
                    if (cobranca == null)
                    {
                        return new RetornoApi(false, $"Cobrança [{paymentReturn.Data.Id}] não encontrada. Verifique.");
                    }

                    // The gateway status string is stored as it arrives, whatever its value,
                    // before the code checks whether it means payment.
                    cobranca.Situacao = paymentReturn.Data.Status;
                    repositorioCobranca.Update(cobranca);
                    #endregion

                    #region Conferir situação do retorno que está sendo processado.
                    // This is an exact, case-sensitive comparison: only "paid" finishes the order,
                    // and any other status updates just the charge.
                    if (paymentReturn.Data.Status == "paid")
                    {
                        #region Procurar o PEDIDO e marcar como finalizado. 
                        var pedido = repositorioPedido.Consultar(c => c.Handle == cobranca.HandlePedido).FirstOrDefault();
                        if (pedido == null)
                        {
                            // Returning here skips Complete, so the status already written to the
                            // charge is rolled back as well.
                            return new RetornoApi(false, $"Pedido [{cobranca.HandlePedido}] não encontrado. Verifique.");
                        }

                        pedido.Situacao = SituacaoEnum.Finalizado;
                        repositorioPedido.Update(pedido);
                        #endregion
                    }
                    #endregion

                    scope.Complete();
                }
                catch (Exception e)
                {
                    // Any exception from the lookups or updates lands here, and the scope ends
                    // without Complete, so nothing is committed and the exception text becomes the
                    // response message.
                    scope.Dispose();

                    result.IsValid = false;
                    result.Message = e.Message;
                }
            }

            return result;
        }

        [HttpPost]
        [Authorize]
        public RetornoApi GetBySituacaoCobranca(Parametros parametros)
        {
            RetornoApi retorno = new RetornoApi(true);
            // A match returns the whole charge entity in Data, while a miss returns IsValid false
            // with no Data.
            var cobranca = repositorioCobranca.Consultar(c => c.Id == parametros.CobrancaId).FirstOrDefault();
            if (cobranca == null)
            {
                retorno.IsValid = false;
                retorno.Message = $"A Cobrança {parametros.CobrancaId} não foi localizada. Verifique!";
            }
            else
            {
                retorno.Message = $"A Cobrança {parametros.CobrancaId} localizada com sucesso. Verifique!";
                retorno.Data = cobranca;
            }

            return retorno;
        }

        [HttpPost]
        [Authorize]
        public RetornoApi SetEnviarPagamento(Parametros parametros)
        {
            RetornoApi result = new RetornoApi(true);

            // The charge is built with fixed credentials, customer, a single item and one PIX
            // payment entry, so each call sends the same charge.
            FabricaCobranca fabricaCobranca = new FabricaCobranca(Pagamento.OnLine.Infra.GatewayPagamentoEnum.PagarMe);
            var cobranca = fabricaCobranca.Obter(new CredencialChaves()
            {
                ChavePrivada = "<PAGARME_SECRET_KEY>",
                ChavePublica = "<PAGARME_PUBLIC_KEY>"
            });

            Dictionary<string, string> info = new Dictionary<string, string>();
            // Extra payment information goes to the gateway as text key/value pairs, with the
            // amount written using a comma separator, apart from the decimal item Valor.
            info.Add("Pedido WhatsApp - Zalneren", "29,90");

            var dadosCobranca = new Pagamento.OnLine.Infra.CobrancaInfo()
            {
                Cliente = new Pagamento.OnLine.Infra.CobrancaInfoCliente()
                {
                    Documento = "00000000000",
                    Email = "cliente@exemplo.example",
                    Nome = "Cliente Exemplo",
                    Telefone = "00000000000",
                },
                Itens = new List<Pagamento.OnLine.Infra.CobrancaInfoItem>()
                {
                    new Pagamento.OnLine.Infra.CobrancaInfoItem()
                    {
                        Valor = 29.90M,
                        Descricao = "Chaveiro do Tesseract",
                        Quantidade = 1
                    }
                },
                Pagamentos = new List<Pagamento.OnLine.Infra.CobrancaInfoPagamento>()
                {
                    new Pagamento.OnLine.Infra.CobrancaInfoPagamento()
                    {
                        ExpiraEm = "600",
                        TipoPagamento = "pix",
                        InfoAdicionais = info
                    }
                },
            };

            // Enviar makes the gateway call; its Sucesso decides IsValid, and its Mensagem and the
            // whole return object are passed through to the caller.
            var retorno = cobranca.Enviar(dadosCobranca);
            if (retorno.Sucesso)
            {
                result.IsValid = true;
            }
            else
            {
                result.IsValid = false;
            }

            result.Message = retorno.Mensagem;
            result.Data = retorno;

            return result;
        }
    }
}
