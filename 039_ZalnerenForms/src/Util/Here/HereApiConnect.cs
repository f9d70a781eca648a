/*
 * Calls two HERE web services over HTTPS and wraps each outcome in a RetornoApiCalbeVo.
 * GetDistancia requests a car route summary between two points, and GetLatLon resolves an address
 * to geocoding items. Both follow the same path: build a query string, set TLS 1.2 for the
 * process, send one blocking GET with a fresh HttpClient, then map the status code to a result.
 * Only a 200 response is read and deserialized into Data. Other codes, and exceptions raised while
 * sending or reading, come back as IsValid = false with a message instead of propagating.
 */
using Newtonsoft.Json;
using Zalneren.Entity.DTO.Here;
using Zalneren.Entity.DTO.CalbeVo;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;

namespace Zalneren.Forms.Util.Here
{
  public static class HereApiConnect
  {
    public const SslProtocols _Tls12 = SslProtocols.Tls12;
    public const SecurityProtocolType Tls12 = SecurityProtocolType.Tls12;

    /// <summary>
    /// On a 200 response, Data holds the route as RootRoutes. apiToken travels as the apikey query
    /// parameter. The calling thread is blocked until the body has been read.
    /// </summary>
    public static RetornoApiCalbeVo GetDistancia(string origem, string destino, string apiToken)
    {
      string baseAddress = "https://router.hereapi.com/v8/routes";
      HttpClient _http = new HttpClient();

      // The relative reference starts with '?', so resolving it against BaseAddress keeps the
      // /v8/routes path and only supplies the query. origem and destino are inserted as given, and
      // traffic, language and the summary section are fixed.
      string urlParameters = string.Format("?transportMode={0}&origin={1}&destination={2}&traffic[mode]={3}&lang={4}&return={5}&apikey={6}",
                                              "car",
                                              origem,
                                              destino,
                                              "disabled",
                                              "pt-BR",
                                              "summary",
                                              apiToken);

      // This is a static, process-wide setting: afterwards TLS 1.2 is the only protocol enabled
      // for any code in the process that relies on ServicePointManager, not just this client.
      ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
      try
      {
        _http.BaseAddress = new Uri(String.Format("{0}", baseAddress));
        _http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        // GetAsync does not throw for non-success status codes; they reach the switch below.
        HttpResponseMessage response = _http.GetAsync(urlParameters).Result;

        switch (response.StatusCode)
        {
          case System.Net.HttpStatusCode.OK:
            // A body that is not valid JSON makes DeserializeObject throw, which ends in the
            // general catch rather than in a successful result.
            RootRoutes dados = JsonConvert.DeserializeObject<RootRoutes>(response.Content.ReadAsStringAsync().Result);

            return new RetornoApiCalbeVo { IsValid = true
                                              , Message = ""
                                              , Data = dados };
          case System.Net.HttpStatusCode.Unauthorized:
            // Only this case sets Unauthorized, so callers can tell an authentication failure
            // apart from the others.
            return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
          case System.Net.HttpStatusCode.Forbidden:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Uso da API não permitido no plano gratuito.", Data = null };
          case System.Net.HttpStatusCode.InternalServerError:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Erro desconhecido [Server Here.com].", Data = null };
          case System.Net.HttpStatusCode.ServiceUnavailable:
            return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
          // Any status without its own case, such as 400 or 429, gets this generic message.
          default:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
        }
      }
      catch (HttpRequestException e)
      {
        return new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
      }
      catch (System.Threading.Tasks.TaskCanceledException)
      {
        return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
      }
      catch (Exception ex)
      {
        // This catch must stay after the two more specific ones, because C# rejects a catch clause
        // placed after one for its base type.
        return new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
      }
      finally
      {

        // The finally block runs after the returned object has been built, so the body is already
        // in Data when the client is disposed.
        _http.Dispose();
        _http = null;
      }

    }

    /// <summary>
    /// Same flow as GetDistancia against the geocoding service: endereco goes into q, and on a 200
    /// response the body becomes RootItems in Data.
    /// </summary>
    public static RetornoApiCalbeVo GetLatLon(string endereco, string apiToken)
    {
      string baseAddress = "https://geocode.search.hereapi.com/v1/geocode";
      HttpClient _http = new HttpClient();

      string urlParameters = string.Format("?q={0}&lang={1}&apiKey={2}", endereco, "pt-BR", apiToken);

      ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
      try
      {
        _http.BaseAddress = new Uri(String.Format("{0}", baseAddress));
        _http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response = _http.GetAsync(urlParameters).Result;

        switch (response.StatusCode)
        {
          case System.Net.HttpStatusCode.OK:
            RootItems dados = JsonConvert.DeserializeObject<RootItems>(response.Content.ReadAsStringAsync().Result);

            return new RetornoApiCalbeVo { IsValid = true
                                              , Message = ""
                                              , Data = dados
                                              };
          case System.Net.HttpStatusCode.Unauthorized:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Autenticação é obrigatória.", Unauthorized = true };
          case System.Net.HttpStatusCode.Forbidden:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Uso da API não permitido no plano gratuito.", Data = null };
          case System.Net.HttpStatusCode.InternalServerError:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Erro desconhecido [Server Here.com].", Data = null };
          case System.Net.HttpStatusCode.ServiceUnavailable:
            return new RetornoApiCalbeVo { IsValid = false, Message = "O servidor está indisponível (devido a sobrecarga ou fora de serviço para manutenção).", Data = null };
          default:
            return new RetornoApiCalbeVo { IsValid = false, Message = "Um erro aconteceu nos sistemas da Zalneren [CalbeVo].", Data = null };
        }
      }
      catch (HttpRequestException e)
      {
        return new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(e) };
      }
      catch (System.Threading.Tasks.TaskCanceledException)
      {
        return new RetornoApiCalbeVo { IsValid = false, Message = "Requisição Cancelada." };
      }
      catch (Exception ex)
      {
        return new RetornoApiCalbeVo { IsValid = false, Message = Zalneren.Component.Infra.Util.MessageException.Tratar(ex) };
      }
      finally
      {

        _http.Dispose();
        _http = null;
      }

    }

  }
}
