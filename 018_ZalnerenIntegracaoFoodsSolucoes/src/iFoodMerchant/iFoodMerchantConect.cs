/*
 * Wraps the iFood merchant HTTP API in blocking static calls. Each call builds its own HttpClient,
 * sends one request and maps the HTTP status to a RetornoIntegracao carrying Sucesso, Erro,
 * Mensagem, Objeto and, on 401 in the Integracoes-based calls, Unauthorized. The order, merchant
 * and polling calls take an Integracoes holding Url and AccessToken and send a bearer header.
 * Token, RefreshToken and UserCode take an AplicacaoIfood, post form fields to its UrlApi and send
 * no Authorization header. EventPolling returns the List<RetornoPolling> that Acknowledgment takes
 * whole and whose items Order takes one at a time. Each outcome is written through
 * iFoodMerchantLog.Gravar, and exceptions raised inside the try blocks come back as failed results
 * instead of being thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.iFoodMerchant;
using Zalneren.Entity.Foods.Infra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    /// <summary>
    /// The class has no fields, so calls share no state. Each method creates its client, headers
    /// and content, uses them for one request and disposes the client in its own finally block. Any
    /// header added in one method therefore never shows up on a request made by another method.
    /// </summary>
    public static class iFoodMerchantConect
    {
        #region Pedidos

        public static RetornoIntegracao AcceptCancellation(Integracoes integracao, string orderId)
        {
            // This read happens before the try. If integracao or its HandleFiliais is null, the
            // NullReferenceException goes to the caller instead of becoming a failed
            // RetornoIntegracao. The text is passed as the last argument of every Gravar call in
            // this method.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            // The client is created outside the try so that the finally block can always dispose
            // it, whichever branch or catch ends the call.
            HttpClient httpClient = new HttpClient();

            // The path starts with "/", so HttpClient resolves it from the root of BaseAddress's
            // host. Any path segment inside integracao.Url is not part of the request address.
            var uri = string.Format("/order/v1.0/orders/{0}/acceptCancellation", orderId);

            // Built by plain string concatenation and used only as the first argument to Gravar.
            // It is assigned before the try, so every catch below can log the intended address
            // even when building BaseAddress fails.
            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // new Uri throws for a null, relative or malformed Url. Because this line sits
                // inside the try, the general catch turns that into a failed result with the
                // exception text in Erro.
                httpClient.BaseAddress = new Uri(integracao.Url);
                // Added to DefaultRequestHeaders, so it applies to every request sent by this one
                // short-lived client, which here means the single POST below.
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                // The token is written after a lowercase "bearer " prefix. With AccessToken "abc"
                // the header is "Authorization: bearer abc". A null AccessToken formats as empty
                // and leaves "bearer " with nothing after it.
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // .Result blocks the calling thread until the whole response is in. The empty
                // StringContent still sends a Content-Type of application/json with a zero-length
                // body.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;
                // Every case writes one log entry and returns, so nothing after the switch runs.
                // The Erro strings returned here are the texts callers receive for each status.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // The only failure branch that sets Unauthorized = true, which lets a caller
                    // tell a 401 apart from other failures without comparing Erro text. Objeto
                    // keeps its default here.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    // A 400 reports a fixed message. The response body, which may explain the
                    // rejection, is not read in this method.
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Any code not listed above, such as 409 or 422, lands here and gets the same
                    // Erro text as a 500.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // MessageException.Tratar is called twice on the same exception, once for the log
                // and once for Erro, so both get the text it produces.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                // Handles a cancelled request with a fixed text. No exception detail goes to the
                // log or into the result.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Catches everything the earlier clauses did not. That includes a failure inside a
                // Gravar call in the switch, which then leads to a second Gravar call here.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Runs after every return above, so the client is disposed on success, on any
                // mapped status and after any caught exception.
                httpClient.Dispose();
                // Clears only this method's local reference; the object was already released by
                // Dispose.
                httpClient = null;
            }
        }

        /// <summary>
        /// Acknowledges a batch of polled events in one POST whose JSON body lists their ids, and
        /// maps the status codes the same way as the single-order calls. All events in the list
        /// share one outcome: a single RetornoIntegracao covers the whole batch.
        /// </summary>
        public static RetornoIntegracao Acknowledgment(Integracoes integracao, List<RetornoPolling> polling)
        {
            // Read before the try, like the other methods. A null integracao or HandleFiliais is
            // therefore thrown to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            HttpClient httpClient = new HttpClient();

            var uri = string.Format("{0}/order/v1.0/events/acknowledgment", integracao.Url);

            // Starts as a copy of the full address; the list of ids is appended to it further
            // down, for the log only.
            var linkIntegracao = string.Format("{0}", uri);

            try
            {
                // Still validates integracao.Url inside the try. A malformed value fails here and
                // reaches the general catch before any ids are read.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Projects each event to an anonymous object with one property, id. With Ids "a"
                // and "b" the body becomes [{"id":"a"},{"id":"b"}]. An empty list posts "[]", and
                // a null list throws ArgumentNullException, which the general catch handles.
                var reconhecidoEventos = polling.Select(s => new { id = s.Id }).ToList();

                // adiciona os parametros
                linkIntegracao += string.Format("[{0}]", polling.Select(s => s.Id).ToList().TransformarLista(','));

                // Newtonsoft keeps the anonymous property name exactly as written, so the JSON key
                // is the lowercase "id". Duplicate Ids in the list are sent as duplicate entries.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent(JsonConvert.SerializeObject(reconhecidoEventos), Encoding.UTF8, "application/json")).Result;
                
                // Uses the same status mapping as the single-order POST calls. The log for each
                // branch carries the id-suffixed linkIntegracao built above.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // Sets Unauthorized = true so a caller can detect a 401 on the acknowledgment
                    // separately from the generic failures below.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Statuses not listed fall through to the same text used for a 500.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // The log entry for a transport failure still includes the list of ids in its
                // address string, because linkIntegracao was extended before the POST.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client whichever path left the try.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts an empty JSON body to the order's startPreparation path. Unlike the other order
        /// calls, every Gravar here receives integracao.AplicacaoIfood.NomeApp as its last argument
        /// instead of the HandleFiliais value.
        /// </summary>
        public static RetornoIntegracao startPreparation(Integracoes integracao, string orderId)
        {
            // Read before the try. A null integracao or AplicacaoIfood throws to the caller rather
            // than becoming a failed result.
            var AppName = integracao.AplicacaoIfood.NomeApp;

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // The relative path resolves against the host root of BaseAddress. For orderId "7"
            // this is /order/v1.0/orders/7/startPreparation.
            var uri = string.Format("/order/v1.0/orders/{0}/startPreparation", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A bad Url fails here inside the try and is reported through the general catch,
                // logged under the application name.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks for the response. The body is zero bytes but labelled application/json.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;

                // Each case logs once and returns; only the status code is inspected, never the
                // body.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", AppName);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // Sets Unauthorized = true only for 401, which keeps token problems
                    // distinguishable from the other failures.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Any status not matched above is reported with the same Erro text as a 500.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // The exception text from MessageException.Tratar goes both to the log and into
                // Erro.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Also catches failures that happen inside the switch, such as a throwing Gravar
                // call.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposal happens on every exit path of the try, including each return inside the
                // switch.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts an empty JSON body to the order's confirm path, which is the one segment that
        /// differs from AcceptCancellation and DenyCancellation. The status mapping and result
        /// shapes are identical to theirs.
        /// </summary>
        public static RetornoIntegracao Confirmation(Integracoes integracao, string orderId)
        {
            // Read outside the try, so a missing HandleFiliais surfaces as an exception to the
            // caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // With orderId "42" the path is /order/v1.0/orders/42/confirm. Because it starts with
            // "/", it replaces any path inside integracao.Url when resolved.
            var uri = string.Format("/order/v1.0/orders/{0}/confirm", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // BaseAddress must be an absolute URI for the relative path above to resolve. A
                // relative Url makes the Uri constructor throw, and the general catch handles it.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // The call blocks until the response arrives. No response content is read in this
                // method.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;

                // The status code alone decides the result, and each branch records one log entry
                // before returning.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // The one branch that sets Unauthorized = true.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Unlisted statuses share the 500 wording.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // The message is built twice from the same exception, once for the log and once
                // for the result.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client created before the try.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts an empty JSON body to the order's denyCancellation path. It has the same shape as
        /// AcceptCancellation, so a change to one usually has to be made in the other.
        /// </summary>
        public static RetornoIntegracao DenyCancellation(Integracoes integracao, string orderId)
        {
            // This runs before the try; a null HandleFiliais is not turned into a failed result.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // orderId is placed in the path without escaping. An id containing "/" or "?" changes
            // the path the request resolves to.
            var uri = string.Format("/order/v1.0/orders/{0}/denyCancellation", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A failure while building BaseAddress is caught below and logged with the
                // linkIntegracao already formatted above.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Zero-length JSON body; the call blocks on .Result until the response is
                // complete.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;

                // Same mapping as the other empty-body order POSTs: one log entry and one return
                // per status.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // Only a 401 sets Unauthorized.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Covers every status not listed, with the 500 message.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Transport errors get their text from MessageException.Tratar in both the log and
                // Erro.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Runs on every exit from the try.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts an empty JSON body to the order's dispatch path and maps the status codes like the
        /// other order actions. ReadyToPickup follows the same pattern with a different last path
        /// segment.
        /// </summary>
        public static RetornoIntegracao Dispatch(Integracoes integracao, string orderId)
        {
            // Evaluated outside the try, so a null integracao throws straight to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // For orderId "42" this becomes /order/v1.0/orders/42/dispatch, resolved from the host
            // root of BaseAddress.
            var uri = string.Format("/order/v1.0/orders/{0}/dispatch", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A malformed Url fails here and ends in the general catch with a failed result.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks for the response, and only its status is used.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;

                // One log entry and one return per case; the Erro text chosen here is what callers
                // see.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // The only branch that sets Unauthorized = true.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Any other status gets the same text as a 500.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Records the transport error and returns it in Erro, without setting
                // Unauthorized.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // The client is disposed after any of the returns above.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Fetches one order with GET, using the OrderId from a polled event. On 200 it returns the
        /// deserialized RetornoOrder in Objeto, with the originating RetornoPolling attached so the
        /// caller gets the event and the order together.
        /// </summary>
        public static RetornoIntegracao Order(Integracoes integracao, RetornoPolling polling)
        {
            // Outside the try; a null HandleFiliais throws to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            HttpClient httpClient = new HttpClient();

            // Also outside the try: a null polling throws NullReferenceException to the caller
            // before any request is made. With OrderId "42" the path is /order/v1.0/orders/42.
            var uri = string.Format("/order/v1.0/orders/{0}", polling.OrderId);

            var linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // The Url is checked here, inside the try, so a malformed one becomes a failed
                // result.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // GET with no body; blocks until the response content has been buffered.
                HttpResponseMessage response = httpClient.GetAsync(uri).Result;
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // The default HttpClient completion mode buffers the content, so the
                        // second ReadAsStringAsync below returns the same text again.
                        string retorno = response.Content.ReadAsStringAsync().Result;
                        // The body must be JSON compatible with RetornoOrder. Malformed JSON
                        // throws here and the general catch handles it. A body of literal null
                        // leaves retorno_order null, and the Polling assignment then throws into
                        // the same catch.
                        RetornoOrder retorno_order = JsonConvert.DeserializeObject<RetornoOrder>(retorno);
                        // The success log entry stores the full order JSON, read from the buffered
                        // content a second time.
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", response.Content.ReadAsStringAsync().Result, Handle);
                        // Attaching the event lets later code see which event produced this order
                        // without matching ids again.
                        retorno_order.Polling = polling;
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = retorno_order };
                    // A 404 returns the same Sucesso flag as a 200, but with Objeto null, so any
                    // caller reading Objeto has to handle null.
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "System.Net.HttpStatusCode.NotFound", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // Sets Unauthorized = true. The response body is not read here, unlike the
                    // merchant and polling GETs.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Statuses not listed share the 500 wording.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // The log for a transport failure uses the order address formatted before the try.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Catches deserialization failures from the 200 branch as well as any other
                // unexpected exception.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client on every exit path.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        #endregion

        #region Merchants

        /// <summary>
        /// Lists the merchants available to the current token with GET. On 200 the result holds a
        /// List&lt;RetornoMerchants&gt; in Objeto; on 204 or 404 it holds null in Objeto.
        /// </summary>
        public static RetornoIntegracao Merchants(Integracoes integracao)
        {
            // Read before the try; a null integracao or HandleFiliais throws to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            HttpClient httpClient = new HttpClient();

            // Fixed path with no parameters, resolved from the host root of BaseAddress.
            var uri = "/merchant/v1.0/merchants";

            var linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A malformed Url is caught below as a general exception.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks until the buffered response is available.
                HttpResponseMessage response = httpClient.GetAsync(uri).Result;
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Reads the buffered body. The same text is read again for the log two
                        // lines down.
                        string appNameReturn = response.Content.ReadAsStringAsync().Result;
                        // Expects a JSON array. A JSON object or malformed text makes
                        // DeserializeObject throw, which the general catch turns into a failed
                        // result.
                        List<RetornoMerchants> retornoAppName = JsonConvert.DeserializeObject<List<RetornoMerchants>>(appNameReturn);
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", response.Content.ReadAsStringAsync().Result, Handle);
                        // The deserialized list is returned as object; callers have to cast Objeto
                        // back to List<RetornoMerchants>.
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = retornoAppName };
                    // A 204 counts as success with Objeto null, so an empty answer and a parsed
                    // list are told apart by checking Objeto for null.
                    case HttpStatusCode.NoContent:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem Cnteudo.", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "System.Net.HttpStatusCode.NotFound", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // On 401 these methods read the error body into RetornoMessage, only to
                        // log its Message. An empty body or one that is not a JSON object logs the
                        // fixed text instead, so the result still sets Unauthorized.
                        var apiErro = response.Content.ReadAsStringAsync().Result;
                        // Starts as null so that the null-coalescing fallback below applies when
                        // the body cannot be parsed.
                        RetornoMessage returnMessage = null;
                        try { returnMessage = JsonConvert.DeserializeObject<RetornoMessage>(apiErro); } catch (JsonException) { }
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", returnMessage?.Message ?? "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    // For 400 the body is not read; only the 401 branch inspects the error
                    // content.
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Statuses not listed get the 500 text.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Network-level failures are logged and returned in Erro without setting
                // Unauthorized.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Also catches a failed deserialization of the 200 body.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client whichever branch returned.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Reads the status of the merchant identified by integracao.IdExterno with GET. On 200 it
        /// returns a List&lt;RetornoStatus&gt; in Objeto. The 401 handling reads the body the same
        /// way as Merchants.
        /// </summary>
        public static RetornoIntegracao Status(Integracoes integracao)
        {
            // Evaluated before the try, so a null HandleFiliais throws to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            HttpClient httpClient = new HttpClient();

            // IdExterno is formatted into the path unescaped. With IdExterno "m1" the path is
            // /merchant/v1.0/merchants/m1/status, and a null IdExterno gives
            // /merchant/v1.0/merchants//status.
            var uri =  string.Format("/merchant/v1.0/merchants/{0}/status", integracao.IdExterno); 

            var linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A bad Url is reported through the general catch.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks until the buffered response arrives.
                HttpResponseMessage response = httpClient.GetAsync(uri).Result;
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // The buffered body can be read twice; the second read below feeds the
                        // log.
                        string appNameReturn = response.Content.ReadAsStringAsync().Result;
                        // The body is parsed as a list of RetornoStatus. A single JSON object
                        // instead of an array makes this throw into the general catch.
                        List<RetornoStatus> retornoAppName = JsonConvert.DeserializeObject<List<RetornoStatus>>(appNameReturn);
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", response.Content.ReadAsStringAsync().Result, Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = retornoAppName };
                    // A 204 yields Sucesso true with Objeto null.
                    case HttpStatusCode.NoContent:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem Cnteudo.", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "System.Net.HttpStatusCode.NotFound", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // Reads the 401 body for the log message only; the returned Erro stays the
                        // fixed text.
                        var apiErro = response.Content.ReadAsStringAsync().Result;
                        RetornoMessage returnMessage = null;
                        // Only JsonException is swallowed, so a body that is not a JSON object
                        // leaves returnMessage null and the fallback text is logged.
                        try { returnMessage = JsonConvert.DeserializeObject<RetornoMessage>(apiErro); } catch (JsonException) { }
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", returnMessage?.Message ?? "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Any other status falls back to the 500 message.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Transport errors are logged and returned without the Unauthorized flag.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client on every exit path.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        #endregion

        #region Polling

        /// <summary>
        /// será necessário realizar o reconhecimento dos eventos
        /// </summary>
        public static RetornoIntegracao EventPolling(Integracoes integracao)
        {
            // Polls for pending order events with GET and returns them as List<RetornoPolling> in
            // Objeto on 200, or null in Objeto on 204 and 404. Reading the events does not
            // acknowledge them; that takes a separate call to Acknowledgment with the same list.
            // Like the other methods, this read happens before the try, so a null HandleFiliais
            // throws to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            HttpClient httpClient = new HttpClient();

            // The colon is a literal part of the path segment. It starts with "/" and so resolves
            // from the host root.
            var uri = "/order/v1.0/events:polling";

            var linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // Inside the try, so a malformed Url becomes a failed result.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks until the buffered polling response is available.
                HttpResponseMessage response = httpClient.GetAsync(uri).Result;
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // The body is buffered, so reading it again for the log returns the same
                        // text.
                        string retorno = response.Content.ReadAsStringAsync().Result;
                        // Parses the events as a JSON array. The resulting list is what
                        // Acknowledgment posts back by id and what Order takes one item at a time.
                        List<RetornoPolling> retornoEvent = JsonConvert.DeserializeObject<List<RetornoPolling>>(retorno);
                        // The log entry stores the whole polling body, including every event
                        // returned.
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", response.Content.ReadAsStringAsync().Result, Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = retornoEvent };
                    // A 204 means no events: Sucesso is true but Objeto is null, so callers have
                    // to check for null before iterating.
                    case HttpStatusCode.NoContent:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem Cnteudo.", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "System.Net.HttpStatusCode.NotFound", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // As in Merchants and Status, the 401 body is read only to pick the log
                        // text.
                        var apiErro = response.Content.ReadAsStringAsync().Result;
                        RetornoMessage returnMessage = null;
                        // A body that is not a JSON object leaves returnMessage null, and the
                        // fixed text is logged instead.
                        try { returnMessage = JsonConvert.DeserializeObject<RetornoMessage>(apiErro); } catch (JsonException) { }
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", returnMessage?.Message ?? "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Unlisted statuses share the 500 text.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Network failures are logged with the polling address.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Also catches a failed parse of the event list.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client whichever way the try ended.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        #endregion

        #region VALIDAR FINALIZAR

        /// <summary>
        /// Posts an empty JSON body to the order's readyToPickup path. The status mapping, result
        /// shapes and logging are the same as in Dispatch.
        /// </summary>
        public static RetornoIntegracao ReadyToPickup(Integracoes integracao, string orderId)
        {
            // Outside the try; a null integracao throws directly to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // With orderId "42" the path is /order/v1.0/orders/42/readyToPickup, resolved from the
            // host root.
            var uri = string.Format("/order/v1.0/orders/{0}/readyToPickup", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A malformed Url is caught and reported through the general catch.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                // Bearer header built from AccessToken, in the same format as the other order
                // calls.
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // Blocks for the response; the body sent is zero-length JSON.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent("", Encoding.UTF8, "application/json")).Result;

                // Each case logs once and returns, using only the status code.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // The only branch that sets Unauthorized = true.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Unlisted statuses share the 500 text.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Logs the transport failure and returns its text in Erro.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client on every exit.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        #endregion

        #region Conta iFood Merchant

        /// <summary>
        /// Exchanges a refresh token for a new RetornoToken by posting form fields to the token
        /// endpoint under aplicacaoIfood.UrlApi. No Authorization header is sent; the client
        /// credentials travel in the form body. A 200 returns the token in Objeto without writing a
        /// log entry.
        /// </summary>
        public static RetornoIntegracao RefreshToken(AplicacaoIfood aplicacaoIfood, string refreshToken)
        {
            // Read before the try, so a null aplicacaoIfood throws to the caller.
            var AppName = aplicacaoIfood.NomeApp;
           
            // Created outside the try so that the finally block can dispose it.
            HttpClient httpClient = new HttpClient();

            // Shared with Token; the two differ only in grantType and the fields that go with it.
            var uri = "/authentication/v1.0/oauth/token";
            
            
            try
            {
                // This base comes from the application record, not from an Integracoes Url, so
                // these auth calls can target a different host than the order calls.
                httpClient.BaseAddress = new Uri(aplicacaoIfood.UrlApi);

                // An explicit request message is used here instead of PostAsync; its relative uri
                // resolves against BaseAddress when sent.
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri);

                // The field names are camelCase as written. With refreshToken "r1" the encoded
                // body begins grantType=refresh_token&clientId= followed by the client id, then
                // clientSecret and refreshToken=r1.
                var postData = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grantType", "refresh_token"),
                    new KeyValuePair<string, string>("clientId", aplicacaoIfood.ClientId),
                    new KeyValuePair<string, string>("clientSecret", aplicacaoIfood.ClientSecret),
                    new KeyValuePair<string, string>("refreshToken", refreshToken)
                };

                // FormUrlEncodedContent percent-encodes each key and value and sets Content-Type
                // to application/x-www-form-urlencoded.
                request.Content = new FormUrlEncodedContent(postData);
                
                // Blocks until the buffered response is available.
                HttpResponseMessage response = httpClient.SendAsync(request).Result;
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Parses the 200 body as RetornoToken. Malformed JSON throws into the
                        // general catch.
                        RetornoToken retorno = JsonConvert.DeserializeObject<RetornoToken>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao() { Sucesso = true, Objeto = retorno };
                    // These six statuses share one handler: the body is read as RetornoUserCode
                    // and returned in Objeto so that callers can inspect whatever fields it maps.
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.ServiceUnavailable:
                        // A non-JSON error body makes this deserialization throw. The failure then
                        // arrives in Erro through the general catch instead of in Mensagem and
                        // Objeto.
                        RetornoUserCode status_App = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        // The second argument to Gravar is an empty string here, unlike the
                        // "Sucesso" and "Erro" values used in the order calls.
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        // The failure text goes in Mensagem, not Erro. A caller checking only Erro
                        // sees nothing for an HTTP-level failure of this call.
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_App };
                    // Every status not in the group above is handled identically to it.
                    default:
                        RetornoUserCode status_app = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_app };
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                // A transport failure fills Erro; Mensagem and Objeto stay at their defaults.
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", MessageException.Tratar(httpRequestException), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                // A cancelled request returns the fixed text in Erro.
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", "Requisição Cancelada.", AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Catches parse errors from either deserialization above as well as any other
                // exception.
                iFoodMerchantLog.Gravar(string.Format("{0}/{1}", aplicacaoIfood.UrlApi, uri), "", MessageException.Tratar(ex), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client on every exit path.
                httpClient.Dispose();
                httpClient = null;
            }
        }
        /// <summary>
        /// Asks iFood to cancel an order by posting a JSON body with the cancellation code and
        /// description. The status mapping and logging match the empty-body order POSTs.
        /// </summary>
        public static RetornoIntegracao RequestCancellation(Integracoes integracao, string orderId, string codigo, string motivo)
        {
            // Outside the try; a null HandleFiliais throws to the caller.
            var Handle = integracao.HandleFiliais.Handle.ToString();

            var linkIntegracao = string.Empty;

            HttpClient httpClient = new HttpClient();

            // With orderId "42" the path is /order/v1.0/orders/42/requestCancellation.
            var uri = string.Format("/order/v1.0/orders/{0}/requestCancellation", orderId);

            linkIntegracao = string.Format("{0}{1}", integracao.Url, uri);

            try
            {
                // A malformed Url is reported through the general catch.
                httpClient.BaseAddress = new Uri(integracao.Url);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                httpClient.DefaultRequestHeaders.Add("Authorization", string.Format("bearer {0}", integracao.AccessToken));

                // With codigo "501" and motivo "x" the body is
                // {"cancellationCode":"501","description":"x"}. Newtonsoft keeps these property
                // names as written and, by default, writes null values as JSON null.
                var reasonCode = new
                {
                    cancellationCode = codigo,
                    description = motivo
                };

                // The JSON string is sent as UTF-8 with Content-Type application/json, and the
                // call blocks for the response.
                HttpResponseMessage response = httpClient.PostAsync(uri, new StringContent(JsonConvert.SerializeObject(reasonCode), Encoding.UTF8, "application/json")).Result;
                // Only the status code is used; a 400 body explaining a rejected code is not read.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                    case HttpStatusCode.Accepted:
                    case HttpStatusCode.NotFound:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "", Handle);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    // The only branch that sets Unauthorized = true.
                    case HttpStatusCode.Unauthorized:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Autenticação é obrigatória.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sintaxe incorreta para requisição.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Sem permissão de realizar a operação.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Unlisted statuses get the 500 message.
                    default:
                        iFoodMerchantLog.Gravar(linkIntegracao, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", Handle);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }

            }
            catch (HttpRequestException httpRequestException)
            {
                // Transport failures are logged and returned in Erro.
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(httpRequestException), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", "Requisição Cancelada.", Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodMerchantLog.Gravar(linkIntegracao, "Erro", MessageException.Tratar(ex), Handle);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client whichever way the try ended.
                httpClient.Dispose();
                httpClient = null;
            }
        }
        /// <summary>
        /// Exchanges an authorization code and its verifier for a RetornoToken by posting form
        /// fields to the same token endpoint as RefreshToken. Success, failure mapping and logging
        /// follow RefreshToken exactly.
        /// </summary>
        public static RetornoIntegracao Token(AplicacaoIfood aplicacaoIfood, string authorizationCode, string authorizationCodeVerifier)
        {
            // Read before the try; a null aplicacaoIfood throws to the caller.
            var AppName = aplicacaoIfood.NomeApp;
            
            HttpClient httpClient = new HttpClient();

            // Same endpoint as RefreshToken; grantType in the form decides which exchange is
            // performed.
            var uri = "/authentication/v1.0/oauth/token";
            
            try
            {
                // The base address comes from aplicacaoIfood.UrlApi; a malformed value is caught
                // below.
                httpClient.BaseAddress = new Uri(aplicacaoIfood.UrlApi);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri);

                // Sends grantType authorization_code together with the client credentials, the
                // code and its verifier. Each value is percent-encoded by FormUrlEncodedContent.
                var postData = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grantType", "authorization_code"),
                    new KeyValuePair<string, string>("clientId", aplicacaoIfood.ClientId),
                    new KeyValuePair<string, string>("clientSecret", aplicacaoIfood .ClientSecret),
                    new KeyValuePair<string, string>("authorizationCode", authorizationCode),
                    new KeyValuePair<string, string>("authorizationCodeVerifier", authorizationCodeVerifier)
                };

                // Content-Type becomes application/x-www-form-urlencoded.
                request.Content = new FormUrlEncodedContent(postData);
                
                // Blocks until the buffered response is available.
                HttpResponseMessage response = httpClient.SendAsync(request).Result;

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // The token is returned in Objeto with no log entry on success.
                        RetornoToken retorno = JsonConvert.DeserializeObject<RetornoToken>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao() { Sucesso = true, Objeto = retorno };
                    // The error body is parsed as RetornoUserCode for every status in this group,
                    // and the failure text goes in Mensagem.
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.ServiceUnavailable:
                        // If the error body is not JSON, this throws and the general catch puts
                        // the exception text in Erro instead.
                        RetornoUserCode status_App = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_App };
                    // Identical handling for statuses outside the listed group.
                    default:
                        RetornoUserCode status_app = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_app };
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                // Transport failures fill Erro and leave Objeto null.
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", MessageException.Tratar(httpRequestException), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", "Requisição Cancelada.", AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Also covers a failed parse of the 200 or error body.
                iFoodMerchantLog.Gravar(string.Format("{0}/{1}", aplicacaoIfood.UrlApi, uri), "", MessageException.Tratar(ex), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client on every exit path.
                httpClient.Dispose();
                httpClient = null;
            }
        }
        /// <summary>
        /// Requests a user code for this application by posting only the clientId as a form field,
        /// and returns the parsed RetornoUserCode in Objeto on 200. Error handling follows Token
        /// and RefreshToken, with the error body parsed into the same type as a success.
        /// </summary>
        public static RetornoIntegracao UserCode(AplicacaoIfood aplicacaoIfood)
        {
            // Read before the try, so a null aplicacaoIfood throws to the caller.
            var AppName = aplicacaoIfood.NomeApp;

            HttpClient httpClient = new HttpClient();

            // A different path from the token endpoint, still under aplicacaoIfood.UrlApi.
            var uri = "/authentication/v1.0/oauth/userCode";

            try
            {
                // A malformed UrlApi fails here and reaches the general catch.
                httpClient.BaseAddress = new Uri(aplicacaoIfood.UrlApi);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri);

                // The body carries only clientId; no secret is sent in this request. With clientId
                // "c1" the body is clientId=c1.
                var postData = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("clientId", aplicacaoIfood.ClientId)
                };

                request.Content = new FormUrlEncodedContent(postData);
                // Blocks until the buffered response is available.
                HttpResponseMessage response = httpClient.SendAsync(request).Result;

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // On success the parsed code comes back in Objeto, and nothing is logged.
                        RetornoUserCode retorno = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao() { Sucesso = true, Objeto = retorno };
                    // For these statuses the body is still parsed as RetornoUserCode, so Objeto
                    // has the same type on success and failure and Sucesso tells them apart.
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.ServiceUnavailable:
                        // A non-JSON error body throws here and is reported through Erro by the
                        // general catch.
                        RetornoUserCode status_App = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_App };
                    // Every status not listed is handled like the group above.
                    default:
                        RetornoUserCode status_app = JsonConvert.DeserializeObject<RetornoUserCode>(response.Content.ReadAsStringAsync().Result);
                        iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "", "Erro na conexão com o iFood.", AppName);
                        return new RetornoIntegracao() { Sucesso = false, Mensagem = "Erro na conexão com o iFood.", Objeto = status_app };
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                // Network failures are logged and returned in Erro.
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", MessageException.Tratar(httpRequestException), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(httpRequestException) };
            }
            catch (TaskCanceledException)
            {
                iFoodMerchantLog.Gravar(string.Format("{0}{1}", aplicacaoIfood.UrlApi, uri), "Erro", "Requisição Cancelada.", AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Catches parse failures and any other exception from the try.
                iFoodMerchantLog.Gravar(string.Format("{0}/{1}", aplicacaoIfood.UrlApi, uri), "", MessageException.Tratar(ex), AppName);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Disposes the client whichever branch ended the call.
                httpClient.Dispose();
                httpClient = null;
            }
        }
        
        #endregion
    }
}
