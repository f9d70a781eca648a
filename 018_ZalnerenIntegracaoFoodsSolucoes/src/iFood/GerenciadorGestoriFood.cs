/*
 * Connects a branch's iFood integration settings to the iFood order API. It polls order events,
 * fetches and saves confirmed or cancelled orders, acknowledges the handled events, and reports
 * order status and price changes back to iFood. Every remote call goes through iFoodConect with a
 * bearer header built from the shared tokenAcesso field; when a reply is Unauthorized, GetToken
 * replaces the token and the call is repeated, with a cap of about fifteen refreshes in every loop
 * except the manual import's. Both import methods pass fetched orders to ProcessarListaPedidos,
 * which saves each one and then calls Integration for it. Most failures come back as
 * RetornoIntegracao entries, but missing settings, a missing order record or an unmapped item
 * throw.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    /// <summary>
    /// Each instance serves one Integracoes record, and its token is reused by every call made on
    /// that instance.
    /// </summary>
    public class GerenciadorGestoriFood : AbstractGerenciador
    {
        /// <summary>
        /// Supplies the URL, handle, credentials, merchant code and branch (HandleFiliais) used by
        /// every request; the constructor rejects null.
        /// </summary>
        private Entity.Integracoes integracao;
        /// <summary>
        /// Starts empty, so the first request in a chain carries a bare "bearer " value; an
        /// Unauthorized reply then makes the loop fetch a real token.
        /// </summary>
        private string tokenAcesso;

        public GerenciadorGestoriFood(Entity.Integracoes integracao)
        {
            this.integracao = integracao;

            // The field is assigned before this check, but the exception stops the instance from
            // being used with a null value.
            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            tokenAcesso = string.Empty;
        }

        /// <summary>
        /// The pedido parameter is not read; the method always works from the event poll.
        /// </summary>
        public override List<RetornoIntegracao> ImportarPedidos(long pedido = 0)
        {
            _repositorio = new EntityManagerBLL();

            List<RetornoIntegracao> listaRetorno = new List<RetornoIntegracao>();

            int contTentativas = 0;

            RetornoIntegracao retornoPedidos;

            // The counter also counts the attempt that succeeds. After fifteen Unauthorized
            // replies, the sixteenth poll reaches the limit and returns the connection error
            // whatever its own result.
            do
            {
                var headersPedidos = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                retornoPedidos = iFoodConect.EventPolling(integracao.Url, headersPedidos, integracao.Handle.ToString());

                if (retornoPedidos.Unauthorized)
                    tokenAcesso = GetToken();
                else
                {
                    // A failure other than Unauthorized ends the import at once, with the poll's
                    // own result as the only entry and nothing acknowledged.
                    if (!retornoPedidos.Sucesso)
                    {
                        listaRetorno.Add(retornoPedidos);
                        return listaRetorno;
                    }
                }

                contTentativas++;

                if (contTentativas > 15)
                {
                    listaRetorno.Add(new RetornoIntegracao()
                    {
                        Sucesso = false,
                        Erro = "Não foi possível se conectar com o iFood."
                    });
                    return listaRetorno;
                }

            } while (retornoPedidos.Unauthorized);

            // Objeto is cast straight to the polling list; a null list returns an empty result and
            // skips acknowledgment.
            var listaPedidiosRetorno = (List<PollingDto>)retornoPedidos.Objeto;

            if (listaPedidiosRetorno == null)
                return listaRetorno;

            List<OrderDto> listaPedidos = new List<OrderDto>();
            List<PollingDto> pollingFalhos = new List<PollingDto>();

            // Only CONFIRMED and CANCELLED events are fetched. CANCELLED skips the duplicate
            // check, so a cancellation for an order already stored is still fetched and passed on
            // to be saved.
            foreach (var polling in listaPedidiosRetorno.Where(w => w.Code.Equals("CONFIRMED") || w.Code.Equals("CANCELLED")))
            {
                if (polling.Code == "CONFIRMED")
                {

                    // A CONFIRMED event whose CorrelationId already matches a stored WebPedido.IfoodId is
                    // logged and skipped, so the same order is never imported twice.
                    bool handlePedido =
                        (from s in _repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(polling.CorrelationId))
                         select s.Handle).Any();

                    if (handlePedido)
                    {
                        string teste = JsonConvert.SerializeObject(polling);
                        iFoodLog.Gravar("PedidoEmDuplicidade", "Erro", teste, integracao.HandleFiliais.Handle.ToString());
                        continue;
                    }

                }

                // Each event gets its own budget of attempts.
                contTentativas = 0;

                RetornoIntegracao retornoPedido;

                do
                {
                    var headersPedido = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    retornoPedido = iFoodConect.Order(integracao.Url, headersPedido, polling, integracao.Handle.ToString());

                    if (retornoPedido.Unauthorized)
                        tokenAcesso = GetToken();
                    else
                    {
                        // A fetch failure other than Unauthorized ends the loop and marks the
                        // event as failed, so the event is not acknowledged.
                        if (retornoPedido.Sucesso)
                            listaPedidos.Add((OrderDto)retornoPedido.Objeto);
                        else
                            pollingFalhos.Add(polling);
                    }

                    contTentativas++;

                    // Returning here drops every order already fetched in this run: none is saved
                    // and no event is acknowledged.
                    if (contTentativas > 15)
                    {
                        listaRetorno.Add(new RetornoIntegracao()
                        {
                            Sucesso = false,
                            Erro = "Não foi possível se conectar com o iFood."
                        });
                        return listaRetorno;
                    }
                } while (retornoPedido.Unauthorized);
            }

            var retornoProcessamento = ProcessarListaPedidos(listaPedidos);
            listaRetorno.AddRange(retornoProcessamento);

            // ProcessarListaPedidos sets Objeto to the order's Polling only when GravarPedido
            // succeeds, so this finds fetched orders whose save failed. A failed Integration call
            // adds a separate unsuccessful entry and does not stop the event from being
            // acknowledged.
            pollingFalhos.AddRange(listaPedidos.Where(p => !retornoProcessamento.Any(r => r.Sucesso && r.Objeto == p.Polling)).Select(p => p.Polling));

            // Every polled event is acknowledged except those whose fetch or save failed,
            // including duplicates and codes that were not fetched, so none of them come back in
            // the next poll. This loop stops after 16 attempts.
            var pollingProcessadoTemp = listaPedidiosRetorno.Where(p => !pollingFalhos.Contains(p)).ToList();

            if ((pollingProcessadoTemp.Any()))
            {
                RetornoIntegracao modelRetorno;

                contTentativas = 0;

                do
                {
                    var headersStatus = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    // All remaining events are acknowledged in one request.
                    modelRetorno = iFoodConect.Acknowledgment(integracao.Url, headersStatus, pollingProcessadoTemp, integracao.Handle.ToString());

                    if (modelRetorno.Unauthorized)
                        tokenAcesso = GetToken();
                    else
                    {
                        // A failure other than Unauthorized is recorded and ends the loop, because
                        // the while condition is false.
                        if (!modelRetorno.Sucesso)
                            listaRetorno.Add(modelRetorno);
                    }

                    contTentativas++;

                    // The limit applies only while replies stay Unauthorized, so a successful or
                    // failed acknowledgment is never turned into a connection error.
                    if (modelRetorno.Unauthorized && contTentativas > 15)
                    {
                        listaRetorno.Add(new RetornoIntegracao()
                        {
                            Sucesso = false,
                            Erro = "Não foi possível se conectar com o iFood."
                        });
                        return listaRetorno;
                    }
                } while (modelRetorno.Unauthorized);
            }

            return listaRetorno;
        }

        /// <summary>
        /// Imports one order by its iFood id. It builds a single event with code PLACED and an
        /// empty Id, so the null check and the PLACED filter below always pass, and nothing is
        /// acknowledged afterwards.
        /// </summary>
        public override List<RetornoIntegracao> ImportarPedidoManual(string order)
        {
            List<RetornoIntegracao> listaRetorno = new List<RetornoIntegracao>();
            List<PollingDto> listaPedidosRetorno = new List<PollingDto>()
            {
                new PollingDto()
                {
                    Code = "PLACED",
                    CorrelationId = order,
                    Id = ""
                }
            };

            if (listaPedidosRetorno == null)
                return listaRetorno;

            List<OrderDto> listaPedidos = new List<OrderDto>();

            foreach (var polling in listaPedidosRetorno.Where(w => w.Code.Equals("PLACED")))
            {
                // A stored order with the same IfoodId is skipped with no log and no result entry,
                // so the returned list can be empty.
                bool handlePedido =
                    (from s in _repositorio.Consultar<WebPedido>(c => c.IfoodId.Equals(polling.CorrelationId))
                     select s.Handle).Any();

                if (handlePedido)
                {
                    string teste = JsonConvert.SerializeObject(polling);
                    continue;
                }


                RetornoIntegracao retornoPedido;
                // This loop has no attempt counter and repeats for as long as replies are
                // Unauthorized. A fetch failure adds no entry and only leaves the order out of
                // processing.
                do
                {
                    var headersPedido = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                    };

                    retornoPedido = iFoodConect.Order(integracao.Url, headersPedido, polling, integracao.Handle.ToString());

                    if (retornoPedido.Unauthorized)
                        tokenAcesso = GetToken();
                    else
                    {
                        if (retornoPedido.Sucesso)
                            listaPedidos.Add((OrderDto)retornoPedido.Objeto);
                    }
                } while (retornoPedido.Unauthorized);
            }

            listaRetorno.AddRange(ProcessarListaPedidos(listaPedidos));

            return listaRetorno;
        }

        /// <summary>
        /// Despite the parameter name, the order is looked up by IfoodId, and First throws
        /// InvalidOperationException when no WebPedido matches. The order is then confirmed through
        /// Confirmation.
        /// </summary>
        public override List<RetornoIntegracao> AtualizarStatusPedido(string handleWebPedido)
        {
            List<RetornoIntegracao> listaRetorno = new List<RetornoIntegracao>();
            _repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var pedido = _repositorio.Consultar<WebPedido>(c => c.IfoodId == handleWebPedido).ToList().First();

            RetornoIntegracao retornoIntegracao;
            int contTentativas = 0;
            do
            {
                var headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                retornoIntegracao = iFoodConect.Confirmation(integracao.Url, headers, pedido.IfoodId, integracao.Handle.ToString());

                // The pre-increment allows fifteen token refreshes. The sixteenth Unauthorized
                // reply falls to the else branch, where an unsuccessful reply is recorded and
                // break leaves the loop.
                if (retornoIntegracao.Unauthorized && ++contTentativas <= 15)
                    tokenAcesso = GetToken();
                else
                {
                    if (!retornoIntegracao.Sucesso)
                    {
                        listaRetorno.Add(retornoIntegracao);
                        break;
                    }
                }
            } while (retornoIntegracao.Unauthorized);

            // An empty list means the confirmation went through.
            return listaRetorno;
        }

        /// <summary>
        /// Looks up the order by GpeHandle; First throws if none exists. It then sends Dispatch
        /// with the order's IfoodId.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoSaiuParaEntrega(long handlePedido)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var pedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao status;
            int contTentativas = 0;
            do
            {
                var headersDispatch = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                status = iFoodConect.Dispatch(integracao.Url, headersDispatch, pedido.IfoodId, integracao.Handle.ToString());

                // Same retry rule as the confirmation: up to fifteen refreshes, after which an
                // unsuccessful reply is returned as it is.
                if (status.Unauthorized && ++contTentativas <= 15)
                    tokenAcesso = GetToken();
                else
                {
                    if (!status.Sucesso)
                        return status;
                }
            } while (status.Unauthorized);

            // A fresh result is returned on success, so nothing from the remote reply reaches the
            // caller.
            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Same flow as the dispatch report, but it calls Delivery for the order found by
        /// GpeHandle.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoFoiEntregue(long handlePedido)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var pedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao status;
            int contTentativas = 0;
            do
            {
                var headersDelivery = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                status = iFoodConect.Delivery(integracao.Url, headersDelivery, pedido.IfoodId, integracao.Handle.ToString());

                if (status.Unauthorized && ++contTentativas <= 15)
                    tokenAcesso = GetToken();
                else
                {
                    if (!status.Sucesso)
                        return status;
                }
            } while (status.Unauthorized);

            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>
        /// Same flow again, but it calls Deliver for the order found by GpeHandle.
        /// </summary>
        public override RetornoIntegracao InformarQuePedidoEstaProntoParaRetirada(long handlePedido)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var pedido = _repositorio.Consultar<WebPedido>(c => c.GpeHandle == handlePedido).ToList().First();

            RetornoIntegracao status;
            int contTentativas = 0;
            do
            {
                var headersDelivery = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                status = iFoodConect.Deliver(integracao.Url, headersDelivery, pedido.IfoodId, integracao.Handle.ToString());

                if (status.Unauthorized && ++contTentativas <= 15)
                    tokenAcesso = GetToken();
                else
                {
                    if (!status.Sucesso)
                        return status;
                }
            } while (status.Unauthorized);

            retorno.Sucesso = true;

            return retorno;
        }

        /// <summary>
        /// Looks up the item mapping by this integration's handle and a CodigoFornecedor equal to
        /// externalCode, and throws when there is none. It then sends the new price, and a price of
        /// zero is sent as given.
        /// </summary>
        public override RetornoIntegracao InformarAleracaoPreco(string externalCode, decimal price = 0)
        {
            var retorno = new RetornoIntegracao();
            _repositorio = new EntityManagerBLL();

            if (integracao == null)
                throw new Exception("Não foi encontrado parâmentros de integração.");

            var item = _repositorio.Consultar<IntegracoesItens>(c => c.HandleIntegracao.Handle == integracao.Handle && c.CodigoFornecedor.Equals(externalCode)).ToList().FirstOrDefault();

            if (item == null)
                throw new Exception("Não foi encontrado mapeamento de item para atualização de preço.");

            RetornoIntegracao status;
            int contTentativas = 0;
            do
            {
                var headersDelivery = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                };

                // The branch offset loses its colon, for example "-03:00" becomes "-0300", and is
                // appended right after the milliseconds of the start time.
                string fusoHorario = integracao.HandleFiliais.FusoHorario.Replace(":", "");

                var priceDto = new PriceDto()
                {
                    MerchantIds = new List<string>() { integracao.Codigo.ToString() },
                    ExternalCode = externalCode,
                    Price = price,
                    StartDate = $"{DateTime.Now.AddMinutes(3):yyyy-MM-ddTHH:mm:ss.fff}{fusoHorario}"
                };

                status = iFoodConect.Price(integracao.Url, headersDelivery, priceDto, integracao.Handle.ToString());

                if (status.Unauthorized && ++contTentativas <= 15)
                    tokenAcesso = GetToken();
                else
                {
                    if (!status.Sucesso)
                        return status;
                }
            } while (status.Unauthorized);

            // The mapping records the sent price and time only after iFood accepts the change, and
            // it is saved in its own transaction.
            item.DataIntegracao = DateTime.Now;
            item.PrecoIntegracao = price;

            _repositorio.SaveAutoTransaction(item);

            retorno.Sucesso = true;

            return retorno;
        }

        #region [Processa Pedido]

        /// <summary>
        /// Saves the orders in ascending Id order. The result holds one entry per order and an
        /// extra entry for each failed Integration call, so it can be longer than the input.
        /// </summary>
        private List<RetornoIntegracao> ProcessarListaPedidos(List<OrderDto> listaPedidos)
        {
            ImportacaoWebGestorIFood importarPedido = new ImportacaoWebGestorIFood(integracao);

            List<RetornoIntegracao> listaRetorno = new List<RetornoIntegracao>();

            foreach (var item in listaPedidos.OrderBy(o => o.Id))
            {
                // Customer and Phone are dereferenced directly, so an order without either throws
                // and stops the whole batch.
                item.Customer.Phone = item.Customer.Phone.RemoverFormatacao();
                item.Customer.Phone = item.Customer.Phone.RemoverFormatacao();

                var status = importarPedido.GravarPedido(item);

                // Replacing Objeto with the order's polling event is what lets ImportarPedidos
                // tell saved orders from failed ones.
                if (status.Sucesso)
                    status.Objeto = item.Polling;

                listaRetorno.Add(status);

                if (!status.Sucesso)
                {
                    // The log is keyed by the integration handle, while the duplicate log in
                    // ImportarPedidos uses the branch handle.
                    iFoodLog.Gravar("GravarPedido", "Erro", status.Mensagem, integracao.Handle.ToString());
                }
                else 
                {
                    // A cancellation is only saved; Integration is not called for it.
                    if (item.Polling.Code == "CANCELLED")
                        continue;

                    RetornoIntegracao modelRetorno;
                    int contTentativas = 0;

                    // Repeats on Unauthorized, refreshing the token up to 15 times.
                    do
                    {
                        var headers = new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("Authorization", string.Format("bearer {0}", tokenAcesso))
                        };

                        modelRetorno = iFoodConect.Integration(integracao.Url, headers, item.Polling, integracao.Handle.ToString());

                        if (modelRetorno.Unauthorized && ++contTentativas <= 15)
                            tokenAcesso = GetToken();
                        else
                        {
                            if (!modelRetorno.Sucesso)
                            {
                                listaRetorno.Add(modelRetorno);
                                break;
                            }
                        }
                    } while (modelRetorno.Unauthorized);
                }           
            }

            return listaRetorno;
        }

        #endregion

        #region [Verifica se pedido existe atualizando no repositorio]
        /// <summary>
        /// Tells whether a WebPedido with a positive Handle has HandleWeb equal to the given code.
        /// Convert.ToInt32 throws FormatException for non-numeric text and OverflowException
        /// outside the int range.
        /// </summary>
        private bool VerificaExistePedido(string codigoPedido)
        {
            
            int handlePedido = Convert.ToInt32(codigoPedido);

            var pedidoVerificado =
                _repositorio.Consultar<WebPedido>(c => c.Handle > 0 && c.HandleWeb == handlePedido);

            var listaRetorno = (from s in pedidoVerificado
                                select new { s.Handle }).ToList();

            bool prPedidoExiste = (listaRetorno.Any());

            return prPedidoExiste;
        }
        #endregion

        #region [ gerar token ]

        /// <summary>
        /// Requests a token with the password grant, sending the client credentials and the
        /// restaurant's user name and password as header pairs.
        /// </summary>
        private string GetToken()
        {
            var headersToken = new List<KeyValuePair<string,string>>
                {
                    new KeyValuePair<string, string>("client_id", "YOUR_CLIENT_ID"),
                    new KeyValuePair<string, string>("client_secret", "YOUR_CLIENT_SECRET"),
                    new KeyValuePair<string, string>("username", integracao.UserNameRestaurante),
                    new KeyValuePair<string, string>("password", integracao.PasswordRestaurante),
                    new KeyValuePair<string, string>("grant_type", "password")
                };

            var retorno = iFoodConect.Token(integracao.Url, headersToken, integracao.Handle.ToString());

            if (retorno.Sucesso)
                return retorno.Token;

            // On failure the empty string becomes the new token, so the next request is
            // Unauthorized again and uses up another attempt in the caller's loop.
            return string.Empty;
        }

        #endregion
    }
}
