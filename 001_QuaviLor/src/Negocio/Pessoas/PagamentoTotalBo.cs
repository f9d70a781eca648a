/*
 * Settles an order with a single full payment and issues its invoice. Incluir runs inside one
 * ambient transaction. It looks up the user's open cash register and writes one PedidoParcela as
 * installment 1. It then writes one PedidoPagto with sequence 1 and, when terminal details are
 * present, a PedidoPagtoInfo linked to that payment. Last, it runs the stored procedure
 * pPDV_GerarNotaFrenteLoja and returns the rows it produces in Data. Delete starts from an
 * installment handle: it removes that installment, then the order's sequence-1 payment together
 * with its info row. Failures come back as an invalid RetornoApi holding the exception message.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace QuaviLor.Negocio.Pessoas
{
    public class PagamentoTotalBo : IPagamentoTotalBo
    {
        private readonly IRepository<PedidoParcela> _repositoryPedidoParcela;
        private readonly IRepository<Pedido> _repositoryPedido;
        /// <summary>
        /// Supplies the user's open cash register, whose id is passed on to the invoice procedure.
        /// </summary>
        private readonly ICaixaBo _CaixaBo;
        private readonly IRepository<PedidoPagtoInfo> _repositoryPedidoPagtoInfo;
        private readonly IRepository<PedidoPagto> _repositoryPedidoPagto;

        public PagamentoTotalBo(IRepository<PedidoParcela> repositoryPedidoParcela, IRepository<Pedido> repositoryPedido,
            ICaixaBo CaixaBo, IRepository<PedidoPagtoInfo> repositoryPedidoPagtoInfo, IRepository<PedidoPagto> repositoryPedidoPagto)
        {
            _repositoryPedidoParcela = repositoryPedidoParcela;
            _repositoryPedido = repositoryPedido;
            _CaixaBo = CaixaBo;
            _repositoryPedidoPagtoInfo = repositoryPedidoPagtoInfo;
            _repositoryPedidoPagto = repositoryPedidoPagto;
        }

        public RetornoApi Incluir(PagamentoDto pgto, int handlePedido)
        {
            var Retorno = new RetornoApi(true);
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {

                    // The register is looked up before any row is written, so an exception here
                    // aborts before any insert.
                    int caixaAberto = _CaixaBo.BuscarCaixaAberto(pgto.Usuario);

                    // If the order is missing, the installment insert still runs, but the
                    // dereference of queryPedido below then throws. Complete is never reached, so
                    // that insert rolls back.
                    var queryPedido = _repositoryPedido.Consultar(c => c.Handle == handlePedido).FirstOrDefault();
                    var ent = new PedidoParcela();//inserir parcela no flexsql
                    ent.Handle = _repositoryPedidoParcela.BuscaFormatadaHandle(ent);
                    ent.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                    // The payment becomes a single non-partial installment for the whole
                    // ValorPagamento, falling due on the payment date.
                    ent.PagtoParcial = false;
                    ent.Parcela = 1;
                    ent.Valor = pgto.ValorPagamento;
                    ent.Vencimento = pgto.Data;
                    ent.HandlePedido = handlePedido;
                    _repositoryPedidoParcela.Insert(ent);

                    var entPgto = new PedidoPagto();
                    //setar handle
                    entPgto.Handle = _repositoryPedidoPagto.BuscaFormatadaHandle(entPgto); ;

                    //setar os outros campos
                    entPgto.ValorProdutos = pgto.TotalProdutosPagar;
                    entPgto.PesHandle = queryPedido.HandlePessoa;
                    entPgto.PesCnpjCfp = "";
                    entPgto.PesNome = queryPedido.PessoaNome;
                    entPgto.QuantidadePessoas = pgto.QuantidadePessoas;
                    entPgto.ValorDesconto = pgto.ValorDesconto;
                    entPgto.ValorAcrescimo = pgto.ValorAcrescimo;
                    entPgto.ValorOutros = pgto.ValorOutros;
                    entPgto.HandlePedido = handlePedido;
                    entPgto.Sequencia = 1;//pois é o pagamento total
                    entPgto.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                    entPgto.ValorPago = pgto.ValorPagamento;
                    entPgto.TipoOperacao = pgto.TipoPagamento;
                    entPgto.Usuario = pgto.Usuario;
                    entPgto.DataHora = pgto.Data;
                    entPgto.ValorTroco = pgto.ValorTroco;
                    // Sequence is fixed at 1 here, and Delete looks the payment up by order and
                    // that value.
                    _repositoryPedidoPagto.Insert(entPgto);


                    // Terminal details are optional; when they are absent, only the installment
                    // and payment rows are written.
                    if (pgto.InformacoesPagamento != null)
                    {
                        //add informações
                        var entPgtoInfo = new PedidoPagtoInfo();
                        entPgtoInfo.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                        entPgtoInfo.HandleFilial = queryPedido.HandleFilial;
                        entPgtoInfo.HandlePedido = queryPedido.Handle;
                        entPgtoInfo.InstallmentCount = pgto.InformacoesPagamento.InstallmentCount;
                        entPgtoInfo.Itk = pgto.InformacoesPagamento.Itk;
                        entPgtoInfo.Pan = pgto.InformacoesPagamento.Pan;
                        entPgtoInfo.Sucesso = pgto.InformacoesPagamento.Sucesso;
                        entPgtoInfo.Type = pgto.InformacoesPagamento.Type;
                        entPgtoInfo.Valor = pgto.InformacoesPagamento.Valor;
                        entPgtoInfo.ValorDeTroco = pgto.InformacoesPagamento.ValorDeTroco;
                        entPgtoInfo.Data = pgto.InformacoesPagamento.Data;
                        entPgtoInfo.Code = pgto.InformacoesPagamento.Code;
                        entPgtoInfo.Brand = pgto.InformacoesPagamento.Brand;
                        entPgtoInfo.AuthorizationDateTime = pgto.InformacoesPagamento.AuthorizationDateTime;
                        entPgtoInfo.AuthorizationCode = pgto.InformacoesPagamento.AuthorizationCode;
                        entPgtoInfo.Atk = pgto.InformacoesPagamento.Atk;
                        entPgtoInfo.Amount = pgto.InformacoesPagamento.Amount;

                        // Links the info row to the payment handle assigned above.
                        entPgtoInfo.HandlePedidoPagto = entPgto.Handle;
                        _repositoryPedidoPagtoInfo.Insert(entPgtoInfo);
                    }


                    // Values reach the procedure as SqlParameter objects rather than being
                    // concatenated into the command text.
                    var queryProc = "EXEC pPDV_GerarNotaFrenteLoja @handlePedido, @finUsu, @caixaAberto";
                    // The call runs on the order repository's context while the scope is still
                    // open. ToList forces it to execute here, so a procedure error lands in the
                    // catch before Complete.
                    var query = _repositoryPedido.GetContext().Database.SqlQuery<pPDV_GerarNotaFrenteLojaDto>(queryProc,
                        new SqlParameter("@handlePedido", handlePedido),
                        new SqlParameter("@finUsu", Convert.ToString((object)queryPedido.FinUsu)),
                        new SqlParameter("@caixaAberto", caixaAberto)).ToList();

                    // Data carries the procedure's rows back to the caller along with the message.
                    Retorno.Data = query;
                    Retorno.Msg = "Nota gerada!";

                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls back the installment, payment and info
                    // inserts, and the using block disposes the scope again.
                    scope.Dispose();
                    Retorno.IsValid = false;
                    Retorno.Msg = ex.Message;
                }
                // The return sits inside the using block, so the scope is disposed after it and
                // commits only if Complete ran.
                return Retorno;
            }
        }

        /// <summary>
        /// No TransactionScope is opened, so each deletion below is a separate repository call
        /// unless the caller provides an ambient transaction.
        /// </summary>
        public RetornoApi Delete(PagamentoDto pgto)
        {
            var ret = new RetornoApi(true);

            try
            {
                // Here pgto.Handle is an installment handle; in PagamentoCreditoBo.Delete the same
                // field is a payment handle.
                var queryParcelas = _repositoryPedidoParcela.Consultar(c => c.Handle == pgto.Handle).FirstOrDefault();
                if (queryParcelas != null)
                {
                    //exluir parcela
                    _repositoryPedidoParcela.Delete(queryParcelas);

                    var handlePedidoParcela = queryParcelas.HandlePedido;
                    // Only the sequence-1 payment of the installment's order is matched, which is
                    // the value Incluir writes. Other payments on the same order are left in
                    // place.
                    var queryPedidoPagto = _repositoryPedidoPagto.Consultar(c => c.HandlePedido == handlePedidoParcela && c.Sequencia == 1).FirstOrDefault();
                    if (queryPedidoPagto != null)
                    {
                        var handlePedidoPagto = queryPedidoPagto.Handle;
                        var queryPedidoPagtoInfo = _repositoryPedidoPagtoInfo.Consultar(c => c.HandlePedidoPagto == handlePedidoPagto).FirstOrDefault();
                        if (queryPedidoPagtoInfo != null)
                        {
                            //exluir maquinha
                            _repositoryPedidoPagtoInfo.Delete(queryPedidoPagtoInfo);
                        }

                        _repositoryPedidoPagto.Delete(queryPedidoPagto);
                    }


                    ret.Msg = "Parcela excluída com sucesso!";

                }
                else
                {
                    // An unknown installment handle is reported as invalid, and nothing is
                    // deleted.
                    ret.IsValid = false;
                    ret.Msg = "Parcela não encontrada!";
                    return ret;
                }
            }
            catch (Exception ex)
            {
                ret.IsValid = false;
                ret.Msg = ex.Message;
            }


            return ret;
        }
    }
}
