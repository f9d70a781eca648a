/*
 * Wraps an XML-over-HTTP service. Four public query methods each build a GET URL that carries a
 * cached access token, send it synchronously, deserialize the XML body into the matching model,
 * and fold HTTP status and service error codes into a RetornoApiCalbeVo. The token lives in
 * tokenAcesso and is shared by all of these methods; GetToken fills it from a login call using the
 * credentials given to the constructor. Each query method fetches a token first when none is
 * cached. When the service answers with an authentication error code, it refreshes the token and
 * repeats the request, bounded by the tentativasParaToken counter that GetToken decrements.
 */
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Util.ElnoNo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
namespace Zalneren.Forms.Util.ElnoNo
{
    /// <summary>
    /// One instance holds one set of credentials and one cached token; calls on the same instance
    /// share and overwrite that token.
    /// </summary>
    public class ManagerWebApi
    {
        /// <summary>
        /// Empty means no token. GetToken resets it to empty on any failure, so an empty value
        /// after a refresh means the login did not yield a token.
        /// </summary>
        string tokenAcesso;
        /// <summary>
        /// Base address for every request. Query paths start with a slash and so resolve against
        /// the host root, while the login path in GetToken is resolved relative to this base's
        /// path.
        /// </summary>
        string _url;
        string _login;
        string _senha;
        /// <summary>
        /// Refresh budget for one public call: each query method sets it back to 5, and GetToken
        /// subtracts 1 per attempt whether or not the login succeeded.
        /// </summary>
        int tentativasParaToken=5;

      /// <summary>
      /// Stores the endpoint and credentials only. No network call happens until the first query,
      /// which triggers GetToken because the token starts empty.
      /// </summary>
      public ManagerWebApi(string url, string login, string senha)
        {
            tokenAcesso = string.Empty;
            _url = url;
            _login = login;
            _senha = senha;
        }

