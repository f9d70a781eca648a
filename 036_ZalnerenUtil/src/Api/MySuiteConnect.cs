/*
 * Posts form-encoded key/value pairs to two endpoints of one fixed server, blocking until a reply
 * arrives, and turns every outcome into a RetornoApiCalbeVo instead of throwing. Both methods
 * follow the same steps: a new HttpClient per call, a status-code switch that maps known codes to
 * fixed Portuguese messages, three catch blocks for transport, cancellation and other failures,
 * and a finally block that disposes the client. They differ only in the relative path they post
 * to.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Util.Api
{
    public static class MySuiteConnect
    {
        /// <summary>
        /// Sends keyValues to cadcliente.php. IsValid is true only for a 200 reply, whose body text
        /// becomes Message. Every other status and every exception yields IsValid false.
        /// </summary>
        public static RetornoApiCalbeVo CadCliente(IEnumerable<KeyValuePair<string, string>> keyValues)
        {
            // Created per call rather than shared, and released in the finally block on every
            // path.
            HttpClient httpClient = new HttpClient();
            try
            {
                string url = "http://suporte.example/";
                // The relative path passed to PostAsync is resolved against this base address.
                httpClient.BaseAddress = new Uri(url);
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                // Each pair is encoded as name=value and the pairs are joined with an ampersand,
                // in input order, with duplicate keys kept. For example, ("a","1") and ("b","x y")
                // become a=1&b=x+y.
                FormUrlEncodedContent content = new FormUrlEncodedContent(keyValues);
                // GetAwaiter().GetResult() blocks and rethrows the original exception rather than
                // an AggregateException, which lets the typed catch blocks below match
                // HttpRequestException and TaskCanceledException.
                HttpResponseMessage response = httpClient.PostAsync("cadcliente.php", content).GetAwaiter().GetResult();
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // This is the only success path. Reading the body with .Result wraps any
                        // read failure in an AggregateException, which falls through to the
                        // general catch.
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = response.Content.ReadAsStringAsync().Result,
                            Data = null
                        };
                    // Message is empty here, so callers must rely on IsValid rather than on the
                    // text.
                    case HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "",
                            Data = null
                        };
                    // The only case that sets Unauthorized. Data is left at its default rather
                    // than set explicitly.
                    case HttpStatusCode.Unauthorized:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Autenticação é obrigatória.",
                            Unauthorized = true
                        };
                    case HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "sintaxe incorreta para requisição.",
                            Data = null
                        };
                    case HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Sem permissão de realizar a operação.",
                            Data = null
                        };
                    case HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Um erro aconteceu nos sistemas CalbeVo.",
                            Data = null
                        };
                    case HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).",
                            Data = null
                        };
                    // Any status not listed above, including other success codes such as 201 or
                    // 204, counts as a failure.
                    default:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].",
                            Data = null
                        };
                }
            }
            catch (HttpRequestException ex)
            {
                // Connection and name-resolution failures land here, and the result of
                // MessageException.Tratar becomes Message.
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = MessageException.Tratar(ex)
                };
            }
            catch (TaskCanceledException)
            {
                // No Timeout is set, so HttpClient's default of 100 seconds applies, and it
                // reports an expired timeout as a cancellation. A slow server therefore ends here
                // as well.
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = "Requisição Cancelada."
                };
            }
            catch (Exception ex)
            {
                // Catches everything else, such as an invalid address or an AggregateException
                // raised while reading the body.
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = MessageException.Tratar(ex)
                };
            }
            finally
            {
                // Runs after every return above, so the client is disposed whatever the outcome.
                httpClient.Dispose();
                httpClient = null;
            }

        }

        /// <summary>
        /// Same flow as CadCliente but posts to logininterno.php. The status mapping, the messages
        /// and the error handling are identical, so keep both methods in step when changing either
        /// one.
        /// </summary>
        public static RetornoApiCalbeVo CadUsuario(IEnumerable<KeyValuePair<string, string>> keyValues)
        {
            HttpClient httpClient = new HttpClient();
            try
            {
                string url = "http://suporte.example/";
                httpClient.BaseAddress = new Uri(url);
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                FormUrlEncodedContent content = new FormUrlEncodedContent(keyValues);
                HttpResponseMessage response = httpClient.PostAsync("logininterno.php", content).GetAwaiter().GetResult();
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = response.Content.ReadAsStringAsync().Result,
                            Data = null
                        };
                    case HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "",
                            Data = null
                        };
                    case HttpStatusCode.Unauthorized:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Autenticação é obrigatória.",
                            Unauthorized = true
                        };
                    case HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "sintaxe incorreta para requisição.",
                            Data = null
                        };
                    case HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Sem permissão de realizar a operação.",
                            Data = null
                        };
                    case HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Um erro aconteceu nos sistemas CalbeVo.",
                            Data = null
                        };
                    case HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).",
                            Data = null
                        };
                    // As in CadCliente, an unlisted status, including another success code,
                    // returns IsValid false.
                    default:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = false,
                            Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].",
                            Data = null
                        };
                }
            }
            catch (HttpRequestException ex)
            {
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = MessageException.Tratar(ex)
                };
            }
            catch (TaskCanceledException)
            {
                // Also reached when the default 100-second timeout expires.
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = "Requisição Cancelada."
                };
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo
                {
                    IsValid = false,
                    Message = MessageException.Tratar(ex)
                };
            }
            finally
            {
                httpClient.Dispose();
                httpClient = null;
            }

        }
    }
}
