/*
 * Imports anotaAI orders in several steps. It polls the event endpoint and fetches each event's
 * order details. It then splits the orders into ones already stored as WebPedido records and new
 * ones, and saves only the new ones through ImportacaoWeb. Status changes (accepted, cancelled,
 * ready, finished) go to the same connector with the integration's URL, key, company and branch
 * handle, and each outcome is written to the branch's daily log through adLog. The integration
 * settings given to the constructor are shared by every call.
 */
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public class Gerenciador : AbstractGerenciador
    {
        /// <summary>
        /// Connection settings: Url, Chave, Empresa and HandleFiliais feed every connector call,
        /// and the branch handle also names the log file most entries go to.
        /// </summary>
        private Integracoes integracao;
        private string tokenAcesso;
        private EntityManagerBLL managerBll;       

        public Gerenciador(Integracoes integracao)
        {
            this.integracao = integracao;

            // The field is assigned before this check, but the throw aborts construction, so no
            // instance ever holds a null integration.
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            this.tokenAcesso = String.Empty;
            this.managerBll = new EntityManagerBLL();            
        }

        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            // A fresh repository for each import, used by the duplicate lookups below.
            _repositorio = new EntityManagerBLL();

            List<RetornoIntegracao> retornoLista = new List<RetornoIntegracao>();
            RetornoIntegracao pooling;
            RetornoIntegracao pedidoResultado;

            // The body runs once. Every failed poll or fetch returns early, so reaching the check
            // at the end means pooling.Sucesso is true and the loop breaks.
            while (true)
            {
                pooling = AnotaAIConect.EventPolling(integracao.Url, integracao.Chave, integracao.Empresa, integracao.HandleFiliais.Handle.ToString());

                // A failed poll is returned as the only entry, so the caller gets the connector's
                // message.
                if (!pooling.Sucesso)
                {
                    retornoLista.Add(pooling);
                    return retornoLista;
                }                

                // A poll without new events (no document list or an empty one) returns the empty
                // list.
                if (((Pooling)pooling.Objeto).Info.Docs == null || ((Pooling)pooling.Objeto).Info.Docs.Count == 0)
                    return retornoLista;

                // Details are fetched for every event before any is saved. If one fetch fails, the
                // method returns that failure alone and none of the batch is stored.
                foreach (Doc polling in ((Pooling)pooling.Objeto).Info.Docs)
                {
                    pedidoResultado = AnotaAIConect.GetPedido(integracao.Url, integracao.Chave, polling.Id, integracao.HandleFiliais.Handle.ToString());

                    if (!pedidoResultado.Sucesso)
                    {
                        retornoLista.Add(pedidoResultado);
                        return retornoLista;
                    }

                    // Attaches the order body to its event so the second pass can queue it for
                    // saving.
                    polling.Pedido = ((Pedido)pedidoResultado.Objeto).Info;
                }

                List<PedidoInfo> listaAuxiliar = new List<PedidoInfo>();

                foreach (Doc polling in ((Pooling)pooling.Objeto).Info.Docs)
                {
                    // An existing WebPedido whose OrigemIntegracaoId matches the event id means
                    // the order was imported before.
                    IQueryable<int> res = _repositorio.Consultar<WebPedido>(c => c.OrigemIntegracaoId.Equals(polling.Id))
                                                          .Select(s => s.Handle);

                    if(res.Any())
                    {
                        // For a known order, the only state change happens on this cancellation
                        // status. The cancellation is acknowledged and, if the local order has no
                        // GpeHandle yet (0), it is marked cancelled with Sincronizado -1. Orders
                        // that already have a GpeHandle keep their status.
                        if(polling.Check == (int) anotaAIEnumeraodres.Status.CancelamentoRealizadoComSucessoPeloSolicitanteOuAutorizadoOuCanceladoPelaLoja)
                        {
                            AceitarPedidoCanceladoPeloCliente(polling.Id);

                            var itemPedido = _repositorio.Consultar<WebPedido>(c => c.OrigemIntegracaoId.Equals(polling.Id))
                                                         .FirstOrDefault();
                            if(itemPedido.GpeHandle == 0)
                            {
                                itemPedido.StatusIntegracao = "30-Pedidos Cancelados";
                                itemPedido.Sincronizado = -1;
                                _repositorio.UpdateAutoTransaction(itemPedido, itemPedido.Handle);
                            }
                        }

                        // Every already-known event, cancelled or not, is logged as a duplicate
                        // with its full JSON and is never re-imported.
                        String jsonDuplicidade = JsonConvert.SerializeObject(polling);
                        adLog.Gravar("PedidoEmDuplicidade", "Erro", jsonDuplicidade, integracao.HandleFiliais.Handle.ToString());
                    }
                    else
                    {
                        listaAuxiliar.Add(polling.Pedido);
                    }
                }
            
                // Only new orders reach this step, and their save results are appended to the
                // returned list.
                retornoLista.AddRange(ProcessarListaPedidos(listaAuxiliar));                               
  
                if (pooling.Sucesso)
                    break;
            }   

            return retornoLista;
        }

        public override List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            return base.ImportarPedidoManual(order);
        }

        public override List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            return base.AtualizarStatusPedido(handleWebPedido);
        }        

        /// <summary>
        /// Each status notification resets the repository and calls the matching connector endpoint
        /// with the integration settings. It then logs Sucesso or Erro with the order id to the
        /// branch log and returns the connector's result unchanged.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoFoiAceito(string orderId)
        {
            _repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();
            retorno = AnotaAIConect.AceitaPedido(this.integracao.Url, this.integracao.Chave, this.integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());
            
            if(retorno.Sucesso)
                adLog.Gravar("Pedido Aceito", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Aceito", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());
            
            return retorno;
        }

        /// <summary>
        /// Same pattern as InformarQuePedidoFoiAceito, with the justification passed through to the
        /// connector.
        /// </summary>
        public override RetornoIntegracao CancelarPedido(string orderId, string justificativa)
        {
            _repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();
            retorno = AnotaAIConect.CancelarPedido(this.integracao.Url, this.integracao.Chave, this.integracao.Empresa, orderId, justificativa, integracao.HandleFiliais.Handle.ToString());

            if (retorno.Sucesso)
                adLog.Gravar("Pedido Cancelado", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Cancelado", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao PedidoPronto(string orderId)
        {
            _repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();
            retorno = AnotaAIConect.PedidoPronto(this.integracao.Url, this.integracao.Chave, this.integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());

            if (retorno.Sucesso)
                adLog.Gravar("Pedido Pronto", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Pronto", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        public override RetornoIntegracao PedidoFinalizado(string orderId)
        {
            _repositorio = new EntityManagerBLL();

            var retorno = new RetornoIntegracao();
            retorno = AnotaAIConect.PedidoFinalizado(this.integracao.Url, this.integracao.Chave, this.integracao.Empresa, orderId, integracao.HandleFiliais.Handle.ToString());

            if (retorno.Sucesso)
                adLog.Gravar("Pedido Finalizado", "Sucesso", orderId, integracao.HandleFiliais.Handle.ToString());
            else
                adLog.Gravar("Pedido Finalizado", "Erro", orderId, integracao.HandleFiliais.Handle.ToString());

            return retorno;
        }

        private List<RetornoIntegracao> ProcessarListaPedidos(List<PedidoInfo> listaPedidos)
        {
            ImportacaoWeb importacaoWeb = new ImportacaoWeb(this.integracao);

            List<RetornoIntegracao> retornoLista = new List<RetornoIntegracao>();
            RetornoIntegracao gravarPedido;

            // Newest orders are saved first, in descending CreatedAt.
            foreach (PedidoInfo pedido in listaPedidos.OrderByDescending(o => o.CreatedAt))
            {
                // Phone formatting is stripped before saving; a null Customer throws here and
                // stops the remaining orders.
                pedido.Customer.Phone = pedido.Customer.Phone.RemoverFormatacao();

                gravarPedido = importacaoWeb.GravarPedido(pedido);
                retornoLista.Add(gravarPedido);

                if (!gravarPedido.Sucesso)
                {                    
                    // Save failures are logged under integracao.Handle rather than the branch
                    // handle, so they can land in a different daily file than the other entries.
                    // The failed result stays in the returned list and the next order is still
                    // attempted.
                    adLog.Gravar("GravarPedido", "Erro", gravarPedido.Mensagem, integracao.Handle.ToString());

                    continue;
                }
            }

            return retornoLista;
        }
    }
}
