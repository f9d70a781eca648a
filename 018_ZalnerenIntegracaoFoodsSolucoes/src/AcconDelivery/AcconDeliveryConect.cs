/*
 * Sends order-cancel, order-advance, login and pending-order polling requests to the Accon
 * Delivery REST API, and maps each HTTP status to a RetornoIntegracao with Sucesso, Erro or
 * Mensagem, Objeto and Unauthorized set. Token posts email, password and network as a form to
 * auth/login. The other three methods send their token parameter as a Bearer header and the
 * network id as X-NETWORK-ID, and they set Unauthorized when that token is rejected. All four
 * methods log every non-200 outcome through adLog.Gravar, keyed by the request URL and the
 * integracao value, and EventPolling logs its 200 body as well. LerMensagem is the shared helper
 * that lets the Unauthorized branches cope with error bodies that are not JSON.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto;
using RetornoLogin = Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto.RetornoLogin;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery
{
    /// <summary>
    /// Calls to the Accon Delivery API. Each call builds and disposes its own HttpClient, blocks on
    /// the response, never throws, and reports the outcome through RetornoIntegracao.
    /// </summary>
    public static class AcconDeliveryConect
    {
        /// <summary>
        /// Posts to order/{idPedido}/next with cancel=true in the query, joining url and path with
        /// one slash: for url "u" and idPedido "123" the target is "u/order/123/next?cancel=true".
        /// idPedido is inserted as given, with no escaping. The 204 and 404 responses both return
        /// Sucesso true with Objeto null, so the result alone cannot tell them apart.
        /// </summary>
        public static RetornoIntegracao CancelarPedido(string url, string token, string rede, string idPedido, string integracao)
        {
            var client = new HttpClient();
            var controller = "order/" + idPedido + "/next?cancel=true";
            var myUrlBuilder = string.Format("{0}/{1}", url, controller);

            try
            {
                // The client is new for each call, so these default headers are added once and
                // cannot pile up values left by an earlier call.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // DefaultRequestHeaders.Add validates the value, and a token that makes the header
                // malformed throws FormatException, which ends in the generic Exception catch.
                client.DefaultRequestHeaders.Add("Authorization", string.Format("Bearer {0}", token));
                client.DefaultRequestHeaders.Add("X-NETWORK-ID", rede);

                // The empty list gives a request with no body fields that is still sent as
                // application/x-www-form-urlencoded content.
                var keyValues = new List<KeyValuePair<string, string>>();

                var content = new FormUrlEncodedContent(keyValues);

                // GetResult rethrows failures unwrapped, so they land in the HttpRequestException
                // or TaskCanceledException catch.
                var response = client.PostAsync(myUrlBuilder, content).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            // The body is read synchronously through Result. A body that is not
                            // valid JSON throws here, so the call ends in the generic catch
                            // instead of returning success. This branch writes no log entry.
                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoMessage>(response.Content.ReadAsStringAsync().Result);
                            return new RetornoIntegracao { Sucesso = true, Objeto = objRetorno };
                        }
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    // A 404 is counted as success with no object and logged under "Sucesso", so a
                    // missing order does not produce an error result.
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    // Unauthorized = true lets the caller fetch a new token and retry. A body that
                    // is empty or not JSON is logged as received.
                    case HttpStatusCode.Unauthorized:
                        var contentUnAutorized = response.Content.ReadAsStringAsync().Result;
                        var objRetornoUnAutorized = LerMensagem(contentUnAutorized);
                        adLog.Gravar(myUrlBuilder, "Erro", objRetornoUnAutorized != null ? objRetornoUnAutorized.Message : contentUnAutorized, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    // From here on, each status logs a fixed text and returns that same text in
                    // Erro. The response body is not read.
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição." };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação." };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(myUrlBuilder, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção)." };
                    default:
                        // HttpStatusCode has no named member for 429, so ToString gives the digits
                        // "429" and this comparison matches. The call is then reported as a failure
                        // so the caller can try again.
                        if (response.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(myUrlBuilder, "Erro", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = false, Erro = "Too Many Requests" };
                        }
                        // Any status without its own case, such as 409 or 502, gets the generic
                        // Accon Delivery error text.
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                }
            }
            catch (HttpRequestException ex)
            {
                // Connection-level failures, for example an unreachable host, land here. The same
                // text from MessageException.Tratar goes to the log and to Erro.
                adLog.Gravar(myUrlBuilder, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                // HttpClient reports a timeout, which defaults to 100 seconds, as a
                // TaskCanceledException, so a slow server ends here.
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ex)
            {
                // Every other exception, such as a JSON parse error or an invalid header value,
                // ends here, and Erro carries the text from MessageException.Tratar.
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                // The finally block runs after the return value has been built, so the body is
                // always read and deserialized before the client and its response are disposed.
                client.Dispose();
                client = null;
            }
        }


        /// <summary>
        /// Works exactly like CancelarPedido but without the cancel query, so for url "u" and
        /// idPedido "123" the target is "u/order/123/next". Every status branch mirrors
        /// CancelarPedido, so a change to one mapping has to be made in both methods to keep them
        /// consistent.
        /// </summary>
        public static RetornoIntegracao AtualizarStatus(string url, string token, string rede, string idPedido, string integracao)
        {
            var client = new HttpClient();
            var controller = "order/" + idPedido + "/next";
            var myUrlBuilder = string.Format("{0}/{1}", url, controller);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("Bearer {0}", token));
                client.DefaultRequestHeaders.Add("X-NETWORK-ID", rede);

                var keyValues = new List<KeyValuePair<string, string>>();

                var content = new FormUrlEncodedContent(keyValues);

                // Failures are rethrown unwrapped here, as in CancelarPedido, so each catch below
                // matches the original exception type.
                var response = client.PostAsync(myUrlBuilder, content).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoMessage>(response.Content.ReadAsStringAsync().Result);
                            return new RetornoIntegracao { Sucesso = true, Objeto = objRetorno };
                        }
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "Sem Cnteudo.", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    // A rejected token sets Unauthorized, and the log holds either the parsed
                    // Message or the raw body when LerMensagem cannot parse it.
                    case HttpStatusCode.Unauthorized:
                        var contentUnAutorized = response.Content.ReadAsStringAsync().Result;
                        var objRetornoUnAutorized = LerMensagem(contentUnAutorized);
                        adLog.Gravar(myUrlBuilder, "Erro", objRetornoUnAutorized != null ? objRetornoUnAutorized.Message : contentUnAutorized, integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sintaxe incorreta para requisição.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição." };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sem permissão de realizar a operação.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação." };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(myUrlBuilder, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção)." };
                    default:
                        if (response.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(myUrlBuilder, "Erro", "Too Many Requests", integracao);
                            return new RetornoIntegracao { Sucesso = false, Erro = "Too Many Requests" };
                        }
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", integracao);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                }
            }
            catch (HttpRequestException ex)
            {
                adLog.Gravar(myUrlBuilder, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ex)
            {
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }


        /// <summary>
        /// Posts email, password and network as a form to auth/login without an Authorization
        /// header. On 200, Objeto holds the RetornoLogin. On HTTP errors the text goes in Mensagem
        /// and Erro is left unset, while the catch blocks set Erro instead, so callers must check
        /// both fields to read a failure.
        /// </summary>
        public static RetornoIntegracao Token(string url, string email, string senha, string rede, string integracao)
        {
            var client = new HttpClient();
            var controller = "auth/login";
            var myUrlBuilder = string.Format("{0}/{1}", url, controller);

            try
            {
                // Only the Accept header is set here. The request's own content type comes from
                // FormUrlEncodedContent.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));

                // FormUrlEncodedContent percent-encodes each pair, so characters such as "&" or
                // "=" in the password do not split the form.
                var keyValues = new List<KeyValuePair<string, string>>() {
                    new KeyValuePair<string, string>("email", email),
                    new KeyValuePair<string, string>("password", senha),
                    new KeyValuePair<string, string>("network", rede)
                };

                var content = new FormUrlEncodedContent(keyValues);

                var response = client.PostAsync(myUrlBuilder, content).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:

                        // Deserialized as the aliased AcconDelivery RetornoLogin type.
                        var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoLogin>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoIntegracao { Sucesso = true, Objeto = objRetorno };
                    // These six statuses share one path: the body is parsed as RetornoMessage, and
                    // its Message is put after the fixed prefix in both the log and Mensagem, with
                    // the parsed object in Objeto. If Message is "bad", Mensagem becomes "Erro na
                    // conexão com o Accon Delivery. bad". Unlike the Unauthorized branches
                    // elsewhere, this parse does not go through LerMensagem, so a body that is not
                    // JSON throws and the call ends in the generic catch with Erro set.
                    case HttpStatusCode.BadRequest:
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.NotFound:
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.ServiceUnavailable:
                        var contentResponse = response.Content.ReadAsStringAsync().Result;
                        var objError = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoMessage>(contentResponse);
                        // The log status argument is an empty string here, not "Erro".
                        adLog.Gravar(myUrlBuilder, "", string.Format("Erro na conexão com o Accon Delivery. {0}", objError.Message), integracao);
                        return new RetornoIntegracao { Sucesso = false, Mensagem = string.Format("Erro na conexão com o Accon Delivery. {0}", objError.Message), Objeto = objError };
                    // Every other status, 429 included, follows the same parse-and-prefix path as
                    // the listed error codes.
                    default:
                        var contentDefault = response.Content.ReadAsStringAsync().Result;
                        var objRetornoDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoMessage>(contentDefault);
                        adLog.Gravar(myUrlBuilder, "", string.Format("Erro na conexão com o Accon Delivery. {0}", objRetornoDefault.Message), integracao);
                        return new RetornoIntegracao { Sucesso = false, Mensagem = string.Format("Erro na conexão com o Accon Delivery. {0}", objRetornoDefault.Message), Objeto = objRetornoDefault };
                }
            }
            catch (HttpRequestException ex)
            {
                adLog.Gravar(myUrlBuilder, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ex)
            {
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        /// <summary>
        /// Sends a GET to order/pending with the bearer and network headers and parses a 200 body
        /// as a list of PedidoDto. Unlike the other methods, a 429 response here is reported as
        /// Sucesso true with Objeto null, so a rate-limited poll looks the same to the caller as an
        /// empty one.
        /// </summary>
        public static RetornoIntegracao EventPolling(string url, string token, string rede, string integracao)
        {
            // parametros holds the same value as integracao. The switch logs with parametros and
            // the catches with integracao, which are the same value.
            string parametros = integracao;
            var client = new HttpClient();
            var controller = "order/pending";
            var myUrlBuilder = string.Format("{0}/{1}", url, controller);

            try
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add("Authorization", string.Format("Bearer {0}", token));
                client.DefaultRequestHeaders.Add("X-NETWORK-ID", rede);

                var response = client.GetAsync(myUrlBuilder).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        {
                            string valorLog = response.Content.ReadAsStringAsync().Result;
                            // Rewrites one exact error text in the raw body, removing the braces
                            // and inner double quotes of its embedded object before parsing. Only
                            // a character-for-character match changes anything, and any other body
                            // passes through unchanged.
                            valorLog = valorLog.Replace("[Foody] Orcorreu um erro ao criar o pedido de entrega StatusCodeError: 403 - {\"errorCode\":\"E11\",\"errorMessage\":\"API usage not allowed to Free Plan.\"}", "[Foody] Orcorreu um erro ao criar o pedido de entrega StatusCodeError: 403 - errorCode:E11, errorMessage: API usage not allowed to Free Plan.");

                            var objRetorno = Newtonsoft.Json.JsonConvert.DeserializeObject<List<PedidoDto>>(valorLog);
                            // The body is logged only after a successful parse. A body that fails
                            // to parse never reaches this line, and the generic catch logs only
                            // the exception text.
                            adLog.Gravar(myUrlBuilder, "Sucesso", valorLog, parametros);

                            // A body of "[]" gives an empty list with Sucesso true, which is
                            // different from the null Objeto of the 204 and 404 cases.
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = objRetorno };
                        }
                    case HttpStatusCode.NoContent:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "Sem Cnteudo.", parametros);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.NotFound:
                        adLog.Gravar(myUrlBuilder, "Sucesso", "System.Net.HttpStatusCode.NotFound", parametros);
                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:
                        var contentUnAutorized = response.Content.ReadAsStringAsync().Result;
                        var objRetornoUnAutorized = LerMensagem(contentUnAutorized);
                        adLog.Gravar(myUrlBuilder, "Erro", objRetornoUnAutorized != null ? objRetornoUnAutorized.Message : contentUnAutorized, parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                    case HttpStatusCode.BadRequest:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sintaxe incorreta para requisição.", parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição." };
                    case HttpStatusCode.Forbidden:
                        adLog.Gravar(myUrlBuilder, "Erro", "Sem permissão de realizar a operação.", parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação." };
                    case HttpStatusCode.InternalServerError:
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                    case HttpStatusCode.ServiceUnavailable:
                        adLog.Gravar(myUrlBuilder, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção)." };
                    default:
                        // The 429 response is logged under "Sucesso" and returned as success, so
                        // polling callers do not treat rate limiting as an error.
                        if (response.StatusCode.ToString() == "429")
                        {
                            adLog.Gravar(myUrlBuilder, "Sucesso", "Too Many Requests", parametros);
                            return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null }; ;
                        }
                        adLog.Gravar(myUrlBuilder, "Erro", "Um erro aconteceu nos sistemas do Accon Delivery.", parametros);
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do Accon Delivery." };
                }
            }
            catch (HttpRequestException ex)
            {
                adLog.Gravar(myUrlBuilder, "Erro", MessageException.Tratar(ex), integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
            catch (TaskCanceledException)
            {
                adLog.Gravar(myUrlBuilder, "Erro", "Requisição Cancelada", integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada" };
            }
            catch (Exception ex)
            {
                // The message is computed once and used for both the log and Erro.
                var message = MessageException.Tratar(ex);
                adLog.Gravar(myUrlBuilder, "Erro", message, integracao);
                return new RetornoIntegracao { Sucesso = false, Erro = message };
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }

        /// <summary>
        /// Returns null when the content is not valid JSON, and the Unauthorized branches then log
        /// the raw body instead. Only Newtonsoft's JsonException family is caught, so any other
        /// exception passes on to the caller's catch blocks.
        /// </summary>
        private static RetornoMessage LerMensagem(string conteudo)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoMessage>(conteudo);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }
    }
}