        /// <summary>
        /// Lists invoices. Pairs in param become a query string after the token path segment; a
        /// null or empty list adds nothing. Returns IsValid false with a message on service or
        /// transport errors, IsValid true with Data set to the response's item collection on
        /// success, and IsValid true with null Data on 404.
        /// </summary>
        public RetornoApiCalbeVo ObterFaturas(List<KeyValuePair<string, string>> param= null)
        {
            // The reset is per call, so a call that used up its refreshes does not limit the next
            // one.
            tentativasParaToken = 5;
            var retorno = new RetornoApiCalbeVo { IsValid = true };

            // Trace of the retry bound: with no cached token, this refresh drops the counter to 4,
            // and each unauthorized reply refreshes and drops it again. At most four requests go
            // out before the loop stops at 0. With a cached token, the first refresh happens only
            // after a rejection, which allows five requests.
            if (string.IsNullOrEmpty(tokenAcesso))
                GetToken();

            var aux = false;
            do
            {
                var values = new List<KeyValuePair<string, string>>();
                // The URL is rebuilt on every pass, so a token refreshed after a rejection is used
                // on the retry.
                string auxToken = string.Format("token/{0}", tokenAcesso);
                string auxParam = "";
                // Keys and values are inserted as given, without escaping. For [(a,1),(b,2)] and
                // token T, the result is /api/faturas/list/token/T?a=1&b=2.
                if (param != null)
                foreach (var item in param)
                {
                    if (string.IsNullOrEmpty(auxParam))
                        auxParam = string.Format("?{0}={1}", item.Key, item.Value);
                    else
                        auxParam += string.Format("&{0}={1}", item.Key, item.Value);
                }



                var url = string.Format("/api/faturas/list/{0}{1}", auxToken, auxParam);
                // A fresh client is used per pass. BaseAddress is set inside the try, so an
                // invalid _url becomes a failure message instead of an exception reaching the
                // caller.
                using (var client = new HttpClient())
                {
                    try
                    {
                        client.BaseAddress = new Uri(_url);
                        // Blocks the calling thread until the reply arrives.
                        HttpResponseMessage tokenResponse = client.GetAsync(url).Result; 
                        switch (tokenResponse.StatusCode)
                        {
                            case HttpStatusCode.OK:
                                // The body is read as a string and parsed whole into Fatura.Api.
                                // Malformed XML or a root other than api throws and ends in the
                                // general catch.
                                var responseserializer = tokenResponse.Content.ReadAsStringAsync().Result;                  
                                XmlSerializer serializer = new XmlSerializer(typeof(Zalneren.Forms.Util.ElnoNo.Fatura.Api));
                                TextReader reader = new StringReader(responseserializer);
                                var result = (Fatura.Api)serializer.Deserialize(reader);
                                // The top-level error_code is checked first. Codes 4 and 5 mark an
                                // authentication failure and set Unauthorized, which drives the
                                // token refresh below. Codes 1, 2 and 6 pass the service's own
                                // error_msg to the caller. Anything else, including no code at
                                // all, falls through to the nested response.
                                switch (result.ErrorCode)
                                {
                                    case "4":
                                    case "5":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Unauthorized = true, Message = "Usuário não possui autenticação." };
                                        break;
                                    case "1":
                                    case "2":
                                    case "6":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = result.ErrorMsg, Unauthorized = false };
                                        break;
                                    default:
                                        // A nested error_code of 3 is still reported as invalid,
                                        // but it keeps the returned items in Data alongside the
                                        // message.
                                        if (result.Response.ErrorCode == "3")
                                        {
                                            retorno = new RetornoApiCalbeVo { IsValid = false, Data = result.Response.Item, Message = result.Response.ErrorMsg };
                                            break;
                                        }
                                        retorno = new RetornoApiCalbeVo { IsValid = true, Data = result.Response.Item };
                                        break;
                                }
                                break;

                            // A 404 counts as a valid call with no data, so callers see an empty
                            // result rather than an error.
                            case HttpStatusCode.NotFound:
                                retorno = new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                                break;

                            case HttpStatusCode.BadRequest:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                                break;

                            case HttpStatusCode.Forbidden:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                                break;

                            case HttpStatusCode.InternalServerError:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas ElnoNo.", Data = null };
                                break;

                            case HttpStatusCode.ServiceUnavailable:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                                break;
                            // An HTTP 401 lands here too and does not set Unauthorized, so only
                            // the XML codes 4 and 5 trigger a token refresh.
                            default:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                                break;
                        }
                    }
                    catch (HttpRequestException e)
                    {
                        // Transport failures are turned into a message via MessageException.Tratar
                        // instead of propagating to the caller.
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
                    }
                    catch (TaskCanceledException)
                    {
                        // Cancellation, which HttpClient also uses for request timeouts, gets a
                        // fixed message.
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
                    }
                    catch (Exception ex)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
                    }
                    finally
                    {
                        client.Dispose();
                    }

