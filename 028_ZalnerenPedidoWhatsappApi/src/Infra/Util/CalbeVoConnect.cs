/*
 * Sends JSON requests to a remote HTTP service and turns each reply into a RetornoApiCalbeVo.
 * Enviar, EnviarLista and Obter set the base address, a JSON Accept header, an Origin header and
 * the caller's extra headers before sending. EnviarBot sends the body with no added headers. Each
 * of these four serializes postData with Json.NET, waits synchronously for the response and maps
 * the status code to a result. A 200 reads the body, a 404 counts as success with no data, and
 * other codes give a fixed message with IsValid false. Only Enviar switches to PatchAsync, for
 * actions that contain "delete".
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Zalneren.PedidoWhatsapp.Api.Infra.Util
{
    /// <summary>
    /// Every method here builds its own HttpClient, blocks on .Result and turns the reply into a
    /// RetornoApiCalbeVo. Exceptions are caught and returned with IsValid = false, so callers
    /// must check IsValid instead of catching.
    /// </summary>
    public static class CalbeVoConnect
    {
        /// <summary>
        /// Extension on the caller's HttpClient, so it uses that client's BaseAddress and headers.
        /// It sends the content with the HTTP DELETE verb to requestUri and hands back the pending
        /// task without waiting for it.
        /// </summary>
        public static Task<HttpResponseMessage> PatchAsync(this HttpClient client, string requestUri, HttpContent content, CancellationToken cancellationToken)
        {
            HttpMethod method = new HttpMethod("DELETE");
            HttpRequestMessage request = new HttpRequestMessage(method, requestUri) { Content = content };

            var task = client.SendAsync(request, cancellationToken);
            return task;
        }

        /// <summary>
        /// url becomes the base address and acao the path sent under it. keyValues is enumerated
        /// for extra headers, so a null sequence or a header the client rejects throws inside the
        /// try. That exception comes back as IsValid false with its text as the message.
        /// </summary>
        public static RetornoApiCalbeVo Enviar(string url, string acao, IEnumerable<KeyValuePair<string, string>> keyValues, object postData)
        {
            // A new client per call, so headers added below belong to this request alone.
            HttpClient wsPlubisoftManager = new HttpClient();
            try
            {
                wsPlubisoftManager.BaseAddress = new Uri(url);

                // Add an Accept header for JSON format.
                wsPlubisoftManager.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // This header is added before the caller's headers, so every request from this
                // method carries it.
                wsPlubisoftManager.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                foreach (KeyValuePair<string, string> header in keyValues)
                {
                    wsPlubisoftManager.DefaultRequestHeaders.Add(header.Key, header.Value);
                }

                string dataJson = JsonConvert.SerializeObject(postData);
                // The verb is chosen by a case-sensitive substring test. An acao of
                // "api/cupom/delete/5" goes out through PatchAsync as DELETE, while
                // "api/cupom/Delete/5" or any other path is sent with POST.
                // GetAwaiter().GetResult() rethrows the task's own exception rather than an
                // AggregateException, so the HttpRequestException and TaskCanceledException
                // handlers below can match it.
                HttpResponseMessage response = acao.Contains("delete") ? PatchAsync(wsPlubisoftManager,
                                                                                    acao,
                                                                                    new StringContent(dataJson, Encoding.UTF8, "application/json"),
                                                                                    new System.Threading.CancellationToken()).GetAwaiter().GetResult()
                                              : wsPlubisoftManager.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).GetAwaiter().GetResult();

                // Only the status code picks the branch. For any code other than 200, the response
                // body is never read.
                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        // The body is parsed into the same RetornoApiCalbeVo type. An empty body
                        // makes Json.NET return null, which is reported as a bare success.
                        var retApiPda = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                        if (retApiPda == null)
                        {
                            return new RetornoApiCalbeVo { IsValid = true };
                        }
                        // Msg wins over Message when it is non-empty. A body of
                        // {"Msg":"","Message":"y"} yields Message "y", while
                        // {"Msg":"x","Message":"y"} yields "x". Token and Unauthorized from the
                        // body are not carried over.
                        return new RetornoApiCalbeVo
                        {
                            IsValid = retApiPda.IsValid,
                            Message = string.IsNullOrEmpty(retApiPda.Msg) ? retApiPda.Message : retApiPda.Msg,
                            Data = retApiPda.Data,
                            HandleS = retApiPda.HandleS
                        };
                    // A 404 is reported as success with null Data, so IsValid alone cannot tell a
                    // missing resource from an empty reply.
                    case System.Net.HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = "",
                            Data = null
                        };
                    case System.Net.HttpStatusCode.Unauthorized:
                        // This is the only case that sets Unauthorized, which lets callers
                        // separate an authentication failure from the other errors that share
                        // IsValid false.
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas CalbeVo.", Data = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                    // Any status not listed falls here and counts as a failure, including other
                    // 2xx codes such as 201 or 204.
                    default:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                }
            }
            catch (HttpRequestException HttpEx)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = HttpEx.ToString() };
            }
            catch (TaskCanceledException)
            {
                // HttpClient also raises this exception when its timeout elapses, so a timeout is
                // reported as a cancelled request.
                return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                // This catch-all also covers a url that Uri cannot parse and a 200 body that is
                // not valid JSON for RetornoApiCalbeVo.
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
            }
            finally
            {
                // Disposing in finally releases the client on every path, including the returns
                // inside the switch.
                wsPlubisoftManager.Dispose();
                wsPlubisoftManager = null;
            }
        }

        /// <summary>
        /// Sends postData as JSON with POST to acao under url, without the Accept, Origin or custom
        /// headers the other senders add. Status handling matches Enviar, including the preference
        /// of Msg over Message and the bare success for an empty 200 body.
        /// </summary>
        public static RetornoApiCalbeVo EnviarBot(string url, string acao, object postData)
        {
            HttpClient wsPlubisoftManager = new HttpClient();
            try
            {
                wsPlubisoftManager.BaseAddress = new Uri(url);

                string dataJson = JsonConvert.SerializeObject(postData);
                // .Result blocks the calling thread until the response arrives.
                var response = wsPlubisoftManager.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).Result;

                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        var retApiPda = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().Result);
                        if (retApiPda == null)
                        {
                            return new RetornoApiCalbeVo { IsValid = true };
                        }
                        return new RetornoApiCalbeVo
                        {
                            IsValid = retApiPda.IsValid,
                            Message = string.IsNullOrEmpty(retApiPda.Msg) ? retApiPda.Message : retApiPda.Msg,
                            Data = retApiPda.Data,
                            HandleS = retApiPda.HandleS
                        };
                    case System.Net.HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = "",
                            Data = null
                        };
                    case System.Net.HttpStatusCode.Unauthorized:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas CalbeVo.", Data = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                    default:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                }
            }
            catch (HttpRequestException HttpEx)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = HttpEx.ToString() };
            }
            catch (TaskCanceledException)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
            }
            finally
            {
                wsPlubisoftManager.Dispose();
                wsPlubisoftManager = null;
            }
        }

        /// <summary>
        /// Works like Enviar for a list body, with the same headers, but always uses POST, even
        /// when acao contains "delete". It copies only Msg into Message, so a reply that fills only
        /// Message comes back with Message null.
        /// </summary>
        public static RetornoApiCalbeVo EnviarLista(string url, string acao, IEnumerable<KeyValuePair<string, string>> keyValues, List<object> postData)
        {
            HttpClient wsPlubisoftManager = new HttpClient();
            try
            {
                wsPlubisoftManager.BaseAddress = new Uri(url);

                // Add an Accept header for JSON format.
                wsPlubisoftManager.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                wsPlubisoftManager.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                foreach (KeyValuePair<string, string> header in keyValues)
                {
                    wsPlubisoftManager.DefaultRequestHeaders.Add(header.Key, header.Value);
                }

                // The list serializes as a JSON array with one element per entry; an empty list
                // sends [].
                string dataJson = JsonConvert.SerializeObject(postData);
                var response = wsPlubisoftManager.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).Result;

                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        var retApiPda = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoApiCalbeVo
                        {
                            IsValid = retApiPda.IsValid,
                            Message = retApiPda.Msg,
                            Data = retApiPda.Data,
                            HandleS = retApiPda.HandleS
                        };
                    case System.Net.HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = "",
                            Data = null
                        };
                    case System.Net.HttpStatusCode.Unauthorized:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas CalbeVo.", Data = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                    default:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                }
            }
            catch (HttpRequestException HttpEx)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = HttpEx.ToString() };
            }
            catch (TaskCanceledException)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
            }
            finally
            {
                wsPlubisoftManager.Dispose();
                wsPlubisoftManager = null;
            }
        }

        /// <summary>
        /// Sends postData with POST, with headers set as in Enviar. On a 200 it keeps only Data
        /// from the body and reports IsValid true with an empty message, whatever the body's own
        /// IsValid or Msg says. HandleS is not copied.
        /// </summary>
        public static RetornoApiCalbeVo Obter(string url, string acao, IEnumerable<KeyValuePair<string, string>> keyValues, object postData)
        {
            HttpClient wsPlubisoftManager = new HttpClient();
            try
            {
                wsPlubisoftManager.BaseAddress = new Uri(url);

                // Add an Accept header for JSON format.
                wsPlubisoftManager.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                wsPlubisoftManager.DefaultRequestHeaders.Add("Origin", "Trade.exe");
                foreach (KeyValuePair<string, string> header in keyValues)
                {
                    wsPlubisoftManager.DefaultRequestHeaders.Add(header.Key, header.Value);
                }

                string dataJson = JsonConvert.SerializeObject(postData);
                HttpResponseMessage response = wsPlubisoftManager.PostAsync(acao, new StringContent(dataJson, Encoding.UTF8, "application/json")).Result;

                switch (response.StatusCode)
                {
                    case System.Net.HttpStatusCode.OK:
                        var retApiPda = JsonConvert.DeserializeObject<RetornoApiCalbeVo>(response.Content.ReadAsStringAsync().Result);
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = "",
                            Data = retApiPda.Data
                        };
                    case System.Net.HttpStatusCode.NotFound:
                        return new RetornoApiCalbeVo
                        {
                            IsValid = true,
                            Message = "",
                            Data = null
                        };
                    case System.Net.HttpStatusCode.Unauthorized:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
                    case System.Net.HttpStatusCode.BadRequest:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                    case System.Net.HttpStatusCode.Forbidden:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                    case System.Net.HttpStatusCode.InternalServerError:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas CalbeVo.", Data = null };
                    case System.Net.HttpStatusCode.ServiceUnavailable:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                    default:
                        return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                }
            }
            catch (HttpRequestException HttpEx)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = HttpEx.ToString() };
            }
            catch (TaskCanceledException)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
            }
            catch (Exception ex)
            {
                return new RetornoApiCalbeVo { IsValid = false, Message = ex.ToString() };
            }
            finally
            {
                wsPlubisoftManager.Dispose();
                wsPlubisoftManager = null;
            }
        }
    }

    /// <summary>
    /// The result type shared by every sender, and also the shape their JSON replies are parsed
    /// into. That is why it has both Message and Msg: deserialization fills whichever one the
    /// remote body carries.
    /// </summary>
    public class RetornoApiCalbeVo
    {
        public RetornoApiCalbeVo() { }

        // Construtor de "RetornoApiCalbeVo".
        public RetornoApiCalbeVo(bool isValid, string message, string token)
        {
            // Unauthorized is set to false, which is already its default; Msg, Data and HandleS
            // stay null.
            this.IsValid = isValid;
            this.Message = message;
            this.Token = token;
            this.Unauthorized = false;
        }

        // Propriedade que representa o campo "IsValid" do tipo "Boolean".
        public bool IsValid { get; set; }

        // Propriedade que representa o campo "Message" do tipo "String".
        public string Message { get; set; }

        /// <summary>
        /// Filled only from parsed replies. Enviar and EnviarBot prefer it over Message when it is
        /// non-empty, and EnviarLista uses it alone.
        /// </summary>
        public string Msg { get; set; }

        // Propriedade que representa o campo "Token" do tipo "String".
        public string Token { get; set; }
        /// <summary>
        /// Data is typed object, so after Json.NET parsing it holds whatever token the body had,
        /// such as a JObject for a JSON object, not a typed model.
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// Enviar, EnviarBot and EnviarLista copy this from 200 replies; Obter does not.
        /// </summary>
        public string HandleS { get; set; }
        /// <summary>
        /// Set only by the 401 branches of the senders; the constructor that takes a token leaves
        /// it false.
        /// </summary>
        public bool Unauthorized { get; set; }
    }
}
