/*
 * Wraps calls to a remote order API in static methods. Each one builds its own HttpClient, adds a
 * JSON Accept header plus the caller's headers, sends one request, blocks until it completes, and
 * maps the HTTP status onto a RetornoIntegracao. Token posts form data to /oauth/token and returns
 * the access token. The other methods get credentials only through the keyValues headers the
 * caller passes in, and the class keeps no state between calls. EventPolling returns a list of
 * PollingDto events, Order fetches one order by an event's CorrelationId, Acknowledgment posts
 * back event ids, and the status methods post an empty body to an order's status path. Every
 * method except PatchAsync logs each outcome through iFoodLog.Gravar with the URL and the
 * integracao value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    /// <summary>
    /// Must stay a static, non-generic, top-level class because it declares the PatchAsync
    /// extension method; C# allows extension methods only in such classes.
    /// </summary>
    public static class iFoodConect
    {
        public static RetornoIntegracao Deliver(string url, IEnumerable<KeyValuePair<string, string>> keyValues, string reference, string integracao)
        {
            // A fresh client per call, disposed in finally, keeps the headers added below from
            // carrying over into any other request.
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"{url}/v2.0/orders/{reference}/statuses/readyToDeliver";

            // Built before try so each catch block can still record which URL the failed attempt
            // targeted.
            var log = $"{serviceUrl}";

            try
            {
                // The Accept header is added before the caller's headers; a caller pair named
                // Accept would add a second value rather than replace this one.
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // HttpHeaders.Add appends, so a key repeated in keyValues sends several values
                // under one header. A null keyValues, or a name the client rejects for request
                // headers such as Content-Type, throws here and ends in the general catch as a
                // failed result.
                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // The status endpoints take no payload, so an empty JSON-typed body is posted.
                // GetAwaiter().GetResult() blocks the calling thread until the response arrives.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent("", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // 200, 202 and 404 all count as success. 401 is the only code that sets
                // Unauthorized = true, so callers can tell an authentication failure from other
                // failures. Every other code returns Sucesso = false with a fixed message in Erro.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        // When a response arrives, Gravar gets "Sucesso" as its second argument
                        // whatever the status code. Only the catch blocks pass "Erro", so a search
                        // of the log by that column separates transport failures from HTTP error
                        // statuses.
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        // Objeto is left at its default here; only the Unauthorized flag and Erro
                        // carry the outcome.
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    // Any status not listed, for example 409 or 429, gets the same message as a
                    // 500, so the log text alone cannot tell those cases apart.
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                // Reached for connection-level failures such as an unreachable host. Error
                // statuses never get here, because the code reads StatusCode instead of calling
                // EnsureSuccessStatusCode.
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                // HttpClient reports its timeout (100 seconds by default, since no Timeout is set)
                // as TaskCanceledException. Timed-out calls therefore return "Requisição
                // Cancelada." rather than a connection message.
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // Must stay after the two specific catches, since C# rejects a general catch
                // placed before them. Anything else, including an invalid url or header error,
                // becomes Sucesso = false instead of propagating.
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // Runs after whichever branch has built its return value, so the client is
                // disposed once per call on every path.
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Tells the remote service which polled events were handled by posting their ids to
        /// v1.0/events/acknowledgment. The result reports only success or failure; Objeto is always
        /// null.
        /// </summary>
        public static RetornoIntegracao Acknowledgment(string url, IEnumerable<KeyValuePair<string, string>> keyValues, List<PollingDto> listaPollingDto, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            // The path depends only on url, so a single call can acknowledge any number of events.
            string serviceUrl = $"{url}/v1.0/events/acknowledgment";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // Projects each event to an anonymous object with a single id property. Two events
                // with Id "a" and "b" serialize to [{"id":"a"},{"id":"b"}]. An empty list still
                // posts "[]". A null list throws ArgumentNullException here, which the general
                // catch turns into a failed result.
                var listaId = listaPollingDto.Select(s => new { id = s.Id }).ToList();

                // The ids are appended to the logged URL, formatted by TransformarLista with ','
                // and wrapped in brackets, so the log shows which events this call covered.
                log += $"[{listaPollingDto.Select(s => s.Id).ToList().TransformarLista(',')}]";

                // Unlike the status methods, this POST carries a body, the JSON array built above.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent(JsonConvert.SerializeObject(listaId), Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // Status mapping is the same as in Deliver, so 404 is also reported as a
                // successful acknowledgment.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts the confirmation status for the order in reference. This path uses v1.0, while
        /// Deliver and Delivery use v2.0.
        /// </summary>
        public static RetornoIntegracao Confirmation(string url, IEnumerable<KeyValuePair<string, string>> keyValues, string reference, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"{url}/v1.0/orders/{reference}/statuses/confirmation";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // Same empty JSON-typed body as the other status calls; only the path tells the
                // service which status is meant.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent("", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // 404 returns Sucesso = true, so confirming an order the service does not know
                // reads the same as a real confirmation.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts the delivery status on the v2.0 path. It differs from Deliver only in the last
        /// path segment, "delivery" instead of "readyToDeliver", so check which one a caller needs
        /// before changing either.
        /// </summary>
        public static RetornoIntegracao Delivery(string url, IEnumerable<KeyValuePair<string, string>> keyValues, string reference, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"{url}/v2.0/orders/{reference}/statuses/delivery";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // Blocks the calling thread until the POST completes; the response body is never
                // read, only the status code.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent("", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts the dispatch status for the order in reference on the v1.0 path, with the same
        /// header handling and status mapping as the other status methods.
        /// </summary>
        public static RetornoIntegracao Dispatch(string url, IEnumerable<KeyValuePair<string, string>> keyValues, string reference, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"{url}/v1.0/orders/{reference}/statuses/dispatch";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // The empty StringContent still sends a Content-Type of application/json with a
                // zero-length body.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent("", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // As in the other POST methods, 202 Accepted counts as success alongside 200 and
                // 404.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }


        /// <summary>
        /// Extension method that sends content with the PATCH verb. It returns the SendAsync task
        /// without awaiting it, so the caller decides how to wait; Price blocks on it with
        /// GetAwaiter().GetResult().
        /// </summary>
        public static Task<HttpResponseMessage> PatchAsync(this HttpClient client, string requestUri, HttpContent content, CancellationToken cancellationToken)
        {
            // HttpMethod is built from the verb name, so the request line reads PATCH.
            var method = new HttpMethod("PATCH");

            var request = new HttpRequestMessage(method, requestUri)
            {
                Content = content
            };

            // SendAsync merges the client's DefaultRequestHeaders into this request, so the Accept
            // and caller headers that Price sets on the client travel with it.
            var response = client.SendAsync(request, cancellationToken);

            return response;
        }

        /// <summary>
        /// Sends priceDto as a JSON PATCH to the prices path of the SKU named by
        /// priceDto.ExternalCode, returning success or failure with Objeto always null.
        /// </summary>
        public static RetornoIntegracao Price(string url, IEnumerable<KeyValuePair<string, string>> keyValues, PriceDto priceDto, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"{url}v1.0/skus/{priceDto.ExternalCode}/prices";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // PatchAsync is called as a plain static method, not with extension syntax. new
                // CancellationToken() can never be cancelled, so only the client's timeout can
                // abort the request. The whole PriceDto is serialized with JsonConvert's default
                // settings as the body.
                var serviceResponse = PatchAsync(httpClient, serviceUrl, new StringContent(JsonConvert.SerializeObject(priceDto), Encoding.UTF8, "application/json"), new CancellationToken()).GetAwaiter().GetResult();

                // The outcome depends only on the status code; any response body the service
                // returns is ignored.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts the integration status for the order identified by pollingDto.CorrelationId. The
        /// status methods take a plain reference string, but this one takes the whole polling
        /// event.
        /// </summary>
        public static RetornoIntegracao Integration(string url, IEnumerable<KeyValuePair<string, string>> keyValues, PollingDto pollingDto, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            // Evaluated before try, so a null pollingDto throws NullReferenceException out of the
            // method rather than returning Sucesso = false.
            string serviceUrl = $"{url}/v1.0/orders/{pollingDto.CorrelationId}/statuses/integration";

            var log = $"{serviceUrl}";

            try
            {
                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }

                // Like the other status posts, the body is empty and the response body is never
                // read.
                var serviceResponse = httpClient.PostAsync(serviceUrl, new StringContent("", Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // 200, 202 and 404 all return Sucesso = true with Objeto null, the same mapping as
                // the other status methods.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                    case System.Net.HttpStatusCode.Accepted:
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }


        /// <summary>
        /// Fetches the order named by pollingDto.CorrelationId from v3.0, deserializes it into an
        /// OrderDto and returns it in Objeto with the originating event attached.
        /// </summary>
        public static RetornoIntegracao Order(string url, IEnumerable<KeyValuePair<string, string>> keyValues, PollingDto pollingDto, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            string serviceUrl = $"/v3.0/orders/{pollingDto.CorrelationId}";

            // The logged URL is plain string concatenation, so it matches the requested address
            // only when url has no path of its own.
            var log = $"{url}{serviceUrl}";

            try
            {
                // new Uri throws UriFormatException for a relative or malformed url; since this is
                // inside try, that becomes a failed result.
                httpClient.BaseAddress = new Uri(url);

                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }


                // GetAsync uses its default completion option, which buffers the whole body before
                // returning.
                var serviceResponse = httpClient.GetAsync(serviceUrl).GetAwaiter().GetResult();

                // Only 200 carries an order. 404 returns Sucesso = true with Objeto null, so
                // callers must check Objeto as well as Sucesso. Unlike the POST methods, 202 falls
                // to the default failure branch.
                switch (serviceResponse.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:

                        // .Result blocks until the buffered body has been read as a string.
                        var jsonResult = serviceResponse.Content.ReadAsStringAsync().Result;

                        // If the body is empty or the JSON literal null, DeserializeObject returns
                        // null. The Polling assignment below then throws, and the general catch
                        // reports a failed result.
                        var orderDto = JsonConvert.DeserializeObject<OrderDto>(jsonResult);

                        // Reading the content a second time returns the same buffered text, which
                        // is logged in full.
                        iFoodLog.Gravar(log, "Sucesso", serviceResponse.Content.ReadAsStringAsync().Result, integracao);

                        // The returned order carries the event it was fetched for, so a caller
                        // holding only the result still has the CorrelationId and Id.
                        orderDto.Polling = pollingDto;

                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = orderDto };
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Fetches pending events from v3.0/events:polling and returns them as a
        /// List&lt;PollingDto&gt; in Objeto. It takes no event input, so it is the starting point
        /// for the calls that need a PollingDto.
        /// </summary>
        public static RetornoIntegracao EventPolling(string url, IEnumerable<KeyValuePair<string, string>> keyValues, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            // Starts with '/', so the parser treats the colon as part of the path and not as a
            // scheme separator, and any path in url is replaced.
            string serviceUrl = $"/v3.0/events:polling";

            var log = $"{url}{serviceUrl}";

            try
            {
                // An invalid url fails here inside try and comes back as Sucesso = false.
                httpClient.BaseAddress = new Uri(url);

                httpClient.DefaultRequestHeaders
                                       .Accept
                                       .Add(new MediaTypeWithQualityHeaderValue("application/json"));

                foreach (var keyValue in keyValues)
                {
                    httpClient.DefaultRequestHeaders.Add(keyValue.Key, keyValue.Value);
                }


                // Blocks until the full response is buffered, so both reads of Content below see
                // the same text.
                var serviceResponse = httpClient.GetAsync(serviceUrl).GetAwaiter().GetResult();

                switch (serviceResponse.StatusCode)
                {
                    // A 200 whose body is "[]" yields an empty list with Sucesso = true, while 404
                    // yields Objeto null. Callers must handle both "nothing" shapes.
                    case System.Net.HttpStatusCode.OK:

                        var jsonResult = serviceResponse.Content.ReadAsStringAsync().Result;

                        // A malformed body makes DeserializeObject throw; the general catch turns
                        // that into a failed result, and the body is not logged.
                        var polling = JsonConvert.DeserializeObject<List<PollingDto>>(jsonResult);

                        // The raw event JSON is logged on every successful poll.
                        iFoodLog.Gravar(log, "Sucesso", serviceResponse.Content.ReadAsStringAsync().Result, integracao);

                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = polling };
                    case System.Net.HttpStatusCode.NotFound:
                        iFoodLog.Gravar(log, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao() { Sucesso = true, Mensagem = "", Objeto = null };
                    case System.Net.HttpStatusCode.Unauthorized:
                        iFoodLog.Gravar(log, "Sucesso", $"Autenticação é obrigatória.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        iFoodLog.Gravar(log, "Sucesso", $"Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        iFoodLog.Gravar(log, "Sucesso", $"Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar(log, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        iFoodLog.Gravar(log, "Sucesso", "Um erro aconteceu nos sistemas do IFood.", integracao);
                        return new RetornoIntegracao() { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                }
            }
            catch (HttpRequestException ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                iFoodLog.Gravar(log, "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                iFoodLog.Gravar(log, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }
        }

        /// <summary>
        /// Posts postData as a form to /oauth/token and returns the access_token value in Token. A
        /// failed result comes back when the status is not 200, when the token field is missing or
        /// empty, or when an exception is thrown.
        /// </summary>
        public static RetornoIntegracao Token(string url, IEnumerable<KeyValuePair<string, string>> postData, string integracao)
        {
            HttpClient httpClient = new HttpClient();

            try
            {
                // As in Order, the absolute-path request URI below replaces any path in url, while
                // the log strings are concatenations.
                httpClient.BaseAddress = new Uri(url);

                var request = new HttpRequestMessage(HttpMethod.Post, "/oauth/token");

                // FormUrlEncodedContent encodes the pairs in order, for example ("a","1") and
                // ("b","x y") become "a=1&b=x+y", with Content-Type
                // application/x-www-form-urlencoded.
                request.Content = new FormUrlEncodedContent(postData);

                // SendAsync is used here instead of PostAsync; the client has no default headers,
                // so only the form content's headers are sent.
                var response = httpClient.SendAsync(request).GetAwaiter().GetResult();

                string token = string.Empty;

                JObject item = null;

                // Only 200 reaches the code after the switch; every other status throws.
                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        item = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                        // The JObject indexer returns null for a missing key, and the string cast
                        // of that yields null, so a 200 without access_token leaves token null and
                        // takes the else branch.
                        token = (string)item["access_token"];
                        break;
                    // Each listed status, and the default, logs and throws. The general catch then
                    // logs a second time with the same message and returns Sucesso = false.
                    case System.Net.HttpStatusCode.BadRequest:
                    case System.Net.HttpStatusCode.Unauthorized:
                    case System.Net.HttpStatusCode.Forbidden:
                    case System.Net.HttpStatusCode.NotFound:
                    case System.Net.HttpStatusCode.InternalServerError:
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        iFoodLog.Gravar($"{url}{"/oauth/token"}", "", "Erro na conexão com o iFood.", integracao);
                        throw new Exception("Erro na conexão com o iFood.");
                    default:
                        iFoodLog.Gravar($"{url}{"/oauth/token"}", "", "Erro na conexão com o iFood.", integracao);
                        throw new Exception("Erro na conexão com o iFood.");
                }

                // item is never null here, because only the 200 branch, which assigns it,
                // continues past the switch.
                if (!string.IsNullOrEmpty(token))
                {
                    iFoodLog.Gravar($"{ url }{"/oauth/token"}", "Sucesso", "Token retornado.", integracao);
                    // Token is read from item again; it holds the same value as token.
                    return new RetornoIntegracao() { Sucesso = true, Mensagem = string.Empty, Token = (string)item["access_token"] };
                }
                else
                {
                    // If error_description is also absent, the cast yields null and both the
                    // logged text and Erro carry no detail.
                    iFoodLog.Gravar($"{ url }{"/oauth/token"}", "Erro", $"Erro: {(string)item["error_description"]}", integracao);
                    return new RetornoIntegracao() { Sucesso = false, Erro = (string)item["error_description"], Token = string.Empty };
                }
            }
            catch (HttpRequestException ex)
            {
                // A connection failure while posting the form is logged with "Erro" and its
                // message is returned in Erro.
                iFoodLog.Gravar($"{url}{"/oauth/token"}", "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                // Timeouts of the token request end up here, as in the other methods.
                iFoodLog.Gravar($"{ url }{"/oauth/token"}", "Erro", "Requisição Cancelada.", integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // This catch also receives the exceptions thrown in the switch, and it passes ""
                // rather than "Erro" as the status argument, matching the first log entry written
                // for those statuses.
                iFoodLog.Gravar($"{url}{"/oauth/token"}", "", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao() { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // The client is disposed on every path, including after the thrown status
                // exceptions have been caught and converted.
                httpClient.Dispose();
                httpClient = null;
            }
        }
    }
}
