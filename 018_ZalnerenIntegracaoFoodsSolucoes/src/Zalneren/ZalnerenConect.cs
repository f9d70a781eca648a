using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Integracao.Foods.Solucoes.Zalneren.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren
{
    /// <summary>
    /// Calls to the menu platform: a password-grant token and the lists of items and groups, each
    /// posted as JSON with the bearer header. Every call is logged and never throws; a 401 comes
    /// back with Unauthorized set so the caller can fetch a new token and send again.
    /// </summary>
    public static class ZalnerenConect
    {
        public static RetornoIntegracao Token(string url, List<KeyValuePair<string, string>> parametros)
        {
            var endereco = string.Format("{0}/{1}", url, "token");
            try
            {
                using (var client = new HttpClient())
                {
                    var response = client.PostAsync(endereco, new FormUrlEncodedContent(parametros)).Result;
                    var conteudo = response.Content.ReadAsStringAsync().Result;

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        ZalnerenLog.Gravar(endereco, "Erro", conteudo);
                        return new RetornoIntegracao { Sucesso = false, Erro = conteudo };
                    }

                    ZalnerenLog.Gravar(endereco, "Sucesso", "Token obtido.");
                    return new RetornoIntegracao { Sucesso = true, Token = (string)JObject.Parse(conteudo)["access_token"] };
                }
            }
            catch (Exception ex)
            {
                ZalnerenLog.Gravar(endereco, "Erro", MessageException.Tratar(ex));
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
        }

        public static RetornoIntegracao EnviarListaProduto(string url, List<KeyValuePair<string, string>> header, List<ItemDto> itens)
        {
            return Enviar(url, "api/item/insertlist", header, itens);
        }

        public static RetornoIntegracao EnviarListaGrupo1(string url, List<KeyValuePair<string, string>> header, List<Grupo1Dto> grupos)
        {
            return Enviar(url, "api/grupo1/insertlist", header, grupos);
        }

        public static RetornoIntegracao EnviarListaGrupo2(string url, List<KeyValuePair<string, string>> header, List<Grupo2Dto> grupos)
        {
            return Enviar(url, "api/grupo2/insertlist", header, grupos);
        }

        public static RetornoIntegracao EnviarListaGrupo2Excecao(string url, List<KeyValuePair<string, string>> header, List<Grupo2ExcecaoDto> excecoes)
        {
            return Enviar(url, "api/grupo2excecao/insertlist", header, excecoes);
        }

        public static RetornoIntegracao EnviarListaGrupo3(string url, List<KeyValuePair<string, string>> header, List<Grupo3Dto> grupos)
        {
            return Enviar(url, "api/grupo3/insertlist", header, grupos);
        }

        private static RetornoIntegracao Enviar(string url, string recurso, List<KeyValuePair<string, string>> header, object lista)
        {
            var endereco = string.Format("{0}/{1}", url, recurso);
            try
            {
                using (var client = new HttpClient())
                {
                    foreach (var item in header)
                        client.DefaultRequestHeaders.TryAddWithoutValidation(item.Key, item.Value);

                    var corpo = new StringContent(JsonConvert.SerializeObject(lista), Encoding.UTF8, "application/json");
                    var response = client.PostAsync(endereco, corpo).Result;
                    var conteudo = response.Content.ReadAsStringAsync().Result;

                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            var retornoApi = JsonConvert.DeserializeObject<RetornoApiDto>(conteudo);
                            if (retornoApi != null && retornoApi.IsError)
                            {
                                ZalnerenLog.Gravar(endereco, "Erro", conteudo);
                                return new RetornoIntegracao { Sucesso = false, Erro = retornoApi.Error ?? retornoApi.Msg, Objeto = retornoApi };
                            }
                            ZalnerenLog.Gravar(endereco, "Sucesso", conteudo);
                            return new RetornoIntegracao { Sucesso = true, Objeto = retornoApi };
                        case HttpStatusCode.Unauthorized:
                            ZalnerenLog.Gravar(endereco, "Erro", "Autenticação é obrigatória.");
                            return new RetornoIntegracao { Sucesso = false, Erro = "Autenticação é obrigatória.", Unauthorized = true };
                        default:
                            ZalnerenLog.Gravar(endereco, "Erro", string.Format("{0} - {1}", (int)response.StatusCode, conteudo));
                            return new RetornoIntegracao { Sucesso = false, Erro = string.Format("{0} - {1}", (int)response.StatusCode, conteudo) };
                    }
                }
            }
            catch (Exception ex)
            {
                ZalnerenLog.Gravar(endereco, "Erro", MessageException.Tratar(ex));
                return new RetornoIntegracao { Sucesso = false, Erro = MessageException.Tratar(ex) };
            }
        }
    }
}
