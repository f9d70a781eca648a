/*
 * Records one partial payment against an order and removes it again. Incluir reads the order and
 * the payments it already has. Inside one ambient transaction it inserts a new PedidoPagto
 * numbered after those payments and, when terminal details are supplied, a PedidoPagtoInfo linked
 * to it, so both rows commit together or not at all. Delete finds a payment by its own handle and
 * removes it along with the info row that points at it. Both methods report through a RetornoApi:
 * IsValid and Msg carry either success or the exception text, and nothing is thrown to the caller.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace QuaviLor.Negocio.Pessoas
{
    /// <summary>
    /// The only state is the three repositories received through the constructor, and every read
    /// and write goes through them.
    /// </summary>
    public class PagamentoCreditoBo : IPagamentoCreditoBo
    {
        private readonly IRepository<PedidoPagto> _repositoryPedidoPagto;
        private readonly IRepository<Pedido> _repositoryPedido;
        private readonly IRepository<PedidoPagtoInfo> _repositoryPedidoPagtoInfo;

        public PagamentoCreditoBo(IRepository<PedidoPagto> repositoryPedidoPagto, IRepository<Pedido> repositoryPedido,
            IRepository<PedidoPagtoInfo> repositoryPedidoPagtoInfo)
        {
            _repositoryPedidoPagto = repositoryPedidoPagto;
            _repositoryPedido = repositoryPedido;
            _repositoryPedidoPagtoInfo = repositoryPedidoPagtoInfo;
        }

        /// <summary>
        /// Returns a result built with true for any argument and reads nothing from pgto.
        /// </summary>
        private RetornoApi validarInforAntesInsertUpdate(PagamentoDto pgto)
        {
            return new RetornoApi(true);
        }
        public RetornoApi Incluir(PagamentoDto pgto, int handlePedido)
        {
            // The result starts valid, and only the catch turns it invalid, so any failure inside
            // the scope comes back as IsValid false with the exception message.
            var Retorno = new RetornoApi(true);
            // Required joins an ambient transaction if the caller already has one and otherwise
            // starts a new one; the inserts below commit only once Complete is reached.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // If no order has this handle, queryPedido is null and the first use of it
                    // throws, which the catch reports as an invalid result.
                    var queryPedido = _repositoryPedido.Consultar(c => c.Handle == handlePedido).FirstOrDefault();
                    // The order's existing payments are loaded only so they can be counted for the
                    // next sequence number.
                    var queryParcela = _repositoryPedidoPagto.Consultar(c => c.HandlePedido == handlePedido).ToList(); ;
                    //inclusão
                    var ent = new PedidoPagto();
                    //setar handle
                    ent.Handle = _repositoryPedidoPagto.BuscaFormatadaHandle(ent); ;
                    //setar os outros campos
                    ent.ValorProdutos = pgto.TotalProdutosPagar;
                    // Customer handle and name are copied from the stored order rather than taken
                    // from the DTO, and the document number is left empty.
                    ent.PesHandle = queryPedido.HandlePessoa;
                    ent.PesCnpjCfp = "";
                    ent.PesNome = queryPedido.PessoaNome;
                    ent.QuantidadePessoas = pgto.QuantidadePessoas;
                    ent.ValorDesconto = pgto.ValorDesconto;
                    ent.ValorAcrescimo = pgto.ValorAcrescimo;
                    ent.ValorOutros = pgto.ValorOutros;
                    ent.HandlePedido = handlePedido;
                    // The sequence is one past the current count: with two payments already
                    // stored, the new one gets 3. Convert.ToInt16 throws OverflowException above
                    // 32767, and that ends in the catch.
                    ent.Sequencia = Convert.ToInt16(queryParcela.Count + 1);
                    ent.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                    ent.ValorPago = pgto.ValorPagamento;
                    ent.TipoOperacao = pgto.TipoPagamento;
                    ent.Usuario = pgto.Usuario;
                    ent.DataHora = pgto.Data;
                    ent.ValorTroco = pgto.ValorTroco;
                    // The handle was assigned before this insert because the info row below stores
                    // it as its link back to the payment.
                    _repositoryPedidoPagto.Insert(ent);

                    // The info row is optional; without terminal data only the payment row is
                    // written.
                    if (pgto.InformacoesPagamento != null)
                    {
                        //add informações
                        var entInfor = new PedidoPagtoInfo();
                        entInfor.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                        entInfor.HandleFilial = queryPedido.HandleFilial;
                        entInfor.HandlePedido = queryPedido.Handle;
                        entInfor.InstallmentCount = pgto.InformacoesPagamento.InstallmentCount;
                        entInfor.Itk = pgto.InformacoesPagamento.Itk;
                        entInfor.Pan = pgto.InformacoesPagamento.Pan;
                        entInfor.Sucesso = pgto.InformacoesPagamento.Sucesso;
                        entInfor.Type = pgto.InformacoesPagamento.Type;
                        entInfor.Valor = pgto.InformacoesPagamento.Valor;
                        entInfor.ValorDeTroco = pgto.InformacoesPagamento.ValorDeTroco;
                        entInfor.Data = pgto.InformacoesPagamento.Data;
                        entInfor.Code = pgto.InformacoesPagamento.Code;
                        entInfor.Brand = pgto.InformacoesPagamento.Brand;
                        entInfor.AuthorizationDateTime = pgto.InformacoesPagamento.AuthorizationDateTime;
                        entInfor.AuthorizationCode = pgto.InformacoesPagamento.AuthorizationCode;
                        entInfor.Atk = pgto.InformacoesPagamento.Atk;
                        entInfor.Amount = pgto.InformacoesPagamento.Amount;
                        // This link is how Delete later finds the info row from the payment
                        // handle.
                        entInfor.HandlePedidoPagto = ent.Handle;

                        _repositoryPedidoPagtoInfo.Insert(entInfor);
                    }


                    Retorno.Msg = "Parcela incluída com Sucesso";
                    // Complete comes last, so an exception in either insert leaves the transaction
                    // uncommitted and it rolls back when the scope is disposed.
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls the transaction back; the using block then
                    // disposes the same scope again on exit.
                    scope.Dispose();
                    Retorno.IsValid = false;
                    Retorno.Msg = ex.Message;
                }

            }
            return Retorno;
        }

        /// <summary>
        /// No TransactionScope is opened here, so the two deletions are separate repository calls
        /// unless the caller supplies an ambient transaction.
        /// </summary>
        public RetornoApi Delete(PagamentoDto pgto)
        {
            var ret = new RetornoApi(true);

            try
            {
                // pgto.Handle is read as the payment's own handle, not the order's.
                var queryPedidoPagto = _repositoryPedidoPagto.Consultar(c => c.Handle == pgto.Handle).FirstOrDefault();
                if (queryPedidoPagto != null)
                {
                    //exluir pagamento
                    _repositoryPedidoPagto.Delete(queryPedidoPagto);

                    // Only the first matching info row is removed; Incluir writes at most one per
                    // payment.
                    var queryPedidoPagtoInfo = _repositoryPedidoPagtoInfo.Consultar(c => c.HandlePedidoPagto == pgto.Handle).FirstOrDefault();
                    if (queryPedidoPagtoInfo != null)
                    {
                        //exluir maquinha
                        _repositoryPedidoPagtoInfo.Delete(queryPedidoPagtoInfo);
                    }


                    ret.Msg = "Parcela excluída com sucesso!";

                }
                else
                {
                    // A missing payment is reported as invalid with a not-found message, and
                    // nothing is deleted.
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