                    // Only an authentication failure loops: the token is refreshed and, if
                    // attempts remain, the request is repeated. Every other outcome returns at
                    // once.
                    if (retorno.Unauthorized)
                        GetToken();
                    else
                        return retorno;
                    // This line is reached only after a refresh, so the loop continues while
                    // GetToken has attempts left. At 0 it exits and returns the last unauthorized
                    // result.
                    aux = retorno.Unauthorized && tentativasParaToken > 0;
                }
            } while (aux);
            // Reached only when refreshes ran out; the result still carries Unauthorized true.
            return retorno;
        }

        /// <summary>
        /// Looks up registration data. Unlike ObterFaturas, each pair becomes two path segments
        /// before the token. On success, Data is the whole deserialized response object rather than
        /// an item list.
        /// </summary>
        public RetornoApiCalbeVo ObterDadosCadastro(List<KeyValuePair<string, string>> param = null)
        {
            tentativasParaToken = 5;
            var retorno = new RetornoApiCalbeVo { IsValid = true };

            if (string.IsNullOrEmpty(tokenAcesso))
                GetToken();
            var aux = false;
            do
            {
                var values = new List<KeyValuePair<string, string>>();
    

                string auxParam = "";
                if (param != null)
                foreach (var item in param)
                {
                    // For [(id,7)] and token T, the URL becomes /api/cadastros/find/id/7/token/T;
                    // pairs keep their list order.
                    if (string.IsNullOrEmpty(auxParam))
                        auxParam = string.Format("{0}/{1}", item.Key, item.Value);
                    else
                        auxParam += string.Format("/{0}/{1}", item.Key, item.Value);
                }
                // The token segments always come after the pairs and are rebuilt on every pass.
                auxParam += string.Format("/token/{0}", tokenAcesso);

                var url = string.Format("/api/cadastros/find/{0}", auxParam);

                using (var client = new HttpClient())
                {
                    try
                    {
                        client.BaseAddress = new Uri(_url);
                        HttpResponseMessage tokenResponse = client.GetAsync(url).Result;
                        switch (tokenResponse.StatusCode)
                        {
                            case HttpStatusCode.OK:
                                var responseserializer = tokenResponse.Content.ReadAsStringAsync().Result;
                                // Parsed with the Cadastro model; the same error-code ladder as in
                                // ObterFaturas follows.
                                XmlSerializer serializer = new XmlSerializer(typeof(Zalneren.Forms.Util.ElnoNo.Cadastro.Api));
                                TextReader reader = new StringReader(responseserializer);
                                var result = (Cadastro.Api)serializer.Deserialize(reader);
                                switch (result.ErrorCode)
                                {
                                    case "4":
                                    case "5":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Unauthorized=true, Message = "Usuário não possui autenticação." };
                                        break;
                                    case "1":
                                    case "2":
                                    case "6":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = result.ErrorMsg, Unauthorized = false };
                                        break;
                                    default:
                                        if (result.Response.ErrorCode == "3")
                                        {
                                            // On nested code 3, the response object itself is
                                            // returned as Data together with its error message.
                                            retorno = new RetornoApiCalbeVo { IsValid = false, Data = result.Response, Message = result.Response.ErrorMsg };
                                            break;
                                        }
                                        retorno = new RetornoApiCalbeVo { IsValid = true, Data = result.Response };
                                        break;
                                }
                                break;

                            case HttpStatusCode.NotFound:
                                retorno = new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                                break;

                            case HttpStatusCode.BadRequest:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                                break;

                            case HttpStatusCode.Forbidden:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                                break;

                            case HttpStatusCode.InternalServerError:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas ElnoNo.", Data = null };
                                break;

                            case HttpStatusCode.ServiceUnavailable:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                                break;
                            default:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                                break;
                        }
                    }
                    catch (HttpRequestException e)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
                    }
                    catch (TaskCanceledException)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
                    }
                    catch (Exception ex)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
                    }
                    finally
                    {
                        client.Dispose();
                    }
                    // Same bounded refresh as in ObterFaturas; the counter was reset to 5 at the
                    // top of this call.
                    if (retorno.Unauthorized)
                        GetToken();
                    else
                        return retorno;
                    aux = retorno.Unauthorized && tentativasParaToken > 0;
                }
            } while (aux);
            return retorno;
        }

        /// <summary>
        /// Looks up consumer data at /api/consumidores/find, using the same path-segment encoding
        /// as ObterDadosCadastro. Returns the whole Consumidor response as Data.
        /// </summary>
        public RetornoApiCalbeVo ObterDadosConsumidor(List<KeyValuePair<string, string>> param = null)
        {
            tentativasParaToken = 5;
            var retorno = new RetornoApiCalbeVo { IsValid = true };

            if (string.IsNullOrEmpty(tokenAcesso))
                GetToken();
            var aux = false;
            do
            {
                var values = new List<KeyValuePair<string, string>>();


                string auxParam = "";
                if (param != null)
                foreach (var item in param)
                {
                    if (string.IsNullOrEmpty(auxParam))
                        auxParam = string.Format("{0}/{1}", item.Key, item.Value);
                    else
                        auxParam += string.Format("/{0}/{1}", item.Key, item.Value);
                }
                auxParam += string.Format("/token/{0}", tokenAcesso);

                var url = string.Format("/api/consumidores/find/{0}", auxParam);

                using (var client = new HttpClient())
                {
                    try
                    {
                        client.BaseAddress = new Uri(_url);
                        HttpResponseMessage tokenResponse = client.GetAsync(url).Result;
                        switch (tokenResponse.StatusCode)
                        {
                            case HttpStatusCode.OK:
                                var responseserializer = tokenResponse.Content.ReadAsStringAsync().Result;
                                // Deserialized into the Consumidor model; a body shaped for
                                // another endpoint fails here and is reported through the general
                                // catch.
                                XmlSerializer serializer = new XmlSerializer(typeof(Zalneren.Forms.Util.ElnoNo.Consumidor.Api));
                                TextReader reader = new StringReader(responseserializer);
                                var result = (Consumidor.Api)serializer.Deserialize(reader);
                                switch (result.ErrorCode)
                                {
                                    case "4":
                                    case "5":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Unauthorized = true, Message = "Usuário não possui autenticação." };
                                        break;
                                    case "1":
                                    case "2":
                                    case "6":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = result.ErrorMsg, Unauthorized = false };
                                        break;
                                    default:
                                        // This branch reads the nested response. A reply without a
                                        // response element therefore throws, and the general catch
                                        // reports it.
                                        if (result.Response.ErrorCode == "3")
                                        {
                                            retorno = new RetornoApiCalbeVo { IsValid = false, Data = result.Response, Message = result.Response.ErrorMsg };
                                            break;
                                        }
                                        retorno = new RetornoApiCalbeVo { IsValid = true, Data = result.Response };
                                        break;
                                }
                                break;

                            case HttpStatusCode.NotFound:
                                retorno = new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                                break;

                            case HttpStatusCode.BadRequest:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                                break;

                            case HttpStatusCode.Forbidden:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                                break;

                            case HttpStatusCode.InternalServerError:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas ElnoNo.", Data = null };
                                break;

                            case HttpStatusCode.ServiceUnavailable:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                                break;
                            default:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                                break;
                        }
                    }
                    catch (HttpRequestException e)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
                    }
                    catch (TaskCanceledException)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
                    }
                    catch (Exception ex)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
                    }
                    finally
                    {
                        client.Dispose();
                    }
                    if (retorno.Unauthorized)
                        GetToken();
                    else
                        return retorno;

                    aux = retorno.Unauthorized && tentativasParaToken > 0;
                }
            } while (aux);
            return retorno;
        }

        /// <summary>
        /// Fetches the items of one invoice from /api/faturas/getitems, with param pairs as path
        /// segments, and deserializes into FaturaItem.Api. On success, Data is the Item array,
        /// whose decimal fields were already parsed with the invariant culture.
        /// </summary>
        public RetornoApiCalbeVo ObterItensDaFatura(List<KeyValuePair<string, string>> param = null)
        {
            tentativasParaToken = 5;
            var retorno = new RetornoApiCalbeVo { IsValid = true };

            if (string.IsNullOrEmpty(tokenAcesso))
                GetToken();

            var aux = false;

            do
            {

                var values = new List<KeyValuePair<string, string>>();


                string auxParam = "";
                if (param != null)
                foreach (var item in param)
                {
                    if (string.IsNullOrEmpty(auxParam))
                        auxParam = string.Format("{0}/{1}", item.Key, item.Value);
                    else
                        auxParam += string.Format("/{0}/{1}", item.Key, item.Value);
                }
                auxParam += string.Format("/token/{0}", tokenAcesso);

                var url = string.Format("/api/faturas/getitems/{0}", auxParam);

                using (var client = new HttpClient())
                {
                    try
                    {
                        client.BaseAddress = new Uri(_url);
                        HttpResponseMessage tokenResponse = client.GetAsync(url).Result;
                        switch (tokenResponse.StatusCode)
                        {
                            case HttpStatusCode.OK:
                                var responseserializer = tokenResponse.Content.ReadAsStringAsync().Result;
                                // The Item setters parse their decimals during this
                                // deserialization, so a bad number anywhere in the list fails the
                                // whole call.
                                XmlSerializer serializer = new XmlSerializer(typeof(Zalneren.Forms.Util.ElnoNo.FaturaItem.Api));
                                TextReader reader = new StringReader(responseserializer);
                                var result = (FaturaItem.Api)serializer.Deserialize(reader);
                                switch (result.ErrorCode)
                                {
                                    case "4":
                                    case "5":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Unauthorized = true, Message = "Usuário não possui autenticação." };
                                        break;
                                    case "1":
                                    case "2":
                                    case "6":
                                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = result.ErrorMsg, Unauthorized = false };
                                        break;
                                    default:
                                        if (result.Response.ErrorCode == "3")
                                        {
                                            // Data here is the whole Response object, while the
                                            // success branch below passes only its Item array.
                                            retorno = new RetornoApiCalbeVo { IsValid = false, Data = result.Response, Message = result.Response.ErrorMsg };
                                            break;
                                        }
                                        retorno = new RetornoApiCalbeVo { IsValid = true, Data = result.Response.Item };
                                        break;
                                }
                                break;

                            case HttpStatusCode.NotFound:
                                retorno = new RetornoApiCalbeVo { IsValid = true, Message = "", Data = null };
                                break;

                            case HttpStatusCode.BadRequest:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "sintaxe incorreta para requisição.", Data = null };
                                break;

                            case HttpStatusCode.Forbidden:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Sem permissão de realizar a operação.", Data = null };
                                break;

                            case HttpStatusCode.InternalServerError:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas ElnoNo.", Data = null };
                                break;

                            case HttpStatusCode.ServiceUnavailable:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
                                break;
                            default:
                                retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
                                break;
                        }
                    }
                    catch (HttpRequestException e)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
                    }
                    catch (TaskCanceledException)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
                    }
                    catch (Exception ex)
                    {
                        retorno = new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
                    }
                    finally
                    {
                        client.Dispose();
                    }
                    // As in the other query methods, an authentication failure triggers GetToken
                    // and another pass while the counter stays above 0.
                    if (retorno.Unauthorized)
                        GetToken();
                    else
                        return retorno;

                    aux = retorno.Unauthorized && tentativasParaToken > 0;
                }
            } while (aux);
            return retorno;
        }

        /// <summary>
        /// Logs in with the stored credentials and replaces tokenAcesso with the returned token, or
        /// with empty on any failure or empty reply. Each call consumes one unit of
        /// tentativasParaToken, including failed ones, and this is what bounds the retry loops in
        /// the query methods.
        /// </summary>
        private void GetToken()
        {
            var client = new HttpClient();
            try
            {
                client.BaseAddress = new Uri(_url);
                // Login and password are escaped with Uri.EscapeDataString, so characters such as
                // & or = cannot split the query. The path has no leading slash, so it resolves
                // relative to the path of _url: a base path ending in a slash keeps its last
                // segment, and one without the trailing slash has that segment replaced.
                var url = string.Format("login/authapiuser?login={0}&senha={1}", Uri.EscapeDataString(_login), Uri.EscapeDataString(_senha));
                HttpRequestMessage tokenRequest = new HttpRequestMessage(HttpMethod.Post, url);
                var values = new List<KeyValuePair<string, string>>();
                tokenRequest.Content = new FormUrlEncodedContent(values);
                
                // The reply body is read whatever its HTTP status; a non-XML error page fails
                // deserialization and leaves the token empty.
                var tokenResponse = client.GetAsync(url).Result;
                var responseserializer = tokenResponse.Content.ReadAsStringAsync().Result;        
                XmlSerializer serializer = new XmlSerializer(typeof(Zalneren.Forms.Util.ElnoNo.Login.Api));
                TextReader reader = new StringReader(responseserializer);
                // Deserialized through an XmlReader into Login.Api; only Token is used.
                var result = (Login.Api)serializer.Deserialize(XmlReader.Create(reader));
                var token = result.Token;
                // An absent token element gives null, which is normalized to empty so the query
                // methods' IsNullOrEmpty check sees no token.
                tokenAcesso = string.IsNullOrEmpty(token) ? string.Empty : token;
            }
            catch (HttpRequestException)
            {
                // Every failure is absorbed here by clearing the token, and the caller's next
                // request then carries an empty token segment.
                tokenAcesso = string.Empty;
            }
            catch (TaskCanceledException)
            {
                tokenAcesso = string.Empty;
            }
            catch (Exception)
            {
                tokenAcesso = string.Empty;
            }
            finally
            {
                // The decrement sits in finally, so every attempt counts toward the limit, whether
                // it succeeded or threw.
                tentativasParaToken--;
                client.Dispose();
                client = null;
            }


        }

    }
}
