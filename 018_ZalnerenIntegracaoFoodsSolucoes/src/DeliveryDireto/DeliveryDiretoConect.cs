/*
 * Calls three GET operations of a DeliveryDireto web service and wraps each outcome in a
 * RetornoIntegracao. Each method builds the request address from the base url, an operation name
 * and the query from Credenciais.GetQueryBuilder. It sends the request synchronously with a JSON
 * Accept header and maps the HTTP status to a success flag, an error text or a deserialized root
 * object. On every path, including exceptions, it passes an address without the credential query,
 * a status word, a message and the integracao value to ddLog.Gravar. The methods share no state
 * and each creates and disposes its own HttpClient, so they can be called in any order.
 */
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    /// <summary>
    /// Holds no fields, so each method's result depends only on its three arguments and the remote
    /// response.
    /// </summary>
    public static class DeliveryDiretoConect
    {

        /// <summary>
        /// Fetches items from the selecionaItens operation. On 200, Objeto holds a RootItemPedido.
        /// On 404, Sucesso is still true and Objeto is null. On any other status or exception,
        /// Sucesso is false and Erro carries the same text that was passed to Gravar.
        /// </summary>
        public static RetornoIntegracao GetPedidoItem(string url, Credenciais credenciais, string integracao)
        {
            // HttpClient é intenended para ser instanciada uma vez, e reusada atravéz da vida útil da aplicação.
            // Especialmente em ambientes multithreaded como o ASP.NET onde exaustão de sockets pode ocorrer caso você use uma instância para cada requisição.
            // https://msdn.microsoft.com/en-us/library/system.net.http.httpclient(v=vs.110).aspx
            HttpClient client = new HttpClient();

            string metodo = "selecionaItens";

            // Example: url "base" gives "base/selecionaItens?" followed by whatever
            // GetQueryBuilder returns; url is used as given, so a trailing slash in it produces a
            // double slash before the operation name.
            string uri = string.Format("{0}/{1}?{2}", url, metodo, credenciais.GetQueryBuilder());
            // Same address without the query string, which keeps the credential parameters out of
            // every value handed to Gravar.
            string uriLog = string.Format("{0}/{1}", url, metodo);


            try
            {
                // new Uri throws when url is null or not an absolute URI; that exception reaches
                // the general catch below and becomes a failed result instead of escaping the
                // method.
                client.BaseAddress = new Uri(url);
                // Asks for JSON, which the OK branch relies on when it hands the body to
                // JsonConvert.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // GetResult blocks the calling thread until the response arrives, so these methods
                // are synchronous.
                HttpResponseMessage response = client.GetAsync(uri).GetAwaiter().GetResult();

                // Only the listed codes get their own message; any other code, such as 429 or 502,
                // falls through to default.
                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // .Result blocks like GetResult above, but a failure while reading the
                        // body arrives wrapped in AggregateException, which only the general catch
                        // handles.
                        string json = response.Content.ReadAsStringAsync().Result;
                        // A body of "null" yields a null root, so the caller must check Objeto
                        // even when Sucesso is true; malformed JSON throws here and is turned into
                        // an error result by the general catch.
                        RootItemPedido root = JsonConvert.DeserializeObject<RootItemPedido>(json);

                        // The body is read again and passed as the message, so on success Gravar
                        // receives the full JSON text.
                        ddLog.Gravar(uriLog, "Sucesso", response.Content.ReadAsStringAsync().Result, integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = root };

                    // A 404 counts as "nothing to return" rather than as an error: Gravar gets
                    // "Sucesso", Sucesso is true and Objeto is null.
                    case HttpStatusCode.NotFound:

                        ddLog.Gravar(uriLog, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:

                        ddLog.Gravar(uriLog, "Erro", "Autenticação é obrigatória.", integracao);

                        // Only this case sets Unauthorized, which lets the caller tell a
                        // credential problem apart from other failures; Objeto keeps its default.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };

                    case HttpStatusCode.BadRequest:

                        ddLog.Gravar(uriLog, "Erro", "Sintaxe incorreta para requisição.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:

                        ddLog.Gravar(uriLog, "Erro", "Sem permissão de realizar a operação.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do IFood.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:

                        ddLog.Gravar(uriLog, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do DeliveryDireto.", integracao);

                        // Covers every status not listed above, so a new code the caller must
                        // distinguish needs its own case before default.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do DeliveryDireto.", Objeto = null };
                }
            }
            catch (HttpRequestException e)
            {
                // Network-level failures such as a refused connection or DNS error surface as
                // HttpRequestException; the text from MessageException.Tratar is both passed to
                // Gravar and returned in Erro.
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            catch (TaskCanceledException)
            {
                //Tempo da requisição excedido

                ddLog.Gravar(uriLog, "Erro", "Requisição Cancelada.", integracao);

                // HttpClient reports its timeout (100 seconds by default) as
                // TaskCanceledException. This catch must stay before catch (Exception), because
                // the compiler rejects a specific handler placed after a general one.
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada." };

            }
            catch (Exception e)
            {
                // Catches everything else, including the exception from new Uri, JSON errors and
                // the AggregateException from .Result, so those cases return a result instead of
                // throwing.
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            finally
            {
                // The finally block runs after each return above, so the client is disposed on
                // every path, including the exception branches.
                client.Dispose();
                client = null;
            }
        }
        /// <summary>
        /// Same flow as GetPedidoItem against selecionaPedidos, with the 200 body deserialized into
        /// RootPedido. The status mapping and messages are identical, so a change to the mapping in
        /// one method has to be repeated in the other two to keep callers consistent.
        /// </summary>
        public static RetornoIntegracao GetPedido(string url, Credenciais credenciais, string integracao)
        {
            // HttpClient é intenended para ser instanciada uma vez, e reusada atravéz da vida útil da aplicação.
            // Especialmente em ambientes multithreaded como o ASP.NET onde exaustão de sockets pode ocorrer caso você use uma instância para cada requisição.
            // https://msdn.microsoft.com/en-us/library/system.net.http.httpclient(v=vs.110).aspx
            HttpClient client = new HttpClient();

            string metodo = "selecionaPedidos";

            // Example: url "base" gives "base/selecionaPedidos?" followed by the credential query.
            string uri = string.Format("{0}/{1}?{2}", url, metodo, credenciais.GetQueryBuilder());
            // Log address without credentials, as in GetPedidoItem.
            string uriLog = string.Format("{0}/{1}", url, metodo);

            try
            {
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Blocks the calling thread until the response arrives.
                HttpResponseMessage response = client.GetAsync(uri).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string json = response.Content.ReadAsStringAsync().Result;
                        // As with items, a "null" body gives a null root and invalid JSON goes to
                        // the general catch.
                        RootPedido root = JsonConvert.DeserializeObject<RootPedido>(json);

                        ddLog.Gravar(uriLog, "Sucesso", response.Content.ReadAsStringAsync().Result, integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = root };

                    case HttpStatusCode.NotFound:

                        // A 404 is reported as success with no object.
                        ddLog.Gravar(uriLog, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:

                        ddLog.Gravar(uriLog, "Erro", "Autenticação é obrigatória.", integracao);

                        // The Unauthorized flag is set only here, for the caller to react to
                        // credential failures.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };

                    case HttpStatusCode.BadRequest:

                        ddLog.Gravar(uriLog, "Erro", "Sintaxe incorreta para requisição.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:

                        ddLog.Gravar(uriLog, "Erro", "Sem permissão de realizar a operação.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do IFood.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:

                        ddLog.Gravar(uriLog, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do DeliveryDireto.", integracao);

                        // Any unlisted status ends here.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do DeliveryDireto.", Objeto = null };
                }
            }
            catch (HttpRequestException e)
            {
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            catch (TaskCanceledException)
            {
                //Tempo da requisição excedido

                ddLog.Gravar(uriLog, "Erro", "Requisição Cancelada.", integracao);

                // Timeout of the request, handled before the general catch for the same
                // compile-order reason.
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada." };

            }
            catch (Exception e)
            {
                // Catches URI, deserialization and wrapped read failures.
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            finally
            {
                // Disposes the client after whichever return or catch ran.
                client.Dispose();
                client = null;
            }
        }
        /// <summary>
        /// Queries selecionaPedidosAlteradosAPartirDe with a fixed status=01 filter and
        /// deserializes the 200 body into RootListaPedidos; error handling matches the other two
        /// methods.
        /// </summary>
        public static RetornoIntegracao GetPedidosAceitos(string url, Credenciais credenciais, string integracao)
        {
            // HttpClient é intenended para ser instanciada uma vez, e reusada atravéz da vida útil da aplicação.
            // Especialmente em ambientes multithreaded como o ASP.NET onde exaustão de sockets pode ocorrer caso você use uma instância para cada requisição.
            // https://msdn.microsoft.com/en-us/library/system.net.http.httpclient(v=vs.110).aspx
            HttpClient client = new HttpClient();
            string metodo = "selecionaPedidosAlteradosAPartirDe";

            // Example: url "base" gives "base/selecionaPedidosAlteradosAPartirDe?" followed by the
            // credential query and then "&status=01", so the status filter always comes after the
            // credential parameters.
            string uri = string.Format("{0}/{1}?{2}&status=01", url, metodo, credenciais.GetQueryBuilder());
            // Unlike the other methods, this log address keeps a query part, status=01, so the
            // filter shows up in Gravar entries while the credentials do not.
            string uriLog = string.Format("{0}/{1}?status=01", url, metodo);

            try
            {
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Synchronous wait for the response.
                HttpResponseMessage response = client.GetAsync(uri).GetAwaiter().GetResult();

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        string json = response.Content.ReadAsStringAsync().Result;
                        // A "null" body yields a null list root even though Sucesso is true.
                        RootListaPedidos root = JsonConvert.DeserializeObject<RootListaPedidos>(json);

                        ddLog.Gravar(uriLog, "Sucesso", response.Content.ReadAsStringAsync().Result, integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = root };

                    case HttpStatusCode.NotFound:

                        // No matching orders comes back as 404, which is reported as success with
                        // Objeto null.
                        ddLog.Gravar(uriLog, "Sucesso", "System.Net.HttpStatusCode.NotFound", integracao);

                        return new RetornoIntegracao { Sucesso = true, Mensagem = "", Objeto = null };
                    case HttpStatusCode.Unauthorized:

                        ddLog.Gravar(uriLog, "Erro", "Autenticação é obrigatória.", integracao);

                        // Sets Unauthorized so the caller can separate credential failures from
                        // other errors.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };

                    case HttpStatusCode.BadRequest:

                        ddLog.Gravar(uriLog, "Erro", "Sintaxe incorreta para requisição.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sintaxe incorreta para requisição.", Objeto = null };
                    case HttpStatusCode.Forbidden:

                        ddLog.Gravar(uriLog, "Erro", "Sem permissão de realizar a operação.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Sem permissão de realizar a operação.", Objeto = null };
                    case HttpStatusCode.InternalServerError:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do IFood.", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do IFood.", Objeto = null };
                    case HttpStatusCode.ServiceUnavailable:

                        ddLog.Gravar(uriLog, "Erro", "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", integracao);

                        return new RetornoIntegracao { Sucesso = false, Erro = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Objeto = null };
                    default:

                        ddLog.Gravar(uriLog, "Erro", "Um erro aconteceu nos sistemas do DeliveryDireto.", integracao);

                        // Default message for any status without its own case.
                        return new RetornoIntegracao { Sucesso = false, Erro = "Um erro aconteceu nos sistemas do DeliveryDireto.", Objeto = null };
                }
            }
            catch (HttpRequestException e)
            {
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                // Returns the Tratar text for network-level failures.
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            catch (TaskCanceledException)
            {
                //Tempo da requisição excedido

                ddLog.Gravar(uriLog, "Erro", "Requisição Cancelada.", integracao);

                // Returned when the client's timeout elapses.
                return new RetornoIntegracao { Sucesso = false, Erro = "Requisição Cancelada." };

            }
            catch (Exception e)
            {
                ddLog.Gravar(uriLog, "Erro", MessageException.Tratar(e), integracao);

                // Last handler, covering every exception type not caught above.
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(e) };
            }
            finally
            {
                // Releases the client on every exit path.
                client.Dispose();
                client = null;
            }
        }
    }
}
