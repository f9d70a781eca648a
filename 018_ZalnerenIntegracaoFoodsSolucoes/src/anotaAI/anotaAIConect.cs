/*
 * Sends order-status actions and polling reads to a remote HTTP API, and turns each HTTP outcome
 * into a RetornoIntegracao that callers read through Sucesso, Erro, Mensagem, Objeto and, in one
 * case, Unauthorized. Each method builds its own HttpClient, puts the token in the Authorization
 * header, and blocks on the request with .Result. It then maps the status code through a switch,
 * writes a log line through adLog.Gravar tagged with the integracao value, and disposes the client
 * in finally. The four order actions (finalize, ready, accept, cancel) POST and read back a
 * RetornoMessage, while GetPedido and EventPolling GET and read back a Pedido or a Pooling. No
 * state is shared between calls, so the methods can be called in any order, but which HTTP
 * outcomes count as success differs from method to method, most visibly for 429.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Foods.Cadastros;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Formatting = Newtonsoft.Json.Formatting;

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    /// <summary>
    /// Holds no fields, so each method works only from its arguments: the base url, the token, the
    /// order id where one applies, and the integracao tag written into every log line.
    /// </summary>
    public static class AnotaAIConect
    {                             

        /// <summary>
        /// POSTs an empty form body to order/finalize for one order. Sucesso is true for 200, 204,
        /// 404 and a matched 429, and false for every other status or exception. Only 200 puts a
        /// deserialized RetornoMessage in Objeto, so a caller must not assume Objeto is set just
        /// because Sucesso is true.
        /// </summary>
        public static RetornoIntegracao PedidoFinalizado(string url, string token, string rede, string idPedido, string integracao)
        {
            // A new client is made per call and disposed in finally after whichever return runs,
            // so nothing from it outlives the call.
            HttpClient client = new HttpClient();

            // idPedido is inserted as given, with no escaping; a null id makes string.Format write
            // an empty string, leaving the path ending in "finalize/".
            var resource = string.Format("/order/finalize/{0}", idPedido);

            // resource already begins with a slash, so a base url B and idPedido 42 give
            // B//order/finalize/42; a base that itself ends in a slash adds a third one.
            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                // Asks for JSON replies, which the OK and Unauthorized branches hand to
                // JsonConvert.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The token is sent exactly as passed, with no scheme prefix, so the caller must
                // supply the full header value the API expects; a null token becomes an empty
                // string through string.Format.
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));

                var postData = new List<KeyValuePair<string, string>>();

                // An empty pair list produces an empty body sent as
                // application/x-www-form-urlencoded; the action and the order are carried entirely
                // by the path.
                FormUrlEncodedContent content = new FormUrlEncodedContent(postData);

                // .Result blocks the calling thread until the response arrives; an exception from
                // the request task surfaces here and is handled by one of the catch blocks below.
                var resp = client.PostAsync(urlCompleta, content).Result;
                // The body is read once before the switch, whatever the status, so the
                // Unauthorized branch can parse the server's message from it.
                var respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                RetornoMessage retorno;

                // The status branches below pass "Sucesso" as the second log argument even when
                // they return a failure; only the catch blocks pass "Erro".
                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Reads the body again. Text that is not valid JSON for RetornoMessage
                        // throws here and ends in the general catch with Sucesso false, while an
                        // empty body deserializes to null and yields Sucesso true with a null
                        // Objeto.
                        retorno = JsonConvert.DeserializeObject<RetornoMessage>(resp.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao { Sucesso = true, Objeto = retorno };
                    // A 204 counts as success with no payload, so the caller treats the finalize
                    // as done.
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    // A 404 is also mapped to success with no payload; apart from the logged text,
                    // the caller cannot tell it from a 204.
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(urlCompleta, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // The server's own message goes only to the log, and ?. keeps the call
                        // working when the body deserializes to null. The caller gets a fixed text
                        // plus Unauthorized = true, the only branch in the order actions that sets
                        // that flag, which lets it tell a token problem from other failures.
                        RetornoMessage retornoUnauthorized = JsonConvert.DeserializeObject<RetornoMessage>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Sucesso", retornoUnauthorized?.Message, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    // 400, 403, 500 and 503 each return Sucesso false with one fixed text that
                    // goes to both the log and Erro; the response body is ignored.
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        // Codes with no case above land in default. The status is compared by its
                        // text form, so only a value whose ToString is exactly "429" takes this
                        // path, and it is reported as success with no payload, like 204.
                        if(resp.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                        }
                        // Any other status, for example 201 or 202, ends as a failure carrying the
                        // same text used for 500.
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                // MessageException.Tratar turns the exception into the text written to the log and
                // returned in Erro.
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                // A cancelled or timed-out request is reported with a fixed text and no exception
                // detail.
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ce) };
            }
            finally
            {
                // Runs after every return above, the catch paths included, so the client is
                // disposed on each outcome.
                client.Dispose();
                client = null;
            }
        }
        
        /// <summary>
        /// Same request shape and status mapping as PedidoFinalizado, aimed at order/ready; a
        /// matched 429 is reported as success here as well.
        /// </summary>
        public static RetornoIntegracao PedidoPronto(string url, string token, string rede, string idPedido, string integracao)
        {
            HttpClient client = new HttpClient();

            // With base B and idPedido 42 the request goes to B//order/ready/42, because resource
            // starts with a slash.
            var resource = string.Format("/order/ready/{0}", idPedido);

            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));

                var postData = new List<KeyValuePair<string, string>>();

                // The empty form body is still sent; only the path says which order is marked
                // ready.
                FormUrlEncodedContent content = new FormUrlEncodedContent(postData);

                var resp = client.PostAsync(urlCompleta, content).Result;
                // Read before the switch so the Unauthorized branch has the body text even though
                // the OK branch reads it again itself.
                var respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                RetornoMessage retorno;

                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Only this branch fills Objeto; every other outcome of this method
                        // returns it as null.
                        retorno = JsonConvert.DeserializeObject<RetornoMessage>(resp.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao { Sucesso = true, Objeto = retorno };
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(urlCompleta, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // On 401 the parsed server message is logged, and the caller sees the
                        // fixed text with Unauthorized = true.
                        RetornoMessage retornoUnauthorized = JsonConvert.DeserializeObject<RetornoMessage>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Sucesso", retornoUnauthorized?.Message, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        // A matched 429 returns Sucesso true with no error text, so to the caller
                        // it looks the same as a 204.
                        if (resp.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                        }
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ce) };
            }
            finally
            {
                // Disposal happens on every path, including the early returns inside the switch.
                client.Dispose();
                client = null;
            }
        }

        /// <summary>
        /// Same flow as PedidoFinalizado, against /order/accept/{idPedido}. NotFound comes back
        /// as Sucesso = true, so an accept that did not happen can look successful.
        /// </summary>
        public static RetornoIntegracao AceitaPedido(string url, string token, string rede, string idPedido, string integracao)
        {
            HttpClient client = new HttpClient();

            // With base B and idPedido 42 the request goes to B//order/accept/42.
            var resource = string.Format("/order/accept/{0}", idPedido);

            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));

                var postData = new List<KeyValuePair<string, string>>();

                FormUrlEncodedContent content = new FormUrlEncodedContent(postData);

                // The request is an empty-body POST, like finalize and ready; the order id travels
                // only in the path.
                var resp = client.PostAsync(urlCompleta, content).Result;
                var respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                RetornoMessage retorno;

                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // The accept reply is parsed as RetornoMessage, the same type the other
                        // order actions return.
                        retorno = JsonConvert.DeserializeObject<RetornoMessage>(resp.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao { Sucesso = true, Objeto = retorno };
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(urlCompleta, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // Only the log receives the server text; the returned Erro is the fixed
                        // authentication message, with Unauthorized set.
                        RetornoMessage retornoUnauthorized = JsonConvert.DeserializeObject<RetornoMessage>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Sucesso", retornoUnauthorized?.Message, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        // Unlike finalize and ready, a matched 429 here returns Sucesso false with
                        // Erro "Too Many Requests", so the caller receives it as a failure it can
                        // act on.
                        if (resp.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = false, Erro = "Too Many Requests", Objeto = null };
                        }
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                // Erro receives the exception text from Tratar, so the caller gets the real cause
                // even though the log line holds a fixed text.
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ce) };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        /// <summary>
        /// Cancels one order by POSTing a JSON body that carries the reason, instead of an empty
        /// form. Its status mapping otherwise matches AceitaPedido, including 429 as a failure.
        /// </summary>
        public static RetornoIntegracao CancelarPedido(string url, string token, string rede, 
             string idPedido,
             string justificativa, 
             string integracao)
        {
            HttpClient client = new HttpClient();

            // With base B and idPedido 42 the request goes to B//order/cancel/42.
            var resource = string.Format("/order/cancel/{0}", idPedido);

            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));

                // The anonymous type fixes the JSON field name. A justificativa of "out of stock"
                // serializes as {"reason":"out of stock"}, and a null justificativa is written as
                // {"reason":null} under Newtonsoft's default settings.
                var cancelar = new { reason = justificativa };

                var json = JsonConvert.SerializeObject(cancelar);

                // StringContent marks the body as application/json with UTF-8, unlike the form
                // content sent by the other order actions.
                var resp = client.PostAsync(urlCompleta,
                new StringContent(json, Encoding.UTF8, "application/json")).Result;

                // Read before the switch so the Unauthorized branch can log the server's message.
                var respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                RetornoMessage retorno;

                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // A successful cancel returns the parsed RetornoMessage; an empty 200 body
                        // leaves Objeto null while Sucesso stays true.
                        retorno = JsonConvert.DeserializeObject<RetornoMessage>(resp.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao { Sucesso = true, Objeto = retorno };
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(urlCompleta, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        // On 401 the caller gets Unauthorized = true and the fixed text, and the
                        // parsed message goes to the log only.
                        RetornoMessage retornoUnauthorized = JsonConvert.DeserializeObject<RetornoMessage>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Sucesso", retornoUnauthorized?.Message, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(urlCompleta, "Sucesso", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:
                        // 429 is reported as a failure with no payload, so the caller can
                        // retry the cancellation.
                        if (resp.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = false, Erro = "Too Many Requests", Objeto = null };
                        }
                        // Any status without its own case, other than a matched 429, becomes a
                        // failure with the generic server-error text.
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ce) };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        /// <summary>
        /// GETs one order from ping/get and returns it as a Pedido in Objeto. Its mapping differs
        /// from the order actions: 204, 400, 401, 403, 404 and 503 all become one
        /// unavailable-server failure, 500 returns the parsed PoolingError, and the Unauthorized
        /// flag is never set.
        /// </summary>
        public static RetornoIntegracao GetPedido(string url, string token, 
         string idPedido, 
         string integracao)
        {
            // A local copy of integracao that the switch branches log with; the catch blocks use
            // the parameter, which holds the same value.
            string Integracao = integracao;
            HttpClient client = new HttpClient();

            // No leading slash here, so base B and idPedido 42 give B/ping/get/42, with a single
            // separator, unlike the order actions.
            var resource = "ping/get/" + idPedido;

            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));


                // A GET sends no body; the two headers set above are the only request data besides
                // the path.
                var resp = client.GetAsync(urlCompleta).Result;
                string respUnauthorized;
                Pedido pedido = null;
                PoolingError poolingError;

                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Unlike the order actions, the body is read only inside the branches that
                        // use it.
                        respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                        pedido = JsonConvert.DeserializeObject<Pedido>(respUnauthorized);

                        // The full raw JSON is logged on success, so the log holds the whole order
                        // payload. An empty body deserializes to null and still returns Sucesso
                        // true.
                        adLog.Gravar(urlCompleta, "Sucesso", respUnauthorized, Integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = pedido };
                    case HttpStatusCode.NoContent:
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.ServiceUnavailable:
                        // Because of this grouping, an authentication or not-found problem reaches
                        // the caller and the log as the server being unavailable.
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                        // The error body is parsed as PoolingError. Its Message goes to Mensagem,
                        // not Erro, and Erro is not assigned in this branch, so a caller reading
                        // only Erro on failure finds no text from it.
                        poolingError = JsonConvert.DeserializeObject<PoolingError>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Erro 500", respUnauthorized, Integracao);
                        return new RetornoIntegracao { Sucesso = false, Mensagem = poolingError?.Message, Objeto = poolingError };
                    default:
                        // As in finalize and ready, a matched 429 yields Sucesso true with a null
                        // Objeto, so the caller must check Objeto before using the order.
                        if(resp.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", Integracao);
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                        }
                        // Statuses not listed above, such as 201 or 202, end as a failure with the
                        // generic server-error text.
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", Integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                // Tratar is called once here, so the log and the returned Erro carry the same
                // text.
                string erro = MessageException.Tratar(ce);

                adLog.Gravar(urlCompleta, "Erro", erro, integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = erro };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }        

        /// <summary>
        /// GETs the list of events still in analysis and returns it as a Pooling in Objeto. Its
        /// status mapping matches GetPedido, including 429 as success with no payload.
        /// </summary>
        public static RetornoIntegracao EventPolling(string url, string token, string rede, string integracao)
        {
            string Integracao = integracao;
            HttpClient client = new HttpClient();

            // The query is fixed. Because resource starts with a slash, base B gives
            // B//ping/list?inAnalysis=true.
            var resource = "/ping/list?inAnalysis=true";

            var urlCompleta = string.Format("{0}/{1}", url, resource);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("{0}", token));


                // No order id is involved; each call asks for the whole pending list.
                var resp = client.GetAsync(urlCompleta).Result;
                string respUnauthorized;
                Pooling pooling;
                PoolingError poolingError;

                switch (resp.StatusCode)
                {
                    case HttpStatusCode.OK:
                        respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                        // A Pooling that fails to parse throws into the general catch; an empty
                        // body gives a null Pooling with Sucesso true.
                        pooling = JsonConvert.DeserializeObject<Pooling>(respUnauthorized);

                        // The raw list JSON is logged on every successful poll, so the log grows
                        // with each call.
                        adLog.Gravar(urlCompleta, "Sucesso", respUnauthorized, Integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = pooling };
                    case HttpStatusCode.NoContent:
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.ServiceUnavailable:
                        // Six different statuses share this one failure text, so the caller cannot
                        // tell an empty, rejected or unauthorized poll from an unavailable server.
                        adLog.Gravar(urlCompleta, "Sucesso", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    case HttpStatusCode.InternalServerError:
                        respUnauthorized = resp.Content.ReadAsStringAsync().Result;
                        poolingError = JsonConvert.DeserializeObject<PoolingError>(respUnauthorized);
                        adLog.Gravar(urlCompleta, "Erro 500", respUnauthorized, Integracao);
                        // The parsed error travels in Objeto with its Message in Mensagem; ?.
                        // leaves Mensagem null when the body does not parse to an object.
                        return new RetornoIntegracao { Sucesso = false, Mensagem = poolingError?.Message, Objeto = poolingError };
                    default:
                        if (resp.StatusCode.ToString() == "429")
                        {
                            // A matched 429 returns Sucesso true with Objeto null, the same shape
                            // a caller would see for an empty successful poll with a null body.
                            adLog.Gravar(urlCompleta, "Sucesso", "Too Many Requests", Integracao);
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                        }
                        adLog.Gravar(urlCompleta, "Sucesso", "Um erro aconteceu nos sistemas do Accon Delivery.", Integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery.", Objeto = null };
                }
            }
            catch (HttpRequestException hre)
            {
                adLog.Gravar(urlCompleta, "Erro", MessageException.Tratar(hre), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(hre) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(urlCompleta, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ce)
            {
                // The exception text from Tratar is both logged and returned, so the two match.
                string erro = MessageException.Tratar(ce);
                
                adLog.Gravar(urlCompleta, "Erro", erro, integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = erro };
            }
            finally
            {
                // Disposes the per-call client on every path, so repeated polls do not reuse
                // connections between calls.
                client.Dispose();
                client = null;
            }
        }
    }
}
